/*
 * Lets a user register this installation with a license key tied to the machine's hardware ID, and
 * offers e-mail, phone and fax ways to request that key. On Load the form reads the hardware ID
 * and checks any existing encrypted License.key file; if that key matches the hardware, the fields
 * are locked and filled. Register checks the typed unlock key and, if it is valid, writes a new
 * encrypted key file. The Load handler must run before Register, because it creates the hardware
 * loader that the check uses.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Globalization;


namespace ac.aControl.Registration
{
  public class RegistrationForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Separator used to build the key-file path under the application data folder.
    /// </summary>
    public static string PathSep = Path.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture);
    /// <summary>
    /// Prefixed to the window title, messages and request texts.
    /// </summary>
    public static string AppName = "a:control";

    /// <summary>
    /// Created in Form1_Load. It supplies HW_ID and CheckLicenseKey, so TryRegistration depends on
    /// Load having run first.
    /// </summary>
    private Info.HWKLoader _oLoader;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label labelInfo;
    private System.Windows.Forms.Label lbAppName;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.TextBox txtUnlockKey;
    private System.Windows.Forms.TextBox txtHardware;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.TextBox txtSerial;
    private System.Windows.Forms.TextBox txtName;
    private TorviNor.Buttons.FlexButton cmdFax;
    private TorviNor.Buttons.FlexButton cmdPhone;
    private TorviNor.Buttons.FlexButton cmdEMail;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private TorviNor.Buttons.FlexButton cmdClose;
    private TorviNor.Buttons.FlexButton cmdRegister;

    public RegistrationForm()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Copies the resource-applied Text into ControlText, so these three buttons show the
      // localized caption. cmdEMail and cmdFax keep the literal ControlText set in
      // InitializeComponent.
      this.cmdClose.ControlText    =  this.cmdClose.Text;
      this.cmdRegister.ControlText = this.cmdRegister.Text;
      this.cmdPhone.ControlText = this.cmdPhone.Text;


      AddTouchKeyboard();
      SetInfo();
    }

    /// <summary>
    /// Adding a touch keyboard
    /// </summary>
    private void AddTouchKeyboard()
    {
      // Any failure while creating the keyboard is logged, and the form keeps working without it.
      try
      {
        TorviNor.Others.TouchKeyboard oTouchKeyboard = new TorviNor.Others.TouchKeyboard();
        
        //Set position
        oTouchKeyboard.Location = new Point(17, 265);
        // The keyboard is placed at a fixed position and size and added after InitializeComponent,
        // so it is not in the designer layout.
        oTouchKeyboard.Size = new Size(760, 250);
        
        //Add keyboard
        this.Controls.Add(oTouchKeyboard);
      }
      catch (Exception ex)
      {
        Logger.Log(ex, "", this);
      }
    }

    private void SetInfo()
    {
      // Prefixes the resource title, so a title "Register" becomes "a:control Register".
      this.Text = AppName + " " + this.Text;
      this.lbAppName.Text = AppName;
    }


    /// <summary>
    /// Returns null when License.key does not exist, so every caller must check for null before
    /// using the result.
    /// </summary>
    private Info.KeyLoader loadKeyFile()
    {
      string sFilename = ac.Controls.Filesystem.ApplicationDataPath() + PathSep + "License.key";
      Info.KeyLoader oKeyLoad = null;

      if (File.Exists(sFilename))
      {
        oKeyLoad = new Info.KeyLoader(sFilename);
      }
      
      return oKeyLoad;
    }
    
    private void TryRegistration()
    {
      // The unlock key is checked against the hardware ID shown in the read-only box, which
      // Form1_Load filled from the same loader.
      if (_oLoader.CheckLicenseKey(this.txtUnlockKey.Text, this.txtHardware.Text))
      {
        string sFilename = ac.Controls.Filesystem.ApplicationDataPath() + PathSep + "License.key";
        string sText = "";
        // Character code 2 separates the key-file entries, for example "HWKey = X", then code 2,
        // then "SWKey = Y".
        string sXCD = Convert.ToChar(2).ToString();

        sText += "HWKey = " + this.txtHardware.Text + sXCD;
        sText += "SWKey = " + this.txtUnlockKey.Text + sXCD;
        sText += "Serial = " + this.txtSerial.Text + sXCD;
        sText += "User = " + this.txtName.Text + sXCD;
        sText += "Unlocked = true";


        Encryption.SecStreamCryptor oCrypt = new Encryption.SecStreamCryptor();
        // An old key file is removed first. If deletion fails, the error is only logged and the
        // write below still runs.
        try
        {
          if (File.Exists(sFilename))
          {
            File.Delete(sFilename);
          }
        }
        catch (Exception ex)
        {
          Logger.Log(ex, "", this);
        }

        // The text goes through the encrypting stream, and closing the writer also closes that
        // stream.
        StreamWriter sw = new StreamWriter(oCrypt.EncryptStream(sFilename));
        sw.Write(sText);
        sw.Close();

        // Locks the fields before the success message and closes the form, so the accepted key
        // cannot be edited.
        SetFieldState(false);
        MessageBox.Show(AppName + Resources.ResMessages.message_GoodKey, AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.Close();
      }
      else
      {
        MessageBox.Show(Resources.ResMessages.message_InvalidKey, AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        // Red marks the rejected key until txtUnlockKey_TextChanged resets it to black.
        this.txtUnlockKey.ForeColor = System.Drawing.Color.Red;
      }
    }

    /// <summary>
    /// txtHardware is read-only and cmdClose is not touched, so closing stays possible while the
    /// fields are locked.
    /// </summary>
    private void SetFieldState(bool isEnabled)
    {
      txtSerial.Enabled = isEnabled;
      txtName.Enabled = isEnabled;
      txtUnlockKey.Enabled = isEnabled;
      cmdEMail.Enabled = isEnabled;
      cmdFax.Enabled = isEnabled;
      cmdPhone.Enabled = isEnabled;
      cmdRegister.Enabled = isEnabled;
    }

    private void RegisterByMail()
    {
      System.Diagnostics.Process oMail = new System.Diagnostics.Process();
      // The whole request is built as one mailto URI in FileName, with %0A standing for encoded
      // line breaks in the subject and body parameters.
      oMail.StartInfo.FileName = ("mailto:support@maker.example").Replace("partner.example", Program.WebURL);
      oMail.StartInfo.FileName += "?subject=" + AppName + " " + Resources.ResMessages.Registrierung;
      oMail.StartInfo.FileName += "&body=" + AppName + " " + Resources.ResMessages.Registrierung + "%0A";
      oMail.StartInfo.FileName += "========================================%0A%0A";
      oMail.StartInfo.FileName += "Name: " + this.txtName.Text + "%0A";
      oMail.StartInfo.FileName += "Serial: " + this.txtSerial.Text + "%0A%0A";
      oMail.StartInfo.FileName += "Hardware Key: " + this.txtHardware.Text + "%0A";
      oMail.StartInfo.FileName += "----------------------------------------%0A%0A";
      oMail.StartInfo.FileName += "Address: %0A";
      oMail.StartInfo.FileName += "========%0A";
      oMail.StartInfo.FileName += GetAcInfo();

      // The form is minimized before the process starts, so the opened window is not hidden behind
      // it.
      this.WindowState = FormWindowState.Minimized;
      oMail.Start();
    }

    private string GetAcInfo()
    {
      // Uses encoded CR LF pairs. cmdFax_Click removes %0D again when it turns this text into
      // plain text.
      string sText = "%0D%0A%0D%0A%0D%0A%0D%0A";
      sText += Resources.ResMessages.field_support + "%0D%0A";
      sText += "========%0D%0A";
      // A %1 in the address resource marks a line break, so a multi-line address fits in one
      // resource string.
      sText += Resources.ResMessages.field_Address.Replace("%1", "%0D%0A");
      sText += Resources.ResMessages.field_telephone + "%0D%0A";
      sText += Resources.ResMessages.field_fax + "%0D%0A";
      sText += Resources.ResMessages.field_email.Replace("partner.example", Program.WebURL) + "%0D%0A";
      
      return sText;
    }

    /// <summary>
    /// Checking if name or serial number are missing
    /// </summary>
    private bool CheckFields()
    {
      // Both fields need at least two characters: "A" fails and "AB" passes.
      bool isOk = ((this.txtName.Text.Length > 1) && (this.txtSerial.Text.Length > 1));

      if (isOk == false)
      {
        MessageBox.Show(Resources.ResMessages.message_MissingInfo, AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      return isOk;
    }

    private void Form1_Load(object sender, System.EventArgs e)
    {
      // Any spaces in AppName become hyphens, but "a:control" has none, so the name passes through
      // unchanged.
      _oLoader = new Info.HWKLoader(RegistrationForm.AppName.Replace(" ", "-"));
      this.txtHardware.Text = _oLoader.HW_ID;

      try
      {
        Info.KeyLoader oLoader = loadKeyFile();
        // A stored key counts only if it still matches the current hardware ID. A key file from
        // another machine leaves the form editable.
        if ((oLoader != null) 
          && (this._oLoader.CheckLicenseKey(oLoader.SWKey, this._oLoader.HW_ID)))
        {
          SetFieldState(false);
          this.txtSerial.Text = oLoader.ProductSerial;
          this.txtName.Text = oLoader.RegisteredName;
          this.txtUnlockKey.Text = oLoader.SWKey;
          this.labelInfo.Text = Resources.ResMessages.message_IsRegistered;
        }
      }
      catch(Exception ex)
      {
        // Read or check errors are logged and shown, and the form stays open for manual entry.
        Logger.Log(ex, "", this);
        MessageBox.Show(Resources.ResMessages.message_error, AppName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }

      this.txtUnlockKey.SelectAll();
      this.txtUnlockKey.Focus();
    }


    #region Events

    private void cmdClose_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    private void txtUnlockKey_TextChanged(object sender, EventArgs e)
    {
      this.txtUnlockKey.ForeColor = System.Drawing.Color.Black;
      // Strips surrounding whitespace, so a pasted " ABC " becomes "ABC" before Register compares
      // it.
      this.txtUnlockKey.Text = this.txtUnlockKey.Text.Trim();
    }

    #region Field events

    private void cmdRegister_Click(object sender, EventArgs e)
    {
      // An empty key is ignored with no message.
      if (this.txtUnlockKey.Text != "")
      {
        TryRegistration();
      }
    }

    private void cmdEMail_Click(object sender, EventArgs e)
    {
      if (CheckFields() == true)
      {
        RegisterByMail();
      }
    }

    private void cmdPhone_Click(object sender, EventArgs e)
    {
      string text = "";
      text += AppName + " " + Resources.ResMessages.Registrierung + "\n";
      text += "-------------------------\n\n";
      // Shows the hardware key after the field_Serial label, and uses plain \n breaks because the
      // text goes to a message box, not a URI.
      text += Resources.ResMessages.field_Serial + this.txtHardware.Text + "\n";
      text += Resources.ResMessages.field_Address.Replace("%1", "\n");
      text += Resources.ResMessages.field_telephone + "\n";
      text += Resources.ResMessages.field_fax + "\n";

      MessageBox.Show(text, AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void cmdFax_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process oMail = new System.Diagnostics.Process();

      string sText = "";
      // A new GUID name keeps each request in its own file.
      string sFilename = ac.Controls.LogManager.LocalApplicationDataPath + "/" + System.Guid.NewGuid().ToString() + ".txt";

      sText += AppName + " " + Resources.ResMessages.Registrierung + "%0A";
      sText += "========================================%0A%0A";
      sText += "Name: " + this.txtName.Text + "%0A";
      sText += "Serial: " + this.txtSerial.Text + "%0A%0A";
      sText += "Hardware Key: " + this.txtHardware.Text + "%0A";
      sText += "----------------------------------------%0A%0A";
      sText += "Address: %0A";
      sText += "========%0A";
      sText += GetAcInfo();

      // Converts the URI-style breaks to real ones: "%0A" becomes NewLine and "%0D" is dropped, so
      // GetAcInfo's "%0D%0A" yields a single NewLine.
      sText = sText.Replace("%0A", Environment.NewLine);
      sText = sText.Replace("%0D", "");

      System.IO.File.WriteAllText(sFilename, sText);

      oMail.StartInfo.FileName = "notepad.exe";
      oMail.StartInfo.Arguments = sFilename;
      oMail.Start();
      // Waits until the editor has started and is idle, then deletes the file below.
      oMail.WaitForInputIdle();

      System.IO.File.Delete(sFilename);
      this.WindowState = FormWindowState.Minimized;
    }
    
    #endregion Field events
    #endregion Events
  
    #region Windows Form Designer generated code

    /// <summary>
    /// Disposes the designer container when disposing, then defers to the base form.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    
    /// <summary>
    /// Creates the controls, applies localized resources, then sets colors and captions and wires
    /// the Click, TextChanged and Load handlers used above.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationForm));
      this.labelInfo = new System.Windows.Forms.Label();
      this.lbAppName = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.txtUnlockKey = new System.Windows.Forms.TextBox();
      this.txtHardware = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.txtSerial = new System.Windows.Forms.TextBox();
      this.txtName = new System.Windows.Forms.TextBox();
      this.cmdFax = new TorviNor.Buttons.FlexButton();
      this.cmdPhone = new TorviNor.Buttons.FlexButton();
      this.cmdEMail = new TorviNor.Buttons.FlexButton();
      this.label6 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.cmdClose = new TorviNor.Buttons.FlexButton();
      this.cmdRegister = new TorviNor.Buttons.FlexButton();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelInfo
      // 
      this.labelInfo.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(this.labelInfo, "labelInfo");
      this.labelInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.labelInfo.Name = "labelInfo";
      // 
      // lbAppName
      // 
      resources.ApplyResources(this.lbAppName, "lbAppName");
      this.lbAppName.BackColor = System.Drawing.Color.White;
      this.lbAppName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.lbAppName.Name = "lbAppName";
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.White;
      this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // txtUnlockKey
      // 
      resources.ApplyResources(this.txtUnlockKey, "txtUnlockKey");
      this.txtUnlockKey.BackColor = System.Drawing.Color.White;
      this.txtUnlockKey.Name = "txtUnlockKey";
      this.txtUnlockKey.TextChanged += new System.EventHandler(this.txtUnlockKey_TextChanged);
      // 
      // txtHardware
      // 
      resources.ApplyResources(this.txtHardware, "txtHardware");
      this.txtHardware.BackColor = System.Drawing.Color.White;
      this.txtHardware.Name = "txtHardware";
      this.txtHardware.ReadOnly = true;
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.txtUnlockKey);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.txtHardware);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label3.Name = "label3";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label4.Name = "label4";
      // 
      // groupBox2
      // 
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Controls.Add(this.txtSerial);
      this.groupBox2.Controls.Add(this.txtName);
      this.groupBox2.Controls.Add(this.cmdFax);
      this.groupBox2.Controls.Add(this.cmdPhone);
      this.groupBox2.Controls.Add(this.cmdEMail);
      this.groupBox2.Controls.Add(this.label6);
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // txtSerial
      // 
      resources.ApplyResources(this.txtSerial, "txtSerial");
      this.txtSerial.Name = "txtSerial";
      // 
      // txtName
      // 
      resources.ApplyResources(this.txtName, "txtName");
      this.txtName.Name = "txtName";
      // 
      // cmdFax
      // 
      this.cmdFax.BackColor = System.Drawing.SystemColors.Control;
      this.cmdFax.ButtonImage = null;
      this.cmdFax.ControlText = "Fax";
      this.cmdFax.CanGetFocus = true;
      this.cmdFax.CenterText = true;
      this.cmdFax.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdFax.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdFax.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdFax.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdFax.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdFax.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
      this.cmdFax.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdFax.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdFax.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
      resources.ApplyResources(this.cmdFax, "cmdFax");
      this.cmdFax.DriverAssignmentKeys = null;
      this.cmdFax.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.cmdFax.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
      this.cmdFax.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.cmdFax.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.cmdFax.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdFax.GradientPosition = 0.4F;
      this.cmdFax.ImageAboveText = false;
      this.cmdFax.IsAutoSizing = false;
      this.cmdFax.IsSelectable = false;
      this.cmdFax.IsSelected = false;
      this.cmdFax.LoggingEnabled = true;
      this.cmdFax.MirrorImage = false;
      this.cmdFax.Name = "cmdFax";
      this.cmdFax.Password_Category = null;
      this.cmdFax.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdFax.Password_Name = null;
      this.cmdFax.PrinterGroup_Category = null;
      this.cmdFax.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdFax.PrinterGroup_Name = null;
      this.cmdFax.SupportedPrinter = null;
      this.cmdFax.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.cmdFax.TextCorrection = 0;
      this.cmdFax.UpdateEnabled = true;
      this.cmdFax.UseMouseOver = false;
      this.cmdFax.UseVisualStyleBackColor = false;
      this.cmdFax.Click += new System.EventHandler(this.cmdFax_Click);
      // 
      // cmdPhone
      // 
      this.cmdPhone.BackColor = System.Drawing.SystemColors.Control;
      this.cmdPhone.ButtonImage = null;
      this.cmdPhone.ControlText = "Telefon";
      this.cmdPhone.CanGetFocus = true;
      this.cmdPhone.CenterText = true;
      this.cmdPhone.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdPhone.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdPhone.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdPhone.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdPhone.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdPhone.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
      this.cmdPhone.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdPhone.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdPhone.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
      resources.ApplyResources(this.cmdPhone, "cmdPhone");
      this.cmdPhone.DriverAssignmentKeys = null;
      this.cmdPhone.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.cmdPhone.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
      this.cmdPhone.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.cmdPhone.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.cmdPhone.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdPhone.GradientPosition = 0.4F;
      this.cmdPhone.ImageAboveText = false;
      this.cmdPhone.IsAutoSizing = false;
      this.cmdPhone.IsSelectable = false;
      this.cmdPhone.IsSelected = false;
      this.cmdPhone.LoggingEnabled = true;
      this.cmdPhone.MirrorImage = false;
      this.cmdPhone.Name = "cmdPhone";
      this.cmdPhone.Password_Category = null;
      this.cmdPhone.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdPhone.Password_Name = null;
      this.cmdPhone.PrinterGroup_Category = null;
      this.cmdPhone.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdPhone.PrinterGroup_Name = null;
      this.cmdPhone.SupportedPrinter = null;
      this.cmdPhone.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.cmdPhone.TextCorrection = 0;
      this.cmdPhone.UpdateEnabled = true;
      this.cmdPhone.UseMouseOver = false;
      this.cmdPhone.UseVisualStyleBackColor = false;
      this.cmdPhone.Click += new System.EventHandler(this.cmdPhone_Click);
      // 
      // cmdEMail
      // 
      this.cmdEMail.BackColor = System.Drawing.SystemColors.Control;
      this.cmdEMail.ButtonImage = null;
      this.cmdEMail.ControlText = "E-Mail";
      this.cmdEMail.CanGetFocus = true;
      this.cmdEMail.CenterText = true;
      this.cmdEMail.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdEMail.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdEMail.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdEMail.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdEMail.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdEMail.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
      this.cmdEMail.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdEMail.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdEMail.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
      resources.ApplyResources(this.cmdEMail, "cmdEMail");
      this.cmdEMail.DriverAssignmentKeys = null;
      this.cmdEMail.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.cmdEMail.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
      this.cmdEMail.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.cmdEMail.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.cmdEMail.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdEMail.GradientPosition = 0.4F;
      this.cmdEMail.ImageAboveText = false;
      this.cmdEMail.IsAutoSizing = false;
      this.cmdEMail.IsSelectable = false;
      this.cmdEMail.IsSelected = false;
      this.cmdEMail.LoggingEnabled = true;
      this.cmdEMail.MirrorImage = false;
      this.cmdEMail.Name = "cmdEMail";
      this.cmdEMail.Password_Category = null;
      this.cmdEMail.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdEMail.Password_Name = null;
      this.cmdEMail.PrinterGroup_Category = null;
      this.cmdEMail.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdEMail.PrinterGroup_Name = null;
      this.cmdEMail.SupportedPrinter = null;
      this.cmdEMail.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.cmdEMail.TextCorrection = 0;
      this.cmdEMail.UpdateEnabled = true;
      this.cmdEMail.UseMouseOver = false;
      this.cmdEMail.UseVisualStyleBackColor = false;
      this.cmdEMail.Click += new System.EventHandler(this.cmdEMail_Click);
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label6.Name = "label6";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label5.Name = "label5";
      // 
      // cmdClose
      // 
      resources.ApplyResources(this.cmdClose, "cmdClose");
      this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
      this.cmdClose.ButtonImage = null;
      this.cmdClose.ControlText = "Close";
      this.cmdClose.CanGetFocus = true;
      this.cmdClose.CenterText = true;
      this.cmdClose.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdClose.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdClose.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdClose.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdClose.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdClose.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
      this.cmdClose.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdClose.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdClose.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
      this.cmdClose.DriverAssignmentKeys = null;
      this.cmdClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.cmdClose.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
      this.cmdClose.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.cmdClose.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.cmdClose.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdClose.GradientPosition = 0.4F;
      this.cmdClose.ImageAboveText = false;
      this.cmdClose.IsAutoSizing = false;
      this.cmdClose.IsSelectable = false;
      this.cmdClose.IsSelected = false;
      this.cmdClose.LoggingEnabled = true;
      this.cmdClose.MirrorImage = false;
      this.cmdClose.Name = "cmdClose";
      this.cmdClose.Password_Category = null;
      this.cmdClose.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdClose.Password_Name = null;
      this.cmdClose.PrinterGroup_Category = null;
      this.cmdClose.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdClose.PrinterGroup_Name = null;
      this.cmdClose.SupportedPrinter = null;
      this.cmdClose.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.cmdClose.TextCorrection = 0;
      this.cmdClose.UpdateEnabled = true;
      this.cmdClose.UseMouseOver = false;
      this.cmdClose.UseVisualStyleBackColor = false;
      this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
      // 
      // cmdRegister
      // 
      resources.ApplyResources(this.cmdRegister, "cmdRegister");
      this.cmdRegister.BackColor = System.Drawing.SystemColors.Control;
      this.cmdRegister.ButtonImage = null;
      this.cmdRegister.ControlText = "Register";
      this.cmdRegister.CanGetFocus = true;
      this.cmdRegister.CenterText = true;
      this.cmdRegister.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdRegister.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdRegister.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdRegister.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdRegister.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdRegister.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
      this.cmdRegister.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdRegister.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdRegister.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
      this.cmdRegister.DriverAssignmentKeys = null;
      this.cmdRegister.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.cmdRegister.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
      this.cmdRegister.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.cmdRegister.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.cmdRegister.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdRegister.GradientPosition = 0.4F;
      this.cmdRegister.ImageAboveText = false;
      this.cmdRegister.IsAutoSizing = false;
      this.cmdRegister.IsSelectable = false;
      this.cmdRegister.IsSelected = false;
      this.cmdRegister.LoggingEnabled = true;
      this.cmdRegister.MirrorImage = false;
      this.cmdRegister.Name = "cmdRegister";
      this.cmdRegister.Password_Category = null;
      this.cmdRegister.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdRegister.Password_Name = null;
      this.cmdRegister.PrinterGroup_Category = null;
      this.cmdRegister.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdRegister.PrinterGroup_Name = null;
      this.cmdRegister.SupportedPrinter = null;
      this.cmdRegister.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
      this.cmdRegister.TextCorrection = 0;
      this.cmdRegister.UpdateEnabled = true;
      this.cmdRegister.UseMouseOver = false;
      this.cmdRegister.UseVisualStyleBackColor = false;
      this.cmdRegister.Click += new System.EventHandler(this.cmdRegister_Click);
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.cmdClose);
      this.Controls.Add(this.cmdRegister);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.labelInfo);
      this.Controls.Add(this.lbAppName);
      this.Controls.Add(this.pictureBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RegistrationForm";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.Form1_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion Windows Form Designer generated code
  }

}
