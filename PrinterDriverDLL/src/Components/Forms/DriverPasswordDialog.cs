/*
 * A modal WinForms dialog asks for a password and reports through DialogResult whether it was
 * accepted. Callers supply the accepted passwords through the constructor list or AddPW, and can
 * set PasswordType and ImageIndex before showing it. The OK button or the Return key runs
 * CheckPassword, which accepts either master password from SettingsProxy or any list entry and
 * then closes the form. FormClosing turns the shared _bPwok flag into OK or Cancel, so that flag
 * decides the final result however the form was closed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrinterDriverDLL.Components.Settings;

namespace PrinterDriverDLL.Components.Forms;

/// <summary>
/// Dialog for entering the password.
/// Checks, if the entered password matches the local or the master password.
/// </summary>
public class DriverPasswordDialog : Form
{
    private string _sPasswordType = "";
    /// <summary>
    /// Set to true only by a successful CheckPassword, and read in FormClosing to choose the
    /// result.
    /// </summary>
    private bool _bPwok;
    private int _imageIndex;
    private Label lbPassword;
    private TextBox txtPassword;
    private Button cmdOK;
    private Button cmdAbbrechen;
    private PictureBox picPW;
    private IContainer components = null;
    private ImageList imageListPW;

    public DriverPasswordDialog(ArrayList aPwList)
    {
        InitializeComponent();
        PwList = aPwList;
        // The image list holds two images, so index 0 always exists and is shown by default.
        picPW.Image = imageListPW.Images[0];
    }

    public DriverPasswordDialog()
    {
        InitializeComponent();
        PwList = new ArrayList();
        picPW.Image = imageListPW.Images[0];
    }

    public ArrayList PwList { get; set; }

    public string PasswordType
    {
        get => _sPasswordType;
        set
        {
            _sPasswordType = value;
            // The type is put in front of the label's current text on every set, so setting
            // "Admin" twice on a label "X" gives "Admin-Admin-X".
            lbPassword.Text = _sPasswordType + "-" + lbPassword.Text;
        }
    }

    public int ImageIndex
    {
        get => _imageIndex;
        set
        {
            // Out-of-range values are ignored and the previous image stays; with two images, only
            // 0 and 1 are accepted.
            if (value < 0 || value >= imageListPW.Images.Count)
                return;
            _imageIndex = value;
            picPW.Image = imageListPW.Images[_imageIndex];
        }
    }

    /// <summary>
    /// Add a single password, which has to be checked for validity
    /// </summary>
    /// <param name="sPW"></param>
    public void AddPW(string sPW)
    {
        // If PwList has been set to null, the password is dropped without an error.
        if (PwList != null)
            PwList.Add(sPW);
    }

    /// <summary>
    /// Check if the current password matches a password in the password list
    /// </summary>
    private void CheckPassword()
    {
        try
        {
            var iPWok = 0;
            var sPw = txtPassword.Text;
            // The master passwords are checked before the list, using exact ordinal string
            // equality.
            if (sPw == SettingsProxy.GetInst().MasterPassword || sPw == SettingsProxy.GetInst().MasterPassword2)
            {
                iPWok = 100;
                _bPwok = true;
                Close();
            }
            else
            {
                // Duplicate entries only raise the count. A null list or a non-string entry throws
                // here and goes to the catch below.
                foreach (string sPW in PwList) if (sPW == sPw) iPWok++;

                if (iPWok > 0)
                {
                    _bPwok = true;
                    Close();
                }
                else
                {
                    _bPwok = false;
                    // A wrong password clears the box and leaves the dialog open for another try.
                    txtPassword.Text = "";
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log(ex, "", this);
            _bPwok = false;
            // FormClosing later replaces this Abort with Cancel, because _bPwok is false.
            DialogResult = DialogResult.Abort;
        }
    }

    #region Form Events

    /// <summary>
    /// Password dialog keydown event. Checks the escape and return key
    /// 
    /// Close if esc key is pushed.
    /// Validate passwordx if return key is pushed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PasswordDialogKeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview lets the form see these keys before the text box does; Escape leaves _bPwok
        // unchanged.
        if (e.KeyData == Keys.Escape) Close();

        if (e.KeyData == Keys.Return) CheckPassword();
    }

    /// <summary>
    /// Validate password if ok button is pressed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CmdOkClick(object sender, EventArgs e)
    {
        CheckPassword();
    }

    /// <summary>
    /// "Cancel" button clicked => close dialog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CmdAbbrechenClick(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Check if a valid password was set
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PasswordDialogFormClosing(object sender, FormClosingEventArgs e)
    {
        // This overrides any DialogResult set earlier, including the Cancel button's own value.
        this.DialogResult = _bPwok ? DialogResult.OK : DialogResult.Cancel;
    }

    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverPasswordDialog)); this.lbPassword = new System.Windows.Forms.Label(); this.txtPassword = new System.Windows.Forms.TextBox(); this.cmdOK = new System.Windows.Forms.Button(); this.cmdAbbrechen = new System.Windows.Forms.Button(); this.picPW = new System.Windows.Forms.PictureBox(); this.imageListPW = new System.Windows.Forms.ImageList(this.components); ((System.ComponentModel.ISupportInitialize)(this.picPW)).BeginInit(); this.SuspendLayout(); 
        // 
        // lbPassword
        // 
        this.lbPassword.AccessibleDescription = null; this.lbPassword.AccessibleName = null; resources.ApplyResources(this.lbPassword, "lbPassword"); this.lbPassword.Font = null; this.lbPassword.Name = "lbPassword"; 
        // 
        // txtPassword
        // 
        this.txtPassword.AccessibleDescription = null; this.txtPassword.AccessibleName = null; resources.ApplyResources(this.txtPassword, "txtPassword"); this.txtPassword.BackgroundImage = null; this.txtPassword.Name = "txtPassword"; 
        // 
        // cmdOK
        // 
        this.cmdOK.AccessibleDescription = null; this.cmdOK.AccessibleName = null; resources.ApplyResources(this.cmdOK, "cmdOK"); this.cmdOK.BackgroundImage = null; this.cmdOK.Font = null; this.cmdOK.Name = "cmdOK"; this.cmdOK.UseVisualStyleBackColor = true; this.cmdOK.Click += new System.EventHandler(this.CmdOkClick); 
        // 
        // cmdAbbrechen
        // 
        this.cmdAbbrechen.AccessibleDescription = null; this.cmdAbbrechen.AccessibleName = null; resources.ApplyResources(this.cmdAbbrechen, "cmdAbbrechen"); this.cmdAbbrechen.BackgroundImage = null; this.cmdAbbrechen.Font = null; this.cmdAbbrechen.Name = "cmdAbbrechen"; this.cmdAbbrechen.UseVisualStyleBackColor = true; this.cmdAbbrechen.Click += new System.EventHandler(this.CmdAbbrechenClick); 
        // 
        // picPW
        // 
        this.picPW.AccessibleDescription = null; this.picPW.AccessibleName = null; resources.ApplyResources(this.picPW, "picPW"); this.picPW.BackgroundImage = null; this.picPW.Font = null; this.picPW.ImageLocation = null; this.picPW.Name = "picPW"; this.picPW.TabStop = false; 
        // 
        // imageListPW
        // 
        this.imageListPW.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPW.ImageStream"))); this.imageListPW.TransparentColor = System.Drawing.Color.Transparent; this.imageListPW.Images.SetKeyName(0, "PW1.png"); this.imageListPW.Images.SetKeyName(1, "PWSecFile.png"); 
        // 
        // DriverPasswordDialog
        // 
        this.AccessibleDescription = null; this.AccessibleName = null; resources.ApplyResources(this, "$this"); this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; this.BackgroundImage = null; this.Controls.Add(this.picPW); this.Controls.Add(this.cmdAbbrechen); this.Controls.Add(this.cmdOK); this.Controls.Add(this.txtPassword); this.Controls.Add(this.lbPassword); this.Font = null; this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle; this.KeyPreview = true; this.MaximizeBox = false; this.MinimizeBox = false; this.Name = "DriverPasswordDialog"; this.ShowInTaskbar = false; this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PasswordDialogFormClosing); this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PasswordDialogKeyDown); ((System.ComponentModel.ISupportInitialize)(this.picPW)).EndInit(); this.ResumeLayout(false); this.PerformLayout();

    }
    #endregion
}
