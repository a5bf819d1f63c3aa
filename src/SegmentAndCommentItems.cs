/*
 * Two plain value types pair an integer ID with text fields, and every property only reads or
 * writes its private backing field, with no checks.
 */
using System.Resources;
using System.Windows.Forms;


namespace Radio_program_clock
{
    #region Configuration Fields

    /// <summary>
    /// Because these are structs, assigning one copies it, so editing a copy taken from a variable
    /// or array leaves the stored item unchanged.
    /// </summary>
    internal struct SegmentItems
    {
        private int m_ID;
        private string m_NameLanguage;

        public int ID
        {
            get => m_ID;
            set => m_ID = value;
        }
        public string Name
        {
            get => m_NameLanguage;
            set => m_NameLanguage = value;
        }
    }

    internal struct CommentItems
    {
        private int m_ID;
        private string m_NameLanguage;
        private string m_NameLanguageTime;
        private string m_Time;

        public int ID
        {
            get => m_ID;
            set => m_ID = value;
        }
        public string Name
        {
            get => m_NameLanguage;
            set => m_NameLanguage = value;
        }
        public string NameTime
        {
            get => m_NameLanguageTime;
            set => m_NameLanguageTime = value;
        }
        /// <summary>
        /// Time is kept as text, so nothing here parses or validates it.
        /// </summary>
        public string Time
        {
            get => m_Time;
            set => m_Time = value;
        }
    }

    #endregion
}
