/*
 * A Windows Forms tab page that carries password information and version keys for the security
 * manager. All password properties read and write a single password-info field, and
 * GetPasswordInfo and SetPasswordInfo return or replace that field as a whole.
 */
using System;

namespace ac.Controls.Buttons.Others
{
    public class TabPage : System.Windows.Forms.TabPage, IPasswordInterface, IVersionKeyInterface
    {
        // Password Info für den SecurityManager
        strucPasswordInfo m_strucPasswordInfo = new strucPasswordInfo();


        #region raisable Properties
        // Security Manager Versionierung
        public VersionKey[] VersionKey { get; set; }
        #endregion


        #region implementierte Interfaces ( IPasswordInterface )

        // Security Manager Passwort Name
        public string Password_Name
        {
            get { return m_strucPasswordInfo.Name; }
            set { m_strucPasswordInfo.Name = value; }
        }

        // Security Manager Passwort Category
        public string Password_Category
        {
            get { return m_strucPasswordInfo.Category; }
            set { m_strucPasswordInfo.Category = value; }
        }

        /// <summary>
        /// The setter merges rather than overwrites: a null Name or Category in the incoming value
        /// keeps the currently stored one.
        /// </summary>
        strucPasswordInfo Password_Info
        {
            get { return m_strucPasswordInfo; }
            set
            {
                // For example, with stored Name "Main" and an incoming value with Name null and
                // Category "X", the result holds Name "Main" and Category "X".
                if (value.Name == null) value.Name = m_strucPasswordInfo.Name;
                if (value.Category == null) value.Category = m_strucPasswordInfo.Category;

                m_strucPasswordInfo = value;
            }
        }
        /// <summary>
        /// The ID is stored in the same field as Name and Category, so a later SetPasswordInfo call
        /// replaces it too.
        /// </summary>
        public Guid Password_ID
        {
            get { return m_strucPasswordInfo.ID; }
            set { m_strucPasswordInfo.ID = value; }
        }


        public strucPasswordInfo GetPasswordInfo()
        {
            return m_strucPasswordInfo;
        }

        /// <summary>
        /// Unlike the Password_Info setter, this assigns the argument directly, so null Name or
        /// Category values are stored as they are.
        /// </summary>
        public void SetPasswordInfo(strucPasswordInfo passwordInfo)
        {
            m_strucPasswordInfo = passwordInfo;
        }
        #endregion

    }
}
