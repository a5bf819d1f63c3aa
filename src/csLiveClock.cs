/*
 * Holds the display settings of a live clock window and keeps each one as a row of a config table
 * in an OLE DB database, with one numeric Type key per setting. The settings cover hand colour and
 * thickness, flashing options for the current and next segment, fonts, zoom, frame, topmost and
 * hour format. Each setter stores its value, many also raise ClockChange (or FrameChange for the
 * frameless flag) when the value really changes, and once construction is over the setter writes
 * the value straight back through its own Save method. The non-font Save methods try an UPDATE on
 * the Type row and fall back to an INSERT when no row matched, opening and closing the main form's
 * shared connection each time, and the three font savers hand that work to csFont.SaveFont. The
 * constructor assigns defaults, lets ReadSettings overlay whatever the table holds, and only then
 * clears firstRun, so loading never triggers writes; SaveAllSettings writes every setting at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Radio_program_clock
{
    /// <summary>
    /// Only the settings themselves take part in binary serialization: the form reference and the
    /// event handlers are marked NonSerialized, so after deserialization main is null and no
    /// handlers are attached.
    /// </summary>
    [Serializable]
    public class csLiveClock
    {
        /// <summary>
        /// Stays true from field initialization until the end of the constructor; while it is true,
        /// setters only change memory and skip their Save call, so neither the defaults nor the
        /// values ReadSettings loads are written back to the database.
        /// </summary>
        private bool firstRun = true;
        //-------------------------

        public delegate void ClockChangeDelegate();
        /// <summary>
        /// Raised after a setter changes a value tied to drawing; handlers get no arguments and
        /// must read the properties they need. Setters raise it only when the new value differs
        /// from the old one.
        /// </summary>
        [field:NonSerialized] public event ClockChangeDelegate ClockChange;

        /// <summary>
        /// Kept apart from ClockChange: the FramelessClock setter is the only code here that raises
        /// it.
        /// </summary>
        public delegate void FrameChangeDelegate();
        [field:NonSerialized] public event FrameChangeDelegate FrameChange;

        //Event que dispara cuando cambió algo relacionado con el reloj

        [NonSerialized]
        public frmMain main;

        //-------------------------

        //---
        private Color _MinuteHandColor;
        /// <summary>
        /// Stored as a signed ARGB integer under Type 3. Unlike most setters here, this one raises
        /// no ClockChange, so listeners are not told of the new colour.
        /// </summary>
        public Color MinuteHandColor

        {
            get { return _MinuteHandColor; }
            set
            {
                _MinuteHandColor = value;

                // During construction the default Color.Red and any stored colour pass through
                // here with firstRun true and nothing is written; afterwards, assigning for
                // example Color.Blue runs SaveMinuteHandColor at once.
                if (!firstRun)
                    SaveMinuteHandColor();
            }
        }

        /// <summary>
        /// Upserts the colour: an UPDATE on the Type 3 row, and when that changed zero rows, an
        /// INSERT of a new row. The finally block closes the shared connection before the method
        /// returns, on success and on failure alike.
        /// </summary>
        private void SaveMinuteHandColor()
        {


            try
            {
                // ToArgb packs alpha, red, green and blue into one int, so Color.Red becomes
                // -65536 (0xFFFF0000) and the statement reads update config set intvalue = -65536
                // where type = 3.
                String stringCommand = "update config set intvalue = " + MinuteHandColor.ToArgb().ToString() + " where type = 3";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                // The connection is opened only when it is closed; the Close calls below run in
                // every case, so it is closed again when this method returns.
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                // ExecuteNonQuery returns how many rows the UPDATE touched; 0 means the table has
                // no Type 3 row yet, which is the case the INSERT below covers.
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('3','" + MinuteHandColor.ToArgb().ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                // Closing here and again in finally does no harm, because Close on an already
                // closed OleDbConnection does nothing.
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                // Errors are shown to the user in a dialog and not rethrown, so the new value
                // stays set in memory even when writing it failed.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        //---
        private int _MinuteHandThickness;
        /// <summary>
        /// Stored as a plain integer under Type 3's neighbour, Type 4; the constructor default is
        /// 10 and the setter raises no change event.
        /// </summary>
        public int MinuteHandThickness

        {
            get { return _MinuteHandThickness; }
            set
            {
                _MinuteHandThickness = value;
                
                if (!firstRun)
                    SaveMinuteHandThickness();
            }
        }

        /// <summary>
        /// Same upsert as the colour saver, keyed on Type 4: UPDATE first, INSERT only when no row
        /// was updated, with the connection closed afterwards.
        /// </summary>
        private void SaveMinuteHandThickness()
        {
            try
            {
                // The int is concatenated in its decimal text form, so a thickness of 10 gives
                // update config set intvalue = 10 where type = 4.
                String stringCommand = "update config set intvalue = " + MinuteHandThickness + " where type = 4";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                // Zero rows updated means no Type 4 row exists, so a new one is inserted with the
                // same value.
                if (result == 0)
                {

                    String stringCommand2 = "insert into config (Type, intvalue) values ('4','" + MinuteHandThickness.ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }

                main.cs_Connection.Close();
                }
            catch (System.Exception ex)
            {
                // Failures surface as a message box; the caller is not told, and the property
                // keeps the value just assigned.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        //---

        private bool _NextSegmentFlashing;
        /// <summary>
        /// Flag stored as a boolean under Type 5, default false; a change raises ClockChange.
        /// </summary>
        public bool NextSegmentFlashing

        {
            get { return _NextSegmentFlashing; }
            set
            {
                // The previous value is kept so ClockChange fires only on a real change: assigning
                // true twice raises it once, yet the save below runs both times.
                bool old = _NextSegmentFlashing;
                _NextSegmentFlashing = value;

                if (old != _NextSegmentFlashing)
                    if (ClockChange != null)
                        ClockChange.Invoke();


                if (!firstRun)
                    SaveNextSegmentFlashing();
            }
        }

        /// <summary>
        /// Upserts the flag under Type 5 with the same UPDATE-then-INSERT sequence as the integer
        /// savers.
        /// </summary>
        private void SaveNextSegmentFlashing()
        {
            try
            {
                // The bool becomes the bare SQL keyword true or false, so the statement reads for
                // example update config set boolvalue = true where type = 5; the database must
                // accept those keywords as boolean values.
                String boolvalue = NextSegmentFlashing ? "true" : "false";
                String stringCommand = "update config set boolvalue = " + boolvalue + " where type = 5";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    // In this INSERT the Type key is written as the text '5' while the flag stays
                    // an unquoted keyword.
                    String stringCommand2 = "insert into config (Type, boolvalue) values ('5'," + boolvalue + ")";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                // Errors end in a dialog; nothing is rethrown to the setter.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        //---
        private int _NextSegmentFlashingSeconds;
        /// <summary>
        /// Stored under Type 6, default 0; no change event is raised, so listeners are not
        /// notified.
        /// </summary>
        public int NextSegmentFlashingSeconds

        {
            get { return _NextSegmentFlashingSeconds; }
            set
            {
                _NextSegmentFlashingSeconds = value;

                if (!firstRun)
                    SaveNextSegmentFlashingSeconds();
            }
        }

        /// <summary>
        /// Upserts the seconds value under Type 6: UPDATE first, INSERT when zero rows changed,
        /// connection closed in finally.
        /// </summary>
        private void SaveNextSegmentFlashingSeconds()
        {

            try
            {
                String stringCommand = "update config set intvalue = " + NextSegmentFlashingSeconds + " where type = 6";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                // A result of 0 only means no Type 6 row matched; an UPDATE that found the row but
                // wrote the same number still reports it as affected by the database's own
                // counting.
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('6','" + NextSegmentFlashingSeconds.ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        //---

        private int _NextSegmentFlashingMinutes;
        /// <summary>
        /// Stored under Type 17, default 0; like the seconds setting, it raises no change event.
        /// </summary>
        public int NextSegmentFlashingMinutes

        {
            get { return _NextSegmentFlashingMinutes; }
            set
            {
                _NextSegmentFlashingMinutes = value;

                if (!firstRun)
                    SaveNextSegmentFlashingMinutes();
            }
        }

        /// <summary>
        /// Upserts the minutes value under Type 17 with the same open, update, optional insert and
        /// close steps as the other integer savers.
        /// </summary>
        private void SaveNextSegmentFlashingMinutes()
        {

            try
            {
                // With 5 minutes the statement reads update config set intvalue = 5 where type =
                // 17.
                String stringCommand = "update config set intvalue = " + NextSegmentFlashingMinutes + " where type = 17";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('17','" + NextSegmentFlashingMinutes.ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();

                }
                main.cs_Connection.Close();
                
                }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }

        }

        //---
        private Color _NextSegmentFlashingColor;
        /// <summary>
        /// Stored as an ARGB integer under Type 19, default Color.Black; a change raises
        /// ClockChange.
        /// </summary>
        public Color NextSegmentFlashingColor

        {
            get { return _NextSegmentFlashingColor; }
            set
            {
                Color old = _NextSegmentFlashingColor;
                _NextSegmentFlashingColor = value;

                // Color equality also compares whether a colour is a named one, so replacing
                // Color.Black with Color.FromArgb(Color.Black.ToArgb()) counts as a change and
                // raises ClockChange although both draw identical pixels.
                if (old != _NextSegmentFlashingColor)
                    if (ClockChange != null)
                        ClockChange.Invoke();


                if (!firstRun)
                    SaveNextSegmentFlashingColor();
            }
        }

        /// <summary>
        /// Upserts the colour's ARGB integer under Type 19, inserting a row when the UPDATE touched
        /// none.
        /// </summary>
        private void SaveNextSegmentFlashingColor()
        {
            try
            {
                // Color.Black packs to -16777216 (0xFF000000), which is the number written into
                // intvalue.
                String stringCommand = "update config set intvalue = " + NextSegmentFlashingColor.ToArgb().ToString() + " where type = 19";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('19','" + NextSegmentFlashingColor.ToArgb().ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Backing field for the next-segment font; the constructor gives it its own 16-point
        /// Regular Arial instance.
        /// </summary>
        private Font _NextSegmentFlashingFont;
        public Font NextSegmentFlashingFont

        {
            get { return _NextSegmentFlashingFont; }
            set
            {
                Font old = _NextSegmentFlashingFont;
                _NextSegmentFlashingFont = value;

                // Font is a class without its own == operator, so this compares references: any
                // newly created Font, even with the same family and size, raises ClockChange.
                if (old != _NextSegmentFlashingFont)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveNextSegmentFlashingFont();
            }
        }
        private void SaveNextSegmentFlashingFont()
        {

            string update = "update config set OLEValue = @font where type = 21";
            string insert = "insert into config (OLEValue, type) values (@font,'21')";
            csFont.SaveFont(main.cs_Connection, insert, update, true, NextSegmentFlashingFont);
        }

        /**********************************************************************/
        /**********************************************************************/
        /**********************************************************************/

        //---
        private bool _CurrentSegmentFlashing;
        /// <summary>
        /// Flag stored as a boolean under Type 7, default false; a change raises ClockChange.
        /// </summary>
        public bool CurrentSegmentFlashing

        {
            get { return _CurrentSegmentFlashing; }
            set
            {
                // Keeping the old value limits ClockChange to real changes; the save below still
                // runs on every assignment after construction.
                bool old = _CurrentSegmentFlashing;
                _CurrentSegmentFlashing = value;
                if (old != _CurrentSegmentFlashing)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveCurrentSegmentFlashing();
            }
        }

        /// <summary>
        /// Upserts the flag under Type 7, writing it as an unquoted true or false keyword.
        /// </summary>
        private void SaveCurrentSegmentFlashing()
        {
            try
            {
                // False gives update config set boolvalue = false where type = 7.
                String boolvalue = CurrentSegmentFlashing ? "true" : "false";
                String stringCommand = "update config set boolvalue = " + boolvalue + " where type = 7";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, boolvalue) values ('7'," + boolvalue + ")";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        //---
        private int _CurrentSegmentFlashingSeconds;
        /// <summary>
        /// Stored under Type 8, default 0; no change event is raised.
        /// </summary>
        public int CurrentSegmentFlashingSeconds

        {
            get { return _CurrentSegmentFlashingSeconds; }
            set
            {
                _CurrentSegmentFlashingSeconds = value;

                if (!firstRun)
                    SaveCurrentSegmentFlashingSeconds();
            }
        }

        /// <summary>
        /// Upserts the seconds value under Type 8, falling back to an INSERT when no row was
        /// updated.
        /// </summary>
        private void SaveCurrentSegmentFlashingSeconds()
        {
            try
            {
                String stringCommand = "update config set intvalue = " + CurrentSegmentFlashingSeconds + " where type = 8";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('8','" + CurrentSegmentFlashingSeconds.ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        //---

        private int _CurrentSegmentFlashingMinutes;
        /// <summary>
        /// Stored under Type 18, default 0; no change event is raised.
        /// </summary>
        public int CurrentSegmentFlashingMinutes

        {
            get { return _CurrentSegmentFlashingMinutes; }
            set
            {
                _CurrentSegmentFlashingMinutes = value;

                if (!firstRun)
                    SaveCurrentSegmentFlashingMinutes();
            }
        }

        /// <summary>
        /// Upserts the minutes value under Type 18 with the same sequence as the other integer
        /// savers.
        /// </summary>
        private void SaveCurrentSegmentFlashingMinutes()
        {

            try
            {
                String stringCommand = "update config set intvalue = " + CurrentSegmentFlashingMinutes + " where type = 18";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('18','" + CurrentSegmentFlashingMinutes.ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        //---
        private Color _CurrentSegmentFlashingColor;
        /// <summary>
        /// Stored as an ARGB integer under Type 20, default Color.Black; a change raises
        /// ClockChange.
        /// </summary>
        public Color CurrentSegmentFlashingColor

        {
            get { return _CurrentSegmentFlashingColor; }
            set
            {
                Color old = _CurrentSegmentFlashingColor;
                _CurrentSegmentFlashingColor = value;

                if (old != _CurrentSegmentFlashingColor)
                    if (ClockChange != null)
                        ClockChange.Invoke();


                if (!firstRun)
                    SaveCurrentSegmentFlashingColor();
            }
        }

        /// <summary>
        /// Upserts the colour under Type 20; a colour loaded from the database packs back to the
        /// same integer it was read from.
        /// </summary>
        private void SaveCurrentSegmentFlashingColor()
        {
            try
            {
                String stringCommand = "update config set intvalue = " + CurrentSegmentFlashingColor.ToArgb().ToString() + " where type = 20";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('20','" + CurrentSegmentFlashingColor.ToArgb().ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Backing field for the current-segment font, which gets its own Font instance in the
        /// constructor.
        /// </summary>
        private Font _CurrentSegmentFlashingFont;
        public Font CurrentSegmentFlashingFont

        {
            get { return _CurrentSegmentFlashingFont; }
            set
            {
                Font old = _CurrentSegmentFlashingFont;
                _CurrentSegmentFlashingFont = value;

                // Reference comparison again: assigning a different Font object raises ClockChange
                // even when its attributes match.
                if (old != _CurrentSegmentFlashingFont)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveCurrentSegmentFlashingFont();
            }
        }
        private void SaveCurrentSegmentFlashingFont()
        {

            string update = "update config set OLEValue = @font where type = 22";
            string insert = "insert into config (OLEValue, type) values (@font,'22')";
            csFont.SaveFont(main.cs_Connection, insert, update, true, CurrentSegmentFlashingFont);
        }

        /**********************************************************************/
        /**********************************************************************/
        /**********************************************************************/

        private bool _AlwaysOnTop;
        /// <summary>
        /// Flag stored under Type 9, default false; a change raises ClockChange, not FrameChange.
        /// </summary>
        public bool AlwaysOnTop

        {
            get { return _AlwaysOnTop; }
            set
            {
                bool old = _AlwaysOnTop;
                _AlwaysOnTop = value;
                if (old != _AlwaysOnTop)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveAlwaysOnTop();
            }
        }

        /// <summary>
        /// Upserts the flag under Type 9 as an unquoted boolean keyword, inserting when no row was
        /// updated.
        /// </summary>
        private void SaveAlwaysOnTop()
        {
            try
            {
                String boolvalue = AlwaysOnTop ? "true" : "false";
                String stringCommand = "update config set boolvalue = " + boolvalue + " where type = 9";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, boolvalue) values ('9'," + boolvalue + ")";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Backing field for the frameless flag, the only setting tied to FrameChange.
        /// </summary>
        private bool _FramelessClock;
        public bool FramelessClock

        {
            get { return _FramelessClock; }
            set
            {
                bool old = _FramelessClock;
                _FramelessClock = value;

                // This setter raises FrameChange and never ClockChange, and only when the flag
                // actually flips.
                if (old != _FramelessClock)
                    if (FrameChange != null)
                        FrameChange.Invoke();

                if (!firstRun)
                    SaveFramelessClock();
            }
        }

        /// <summary>
        /// Upserts the flag under Type 10 as true or false, with the usual UPDATE then INSERT
        /// fallback.
        /// </summary>
        private void SaveFramelessClock()
        {
            try
            {
                String boolvalue = FramelessClock ? "true" : "false";
                String stringCommand = "update config set boolvalue = " + boolvalue + " where type = 10";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, boolvalue) values ('10'," + boolvalue + ")";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Not assigned in the constructor, so it starts as false unless ReadSettings finds a Type
        /// 23 row.
        /// </summary>
        private bool _ShowComments;
        public bool ShowComments

        {
            get { return _ShowComments; }
            set
            {
                bool old = _ShowComments;
                _ShowComments = value;
                // ClockChange fires only when the flag flips; the save after construction runs on
                // every assignment.
                if (old != _ShowComments)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveShowComments();
            }
        }

        /// <summary>
        /// Upserts the flag under Type 23 with the same boolean statements as the other flag
        /// savers.
        /// </summary>
        private void SaveShowComments()
        {
            try
            {
                String boolvalue = ShowComments ? "true" : "false";
                String stringCommand = "update config set boolvalue = " + boolvalue + " where type = 23";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, boolvalue) values ('23'," + boolvalue + ")";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Stored as an ARGB integer under Type 11, default Color.Black; a change raises
        /// ClockChange.
        /// </summary>
        private Color _FramelessClockColor;
        public Color FramelessClockColor

        {
            get { return _FramelessClockColor; }
            set
            {
                Color old = _FramelessClockColor;
                _FramelessClockColor = value;

                if (old != _FramelessClockColor)
                    if (ClockChange != null)
                        ClockChange.Invoke();


                if (!firstRun)
                    SaveFramelessClockColor();
            }
        }

        /// <summary>
        /// Upserts the colour's ARGB integer under Type 11, inserting a row when none was updated.
        /// </summary>
        private void SaveFramelessClockColor()
        {
            try
            {
                String stringCommand = "update config set intvalue = " + FramelessClockColor.ToArgb().ToString() + " where type = 11";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('11','" + FramelessClockColor.ToArgb().ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Stored under Type 12 with a constructor default of 1; the setter accepts any int and
        /// raises ClockChange on change.
        /// </summary>
        private int _Zoom;
        public int Zoom

        {
            get { return _Zoom; }
            set
            {
                int old = _Zoom;
                _Zoom = value;

                if (old != _Zoom)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveZoom();
            }
        }

        /// <summary>
        /// Upserts the zoom value under Type 12; a zoom of 2 gives update config set intvalue = 2
        /// where type = 12.
        /// </summary>
        private void SaveZoom()
        {

            try
            {
                String stringCommand = "update config set intvalue = " + Zoom + " where type = 12";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('12','" + Zoom.ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Flag stored under Type 13, default true; a change raises ClockChange.
        /// </summary>
        private bool _HourFormat24;
        public bool HourFormat24

        {
            get { return _HourFormat24; }
            set
            {
                bool old = _HourFormat24;
                _HourFormat24 = value;

                if (old != _HourFormat24)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveHourFormat24();
            }
        }

        /// <summary>
        /// Upserts the flag under Type 13 as an unquoted true or false, inserting a row when the
        /// UPDATE matched none.
        /// </summary>
        private void SaveHourFormat24()
        {
            try
            {
                String boolvalue = HourFormat24 ? "true" : "false";
                String stringCommand = "update config set boolvalue = " + boolvalue + " where type = 13";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();

                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, boolvalue) values ('13'," + boolvalue + ")";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Stored as an ARGB integer under Type 14, default Color.Red; a change raises ClockChange.
        /// </summary>
        private Color _CurrentTimeColor;
        public Color CurrentTimeColor

        {
            get { return _CurrentTimeColor; }
            set
            {
                Color old = _CurrentTimeColor;
                _CurrentTimeColor = value;
                if (old != _CurrentTimeColor)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveCurrentTimeColor();
            }
        }

        /// <summary>
        /// Upserts the colour under Type 14; Color.Red is written as -65536.
        /// </summary>
        private void SaveCurrentTimeColor()
        {
            try
            {
                String stringCommand = "update config set intvalue = " + CurrentTimeColor.ToArgb().ToString() + " where type = 14";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                int result = command.ExecuteNonQuery();
                if (result == 0)
                {
                    String stringCommand2 = "insert into config (Type, intvalue) values ('14','" + CurrentTimeColor.ToArgb().ToString() + "')";
                    OleDbCommand command2 = new OleDbCommand(stringCommand2, main.cs_Connection);
                    command2.ExecuteNonQuery();
                }
                main.cs_Connection.Close();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Backing field for the current-time font; the constructor creates a separate 16-point
        /// Arial for it.
        /// </summary>
        private Font _CurrentTimeFont;
        public Font CurrentTimeFont

        {
            get { return _CurrentTimeFont; }
            set
            {
                Font old = _CurrentTimeFont;
                _CurrentTimeFont = value;

                // A different Font object always counts as a change here, since the comparison is
                // by reference.
                if (old != _CurrentTimeFont)
                    if (ClockChange != null)
                        ClockChange.Invoke();

                if (!firstRun)
                    SaveCurrentTimeFont();
            }
        }
        private void SaveCurrentTimeFont()
        {

            string update = "update config set OLEValue = @font where type = 15";
            string insert = "insert into config (OLEValue, type) values (@font,'15')";
            csFont.SaveFont(main.cs_Connection, insert, update, true, CurrentTimeFont);
        }
        //---

        public csLiveClock(frmMain main)

        {
            // ReadSettings reaches the database through main.cs_Connection, so main is stored
            // before anything else runs.
            this.main = main;
            // Defaults are set first so every setting has a value even when its row is missing;
            // they go through the setters, which skip saving because firstRun is still true.
            MinuteHandColor = Color.Red;
            MinuteHandThickness = 10;

            NextSegmentFlashing = false;
            NextSegmentFlashingSeconds = 0;
            NextSegmentFlashingMinutes = 0;
            NextSegmentFlashingColor = Color.Black;
            // Each font property gets a Font instance of its own rather than sharing one object.
            NextSegmentFlashingFont = new Font("Arial", 16, System.Drawing.FontStyle.Regular);
            CurrentSegmentFlashing = false;
            CurrentSegmentFlashingSeconds = 0;
            CurrentSegmentFlashingMinutes = 0;
            CurrentSegmentFlashingColor = Color.Black;
            CurrentSegmentFlashingFont = new Font("Arial", 16, System.Drawing.FontStyle.Regular);
            AlwaysOnTop = false;
            FramelessClock = false;
            FramelessClockColor = Color.Black;
            Zoom = 1;
            HourFormat24 = true;
            CurrentTimeColor = Color.Red;
            CurrentTimeFont = new Font("Arial", 16, System.Drawing.FontStyle.Regular);

            // Order matters: ReadSettings overwrites the defaults while saving is still switched
            // off, and clearing firstRun afterwards turns on write-through for every later
            // assignment. Swapping the two lines would write each loaded value straight back, one
            // connection round trip per setting.
            ReadSettings();
            firstRun = false;

        }

        /// <summary>
        /// Writes all twenty settings regardless of firstRun, each in its own open, update and
        /// close cycle. The seventeen non-font savers each show their own dialog on failure, so an
        /// unreachable database can raise one message box per setting.
        /// </summary>
        public void SaveAllSettings()
        {
            SaveAlwaysOnTop();
            SaveCurrentSegmentFlashing();
            SaveCurrentSegmentFlashingColor();
            SaveCurrentSegmentFlashingFont();
            SaveCurrentSegmentFlashingMinutes();
            SaveCurrentSegmentFlashingSeconds();
            SaveCurrentTimeColor();
            SaveCurrentTimeFont();
            SaveFramelessClock();
            SaveFramelessClockColor();
            SaveHourFormat24();
            SaveMinuteHandColor();
            SaveMinuteHandThickness();
            SaveNextSegmentFlashing();
            SaveNextSegmentFlashingColor();
            SaveNextSegmentFlashingFont();
            SaveNextSegmentFlashingMinutes();
            SaveNextSegmentFlashingSeconds();
            SaveZoom();
            SaveShowComments();
        }

        /// <summary>
        /// Loads every setting whose row exists and leaves the others at their current values.
        /// Commands are built first, with the three fonts fetched through csFont.GetFont along the
        /// way; then the connection is opened once, all queries run, and it is closed before any
        /// property is assigned. Called after construction, firstRun is false, so each assignment
        /// also saves its value back.
        /// </summary>
        public void ReadSettings()
        {
            try
            {
                String stringCommand6 = "select intvalue from config where Type = 3";
                OleDbCommand command6 = new OleDbCommand(stringCommand6, main.cs_Connection);
                String stringCommand7 = "select intvalue from config where Type = 4";
                OleDbCommand command7 = new OleDbCommand(stringCommand7, main.cs_Connection);
                String stringCommand8 = "select boolvalue from config where Type = 5";
                OleDbCommand command8 = new OleDbCommand(stringCommand8, main.cs_Connection);
                String stringCommand9 = "select intvalue from config where Type = 6";
                OleDbCommand command9 = new OleDbCommand(stringCommand9, main.cs_Connection);
                String stringCommand10 = "select boolvalue from config where Type = 7";
                OleDbCommand command10 = new OleDbCommand(stringCommand10, main.cs_Connection);
                String stringCommand11 = "select intvalue from config where Type = 8";
                OleDbCommand command11 = new OleDbCommand(stringCommand11, main.cs_Connection);
                String stringCommand12 = "select boolvalue from config where Type = 9";
                OleDbCommand command12 = new OleDbCommand(stringCommand12, main.cs_Connection);
                String stringCommand13 = "select boolvalue from config where Type = 10";
                OleDbCommand command13 = new OleDbCommand(stringCommand13, main.cs_Connection);
                String stringCommand14 = "select intvalue from config where Type = 11";
                OleDbCommand command14 = new OleDbCommand(stringCommand14, main.cs_Connection);
                String stringCommand15 = "select intvalue from config where Type = 12";
                OleDbCommand command15 = new OleDbCommand(stringCommand15, main.cs_Connection);
                String stringCommand16 = "select boolvalue from config where Type = 13";
                OleDbCommand command16 = new OleDbCommand(stringCommand16, main.cs_Connection);
                String stringCommand17 = "select intvalue from config where Type = 14";
                OleDbCommand command17 = new OleDbCommand(stringCommand17, main.cs_Connection);
                // This font read runs here, before the connection is opened below, and whatever
                // GetFont returns is assigned with no null check.
                CurrentTimeFont = csFont.GetFont(main.cs_Connection, "select OLEValue from config where type = 15", true);
                String stringCommand18 = "select intvalue from config where Type = 17";
                OleDbCommand command18 = new OleDbCommand(stringCommand18, main.cs_Connection);
                String stringCommand19 = "select intvalue from config where Type = 18";
                OleDbCommand command19 = new OleDbCommand(stringCommand19, main.cs_Connection);
                String stringCommand20 = "select intvalue from config where Type = 19";
                OleDbCommand command20 = new OleDbCommand(stringCommand20, main.cs_Connection);
                String stringCommand21 = "select intvalue from config where Type = 20";
                OleDbCommand command21 = new OleDbCommand(stringCommand21, main.cs_Connection);
                NextSegmentFlashingFont = csFont.GetFont(main.cs_Connection, "select OLEValue from config where type = 21", true);
                CurrentSegmentFlashingFont = csFont.GetFont(main.cs_Connection, "select OLEValue from config where type = 22", true);
                String stringCommand = "select boolvalue from config where Type = 23";
                OleDbCommand command = new OleDbCommand(stringCommand, main.cs_Connection);

                // Opened only if closed; all scalar queries then share this one open session.
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                // ExecuteScalar returns the first column of the first row, or null when no row has
                // that Type, which the checks below treat as keep the current value.
                Object temp6 = command6.ExecuteScalar();
                Object temp7 = command7.ExecuteScalar();
                Object temp8 = command8.ExecuteScalar();
                Object temp9 = command9.ExecuteScalar();
                Object temp10 = command10.ExecuteScalar();
                Object temp11 = command11.ExecuteScalar();
                Object temp12 = command12.ExecuteScalar();
                Object temp13 = command13.ExecuteScalar();
                Object temp14 = command14.ExecuteScalar();
                Object temp15 = command15.ExecuteScalar();
                Object temp16 = command16.ExecuteScalar();
                Object temp17 = command17.ExecuteScalar();
                Object temp18 = command18.ExecuteScalar();
                Object temp19 = command19.ExecuteScalar();
                Object temp20 = command20.ExecuteScalar();
                Object temp21 = command21.ExecuteScalar();
                Object temp = command.ExecuteScalar();
                // The connection is already closed when the assignments below run and raise their
                // change events.
                main.cs_Connection.Close();
                // A DBNull (row present but column empty) is not null, so its cast throws, as does
                // a column whose value is not exactly int or bool. The empty catch then stops
                // loading, leaving this and every later setting unchanged while earlier ones keep
                // their loaded values.
                if (temp6 != null)
                    MinuteHandColor = Color.FromArgb((int)temp6);
                if (temp7 != null)
                    MinuteHandThickness = (int)temp7;
                // The flag is unboxed directly, so the boolvalue column must come back as a bool.
                if (temp8 != null)
                    NextSegmentFlashing = (bool)temp8;
                if (temp9 != null)
                    NextSegmentFlashingSeconds = (int)temp9;
                if (temp10 != null)
                    CurrentSegmentFlashing = (bool)temp10;
                if (temp11 != null)
                    CurrentSegmentFlashingSeconds = (int)temp11;
                if (temp12 != null)
                    AlwaysOnTop = (bool)temp12;
                if (temp13 != null)
                    FramelessClock = (bool)temp13;
                // FromArgb gives an unnamed colour that is not == to the named default even with
                // the same ARGB, so ClockChange is raised for it.
                if (temp14 != null)
                    FramelessClockColor = Color.FromArgb((int)temp14);
                if (temp15 != null)
                    Zoom = (int)temp15;
                if (temp16 != null)
                    HourFormat24 = (bool)temp16;
                if (temp17 != null)
                    CurrentTimeColor = Color.FromArgb((int)temp17);
                // Type 17 holds the next-segment minutes, matching the key used by
                // SaveNextSegmentFlashingMinutes.
                if (temp18 != null)
                    NextSegmentFlashingMinutes = (int)temp18;
                if (temp19 != null)
                    CurrentSegmentFlashingMinutes = (int)temp19;
                // Type 19 holds the next-segment colour and Type 20 the current-segment colour,
                // the same keys their savers write.
                if (temp20 != null)
                    NextSegmentFlashingColor = Color.FromArgb((int)temp20);
                if (temp21 != null)
                    CurrentSegmentFlashingColor = Color.FromArgb((int)temp21);
                // The Type 23 flag is read last, after all the integer and colour settings.
                if (temp != null)
                    ShowComments = (bool)temp;
            }
            catch (System.Exception)
            {
                //empty catch
            }
            finally
            {
                // Runs on both paths, so the connection is closed even when a query, a cast or a
                // font read failed inside the try.
                main.cs_Connection.Close();
            }
        }


    }
}
