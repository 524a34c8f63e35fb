/*
 * Wraps one FlexButton in a bordered user control. Selection and image-layout properties pass
 * straight through to the inner button, while image and text are stored here and copied over by
 * setInfo. A click on the inner button must pass a password check before OnUserPressed fires. In
 * edit mode, every second click that passes also clears the selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl.UserControls
{
	 public class BorderButton : System.Windows.Forms.UserControl
	 {
		  private System.ComponentModel.IContainer components;

		  public delegate void DelegateOnUserPressed();
		  public event DelegateOnUserPressed OnUserPressed;

		  /// <summary>
		  /// Counts clicks that passed the password check while in edit mode, and is reset to zero
		  /// on every second one.
		  /// </summary>
		  private int iClickCount;
		  private System.String mvarButtonText = "";

		  private System.Drawing.Image mvarButtonImage;

		  private TorviNor.Buttons.FlexButton cmdButton;

		  public BorderButton()
		  {
				//This call is required by the Windows Form Designer.
				InitializeComponent();
		  }

		  public BorderButton(System.Drawing.Image oImage)
		  {
				//This call is required by the Windows Form Designer.
				InitializeComponent();
				//if supplied with image
				mvarButtonImage = oImage;
				// Pushes the supplied image, with the still-empty text, into the inner button.
				setInfo();
		  }
		  public bool IsInEditMode { get; set; }

		  //*****Image Property*****
		  public System.Drawing.Image ButtonImage
		  {
				get
				{
					 return mvarButtonImage;
				}
				set
				{
					 mvarButtonImage = value;
					 setInfo();
				}
		  }
		  //*******Text Property*****
		  public string ButtonText
		  {
				get
				{
					 return mvarButtonText;
				}
				set
				{
					 mvarButtonText = value;
					 setInfo();
				}
		  }
		  public bool IsSelected
		  {
				get
				{
					 return cmdButton.IsSelected;
				}
				set
				{
					 cmdButton.IsSelected = value;
				}
		  }

		  public bool IsSelectable
		  {
				get
				{
					 return cmdButton.IsSelectable;
				}
				set
				{
					 cmdButton.IsSelectable = value;
				}
		  }
		  public bool ImageAboveText
		  {
				get
				{
					 return cmdButton.ImageAboveText;
				}
				set
				{
					 cmdButton.ImageAboveText = value;
				}
		  }
		  /// <summary>
		  /// Copies image and text to the inner button only when an image is set. While the image
		  /// is null, assigned text stays in mvarButtonText alone.
		  /// </summary>
		  private void setInfo()
		  {
				if (mvarButtonImage != null)
				{
					 cmdButton.ButtonImage = ButtonImage;
					 cmdButton.Text = ButtonText;
				}
		  }

		  private void cmdButton_Click(System.Object eventSender, System.EventArgs eventArgs)
		  {
				// A failed password check stops the click before the event is raised and before
				// edit-mode counting.
				if (!Password.CheckPassword(this.cmdButton))
				{
					 return;
				}
				if (OnUserPressed != null)
				{
					 OnUserPressed();
				}

				if (IsInEditMode == true)
				{
					 iClickCount++;
					 // Example: in edit mode the first click leaves the count at 1, and the second
					 // reaches 2, deselects the button and resets the count to 0.
					 if (iClickCount >= 2)
					 {
						  if (cmdButton.IsSelected)
						  {
								cmdButton.IsSelected = false;
						  }
						  iClickCount = 0;
					 }
				}
		  }

		  protected override void Dispose(bool disposing)
		  {
				if (disposing)
				{
					 if (components != null) components.Dispose();
				}
				base.Dispose(disposing);
		  }

		  /// <summary> 
		  /// Required method for Designer support - do not modify 
		  /// the contents of this method with the code editor.
		  /// </summary>
		  private void InitializeComponent()
		  {
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderButton));
				this.cmdButton = new TorviNor.Buttons.FlexButton();
				this.SuspendLayout();
				// 
				// cmdButton
				// 
				resources.ApplyResources(this.cmdButton, "cmdButton");
				this.cmdButton.BackColor = System.Drawing.Color.Transparent;
				this.cmdButton.ButtonImage = null;
				this.cmdButton.ControlText = "Button";
				this.cmdButton.CanGetFocus = true;
				this.cmdButton.CenterText = true;
				this.cmdButton.Color = System.Drawing.SystemColors.ActiveCaption;
				this.cmdButton.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
				this.cmdButton.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
				this.cmdButton.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
				this.cmdButton.Color_Hover = System.Drawing.SystemColors.Highlight;
				this.cmdButton.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
				this.cmdButton.Color_Selected_Border = System.Drawing.Color.Yellow;
				this.cmdButton.Color_Selected_Glow = System.Drawing.Color.Yellow;
				this.cmdButton.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
				this.cmdButton.Cursor = System.Windows.Forms.Cursors.AppStarting;
				this.cmdButton.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
				this.cmdButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
				this.cmdButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
				this.cmdButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
				this.cmdButton.GradientPosition = 0.4F;
				this.cmdButton.ImageAboveText = true;
				this.cmdButton.IsAutoSizing = true;
				this.cmdButton.IsSelectable = true;
				this.cmdButton.IsSelected = false;
				this.cmdButton.LoggingEnabled = true;
				this.cmdButton.MirrorImage = false;
				this.cmdButton.Name = "cmdButton";
				this.cmdButton.Password_Category = "";
				this.cmdButton.Password_ID = new System.Guid("de74d8e8-dbb5-4976-8a80-26aebd8326d6");
				this.cmdButton.Password_Name = "";
				this.cmdButton.PrinterGroup_Category = null;
				this.cmdButton.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
				this.cmdButton.PrinterGroup_Name = null;
				this.cmdButton.SupportedPrinter = null;
				this.cmdButton.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
				this.cmdButton.TextCorrection = 0;
				this.cmdButton.UpdateEnabled = true;
				this.cmdButton.UseMouseOver = false;
				this.cmdButton.UseVisualStyleBackColor = false;
				this.cmdButton.Click += new System.EventHandler(this.cmdButton_Click);
				// 
				// BorderButton
				// 
				resources.ApplyResources(this, "$this");
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.White;
				this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.Controls.Add(this.cmdButton);
				this.DoubleBuffered = true;
				this.Name = "BorderButton";
				this.ResumeLayout(false);
				this.PerformLayout();

		  }
	 }
}
