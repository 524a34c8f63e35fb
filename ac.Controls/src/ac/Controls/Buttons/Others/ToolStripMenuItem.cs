/*
 * A menu item that writes an AppLog entry through the LogManager instance each time a mouse button
 * is pressed on it. It also holds password information for the security manager in one field,
 * which all password properties share. The log text comes from that information when an ID and a
 * category are set, otherwise from the item's Text.
 */
namespace ac.Controls.Buttons.Others
{
    /// <summary>
    /// ToolStripMenuItem entspricht einem normalen ToolStripMenuItem, schreibt
    /// aber beim MouseDown einen Eintrag in den AppLog.
    /// </summary>
    public class ToolStripMenuItem : System.Windows.Forms.ToolStripMenuItem, IPasswordInterface, IVersionKeyInterface
    {
        // Password Info für den SecurityManager
        strucPasswordInfo m_strucPasswordInfo = new strucPasswordInfo();

        /// <summary>
        /// The constructor subscribes the MouseDown handler, so logging is active for every
        /// instance without further setup.
        /// </summary>
        public ToolStripMenuItem()
        {
            InitializeComponent();
        }

        #region raisable Properties
        // Security Manager Versionierung
        public VersionKey[] VersionKey { get; set; }
        #endregion

        #region Initialize

        private void InitializeComponent()
        {
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolStripMenuItem_MouseDown);
        }
      
#endregion

        #region Events

        /// <summary>
        /// Runs for any mouse button, so one entry is written per press even if the item is not
        /// clicked through.
        /// </summary>
        private void ToolStripMenuItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DoLogging();
        }

#endregion
        /// <summary>
        /// Logger Eintrag für AppLog
        /// </summary>
        private void DoLogging()
        {
            // Both an ID other than Guid.Empty and a non-empty category are needed: for example,
            // Category "Admin" and Name "Delete" log "Admin Delete", while an empty ID logs the
            // item's Text. A null Name is concatenated as empty text, giving "Admin ".
            if (Password_ID != System.Guid.Empty && !string.IsNullOrEmpty(Password_Category))
                LogManager.GetInstance().AppendLogEntry(Password_Category + " " + Password_Name, "AppLog", "Program", true);
            else
            LogManager.GetInstance().AppendLogEntry(this.Text, "AppLog", "Program", true);
        }

        #region implementierte Interfaces ( IPasswordInterface )
        /// <summary>
        /// Implementierung von IPasswordInterface
        /// </summary>
        public string Password_Category
        {
            get { return m_strucPasswordInfo.Category; }
            set { m_strucPasswordInfo.Category = value; }
        }

        public string Password_Name
        {
            get { return m_strucPasswordInfo.Name; }
            set { m_strucPasswordInfo.Name = value; }
        }

        /// <summary>
        /// A null Name or Category in the assigned value falls back to the stored one before the
        /// whole value replaces the field.
        /// </summary>
        strucPasswordInfo Password_Info
        {
            get { return m_strucPasswordInfo; }
            set
            {
                if (value.Name == null) value.Name = m_strucPasswordInfo.Name;
                if (value.Category == null) value.Category = m_strucPasswordInfo.Category;

                m_strucPasswordInfo = value;
            }
        }
        public System.Guid Password_ID
        {
            get { return m_strucPasswordInfo.ID; }
            set { m_strucPasswordInfo.ID = value; }
        }


        public strucPasswordInfo GetPasswordInfo()
        {
            return m_strucPasswordInfo;
        }

        /// <summary>
        /// Replaces the field directly without the null fallback of Password_Info, which also
        /// changes the ID that DoLogging checks.
        /// </summary>
        public void SetPasswordInfo(strucPasswordInfo passwordInfo)
        {
            m_strucPasswordInfo = passwordInfo;
        }
        #endregion

    }
}
