/*
 * Keeps the program's language choice as a number in the Trial_Lock column of the Trial table and
 * turns it into a culture prefix string. Each method opens and closes the passed connection
 * itself, so the connection should be closed when it is passed in. SetNewLanguageDbFirst inserts
 * the value 1 when reading fails, SetNewLanguageDb overwrites the row with ID 1, and
 * GetLanguageMainDb reads that row back.
 */
using System.Data.OleDb;


namespace Radio_program_clock
{
    static class language
    {
       /// <summary>
        /// if there is first time to start program with Trial version ,then default language is English 1.
        /// </summary>
        public static void SetNewLanguageDbFirst(OleDbConnection connection) 
           {

               try
               {
                   string sql;
                   sql = "SELECT Trial_Lock FROM Trial";
                   OleDbCommand cmd;
                   cmd = new OleDbCommand(sql, connection);
                   connection.Open();
                   // On an empty table ExecuteScalar yields null and ToString throws while the
                   // connection is still open, so the general catch below inserts the default row
                   // on that open connection.
                   string oldLanguage = cmd.ExecuteScalar().ToString();
                   connection.Close();
               }
               catch (OleDbException )
                   { 
                       string sql2 = "INSERT INTO Trial (Trial_Lock) VALUES (1)";
                       OleDbCommand cmd = new OleDbCommand(sql2, connection);
                       cmd.ExecuteNonQuery();
                       connection.Close();
                   
                   } 
               catch (System.Exception )
                   {
                       string sql2 = "INSERT INTO Trial (Trial_Lock) VALUES (1)";
                       OleDbCommand cmd = new OleDbCommand(sql2, connection);
                       cmd.ExecuteNonQuery();
                       connection.Close();
                   }
               finally 
               {connection.Close();}
           }

        public static void SetNewLanguageDb(int newLanguage, OleDbConnection connection) 
          {
              try
              {
                  string sql;
                  // Only the row with ID 1 is changed, and any failure is swallowed, so a missing
                  // row or table leaves the setting unchanged without notice.
                  sql = "UPDATE Trial SET Trial_Lock = " + newLanguage + " WHERE ID = 1";
                  OleDbCommand cmd;
                  cmd = new OleDbCommand(sql, connection);
                  connection.Open();
                  cmd.ExecuteNonQuery();
                  connection.Close();
              }
              catch (System.Exception)
              { }
              finally
              { connection.Close(); }
          }


        public  static string GetLanguageMainDb(OleDbConnection connection)
        {
            string oldLanguage = "1"; // Default is English
            string language1 = "en-EN_";
            try
            {
                string sql1;
                sql1 = "SELECT Trial_Lock FROM Trial WHERE ID = 1";
                OleDbCommand cmd1;
                cmd1 = new OleDbCommand(sql1, connection);
                connection.Open();
                oldLanguage = cmd1.ExecuteScalar().ToString();
                connection.Close();

                // Values outside 1 to 5 keep the English prefix; for example, a stored 3 gives
                // "fr-FR_". A read failure also falls through to English at the final return.
                if (oldLanguage == "1") language1 = "en-EN_";
                else if (oldLanguage == "2") language1 = "es-ES_";
                else if (oldLanguage == "3") language1 = "fr-FR_";
                else if (oldLanguage == "4") language1 = "gr-GR_";
                else if (oldLanguage == "5") language1 = "cz-CZ_";

                return language1;
            }
            catch (System.Exception )
            { }
            finally { connection.Close(); }
            return language1;
        }
        
    
    
    }//END 
}
