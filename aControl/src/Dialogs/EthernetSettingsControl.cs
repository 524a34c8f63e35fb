/*
 * A WinForms control that shows and edits one network adapter's name, IP address, subnet mask,
 * gateway and DHCP setting. Setting NetworkCard stores the configuration, fills the text boxes and
 * selects one of the two DHCP buttons. Text edits and the getter copy values back only when
 * Network.IsIP accepts them. The two DHCP buttons work as a pair: each one selects itself, clears
 * the other, and enables the address boxes only while DHCP is off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ac.aControl.Classes;
using static ac.NGLibrary.PrinterDriver;
using TorviNor.Buttons;

namespace ac.aControl.Dialogs
{
	public class EthernetSettingsControl : UserControl
	{
		private IPConfiguration _networkCard;
		public PictureBox picEthernet;
		private TextBox txtSubnetMask;
		private TextBox txtGateway;
		private TextBox txtIP;
		private Label lblGateway;
		private Label lblSubnetMask;
		private Label lblIP;
		private Label lblNetworkCard;
		private TextBox txtName;
		private IContainer components = null;
		public FlexButton btnDHCP;
		public FlexButton btnDHCP_Off;

		public EthernetSettingsControl()
		{
			InitializeComponent();
			// This runs after InitializeComponent because it overwrites the designer's German
			// default texts on controls that must already exist.
			SetTranslation();
		}

		public EthernetSettingsControl(Int32 iNetworkCard)
		{
			InitializeComponent();
			SetTranslation();
		}

		public IPConfiguration NetworkCard
		{
			get
			{
				// An empty gateway is accepted here so it can be cleared. An invalid IP address or
				// mask keeps the value already stored.
				if (txtGateway.Text == "" || Classes.PrinterObject.Network.IsIP(txtGateway.Text))
					_networkCard.Gateway = txtGateway.Text;
				if (Classes.PrinterObject.Network.IsIP(txtIP.Text))
					_networkCard.IP = txtIP.Text;
				if (Classes.PrinterObject.Network.IsIP(txtSubnetMask.Text))
					_networkCard.SubnetMask = txtSubnetMask.Text;
				_networkCard.Name = txtName.Text;
				_networkCard.DHCP = btnDHCP.IsSelected;
				return _networkCard;
			}
			set
			{
				// This is stored first because the text assignments below raise TextChanged, and
				// those handlers write into this field.
				_networkCard = value;
				txtIP.Text = value.IP;
				txtSubnetMask.Text = value.SubnetMask;
				txtGateway.Text = value.Gateway;
				txtName.Text = value.Name;
				btnDHCP.IsSelected = value.DHCP;
				// The click handler is reused to clear the opposite button and set which address
				// boxes are enabled.
				if (value.DHCP)
					btnDHCP_Click(this, null);
				else
					btnDHCP_Off_Click(this, null);
			}
		}

		/// <summary>
		/// This is an order-independent sum; seen holds the earlier count, so the first two equal
		/// items add unrotated. For example, [5,5,5] gives 5*37 + 5*37 + 10*37 = 740.
		/// </summary>
		public static int GetHash<T>(IEnumerable<T> source)
		{
			int hash = 0;
			int unscrambledHash;
			int seen;

			Dictionary<T, int> d = new Dictionary<T, int>();

			foreach (T t in source)
			{
				unscrambledHash = EqualityComparer<T>.Default.GetHashCode(t);

				if (d.TryGetValue(t, out seen))
					d[t] = seen + 1;
				else
					d.Add(t, 0);

				hash += ((unscrambledHash << seen) |
					(unscrambledHash >> (32 - seen))) * 37;
			}
			return hash;
		}

		public void SetTranslation()
		{
			lblIP.Text = NGResources.NGResource.StrIPAdress;
			lblSubnetMask.Text = NGResources.NGResource.StrSubnetMask;
			lblGateway.Text = NGResources.NGResource.StrGateway;
			lblNetworkCard.Text = NGResources.NGResource.StrNetwork;
			btnDHCP.ControlText = NGResources.NGResource.StrDHCP_On;
			btnDHCP_Off.ControlText = NGResources.NGResource.StrDHCP_Off;
		}

		private void btnDHCP_Click(object sender, EventArgs e)
		{
			btnDHCP.IsSelected = true;
			btnDHCP_Off.IsSelected = false;
			EnableDHCP(true);
		}

		private void btnDHCP_Off_Click(object sender, EventArgs e)
		{
			btnDHCP.IsSelected = false;
			btnDHCP_Off.IsSelected = true;
			EnableDHCP(false);
		}

		private void EnableDHCP(Boolean bEnable)
		{
			txtIP.Enabled = !bEnable;
			txtSubnetMask.Enabled = !bEnable;
			txtGateway.Enabled = !bEnable;
			_networkCard.DHCP = bEnable;
		}

		private void txtIP_TextChanged(object sender, EventArgs e)
		{
			if (Classes.PrinterObject.Network.IsIP(txtIP.Text))
				_networkCard.IP = txtIP.Text;
		}

		private void txtSubnetMask_TextChanged(object sender, EventArgs e)
		{
			if (Classes.PrinterObject.Network.IsIP(txtSubnetMask.Text))
				_networkCard.SubnetMask = txtSubnetMask.Text;
		}

		private void txtGateway_TextChanged(object sender, EventArgs e)
		{
			// Unlike the getter, this handler ignores empty text.
			if (Classes.PrinterObject.Network.IsIP(txtGateway.Text))
				_networkCard.Gateway = txtGateway.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// This wires the TextChanged and Click handlers, so it must run before any other method
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.picEthernet = new System.Windows.Forms.PictureBox();
			this.txtSubnetMask = new System.Windows.Forms.TextBox();
			this.txtGateway = new System.Windows.Forms.TextBox();
			this.txtIP = new System.Windows.Forms.TextBox();
			this.lblGateway = new System.Windows.Forms.Label();
			this.lblSubnetMask = new System.Windows.Forms.Label();
			this.lblIP = new System.Windows.Forms.Label();
			this.lblNetworkCard = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.btnDHCP = new TorviNor.Buttons.FlexButton();
			this.btnDHCP_Off = new TorviNor.Buttons.FlexButton();
			((System.ComponentModel.ISupportInitialize)(this.picEthernet)).BeginInit();
			this.SuspendLayout();
			// 
			// picEthernet
			// 
			this.picEthernet.Dock = System.Windows.Forms.DockStyle.Left;
			this.picEthernet.Image = global::ac.aControl.Properties.Resources.HardwareIcon;
			this.picEthernet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picEthernet.Location = new System.Drawing.Point(0, 0);
			this.picEthernet.Margin = new System.Windows.Forms.Padding(7);
			this.picEthernet.Name = "picEthernet";
			this.picEthernet.Size = new System.Drawing.Size(133, 163);
			this.picEthernet.TabIndex = 5;
			this.picEthernet.TabStop = false;
			// 
			// txtSubnetMask
			// 
			this.txtSubnetMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSubnetMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
			this.txtSubnetMask.Location = new System.Drawing.Point(311, 85);
			this.txtSubnetMask.Margin = new System.Windows.Forms.Padding(7);
			this.txtSubnetMask.Name = "txtSubnetMask";
			this.txtSubnetMask.Size = new System.Drawing.Size(173, 31);
			this.txtSubnetMask.TabIndex = 39;
			this.txtSubnetMask.TextChanged += new System.EventHandler(this.txtSubnetMask_TextChanged);
			// 
			// txtGateway
			// 
			this.txtGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtGateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
			this.txtGateway.Location = new System.Drawing.Point(311, 125);
			this.txtGateway.Margin = new System.Windows.Forms.Padding(7);
			this.txtGateway.Name = "txtGateway";
			this.txtGateway.Size = new System.Drawing.Size(173, 31);
			this.txtGateway.TabIndex = 40;
			this.txtGateway.TextChanged += new System.EventHandler(this.txtGateway_TextChanged);
			// 
			// txtIP
			// 
			this.txtIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
			this.txtIP.Location = new System.Drawing.Point(311, 44);
			this.txtIP.Margin = new System.Windows.Forms.Padding(7);
			this.txtIP.Name = "txtIP";
			this.txtIP.Size = new System.Drawing.Size(173, 31);
			this.txtIP.TabIndex = 41;
			this.txtIP.TextChanged += new System.EventHandler(this.txtIP_TextChanged);
			// 
			// lblGateway
			// 
			this.lblGateway.AutoSize = true;
			this.lblGateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGateway.ForeColor = System.Drawing.Color.Black;
			this.lblGateway.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblGateway.Location = new System.Drawing.Point(135, 129);
			this.lblGateway.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblGateway.Name = "lblGateway";
			this.lblGateway.Size = new System.Drawing.Size(82, 24);
			this.lblGateway.TabIndex = 38;
			this.lblGateway.Text = "Gateway";
			this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSubnetMask
			// 
			this.lblSubnetMask.AutoSize = true;
			this.lblSubnetMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubnetMask.ForeColor = System.Drawing.Color.Black;
			this.lblSubnetMask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSubnetMask.Location = new System.Drawing.Point(135, 89);
			this.lblSubnetMask.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblSubnetMask.Name = "lblSubnetMask";
			this.lblSubnetMask.Size = new System.Drawing.Size(119, 24);
			this.lblSubnetMask.TabIndex = 37;
			this.lblSubnetMask.Text = "Subnet Mask";
			this.lblSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblIP
			// 
			this.lblIP.AutoSize = true;
			this.lblIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIP.ForeColor = System.Drawing.Color.Black;
			this.lblIP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblIP.Location = new System.Drawing.Point(135, 48);
			this.lblIP.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblIP.Name = "lblIP";
			this.lblIP.Size = new System.Drawing.Size(101, 24);
			this.lblIP.TabIndex = 36;
			this.lblIP.Text = "IP Adresse";
			this.lblIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNetworkCard
			// 
			this.lblNetworkCard.AutoSize = true;
			this.lblNetworkCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNetworkCard.ForeColor = System.Drawing.Color.Black;
			this.lblNetworkCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNetworkCard.Location = new System.Drawing.Point(135, 10);
			this.lblNetworkCard.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lblNetworkCard.Name = "lblNetworkCard";
			this.lblNetworkCard.Size = new System.Drawing.Size(128, 24);
			this.lblNetworkCard.TabIndex = 36;
			this.lblNetworkCard.Text = "Netzwerkkarte";
			this.lblNetworkCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.BackColor = System.Drawing.SystemColors.Control;
			this.txtName.Enabled = false;
			this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
			this.txtName.Location = new System.Drawing.Point(311, 6);
			this.txtName.Margin = new System.Windows.Forms.Padding(7);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(173, 31);
			this.txtName.TabIndex = 41;
			// 
			// btnDHCP
			// 
			this.btnDHCP.BackColor = System.Drawing.Color.Transparent;
			this.btnDHCP.ButtonImage = null;
			this.btnDHCP.ControlText = "DHCP An";
			this.btnDHCP.CanGetFocus = true;
			this.btnDHCP.CenterText = true;
			this.btnDHCP.Color = System.Drawing.SystemColors.ActiveCaption;
			this.btnDHCP.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.btnDHCP.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.btnDHCP.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.btnDHCP.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.btnDHCP.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			this.btnDHCP.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.btnDHCP.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.btnDHCP.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			this.btnDHCP.ControlText = "DHCP An";
			this.btnDHCP.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDHCP.DriverAssignmentKeys = null;
			this.btnDHCP.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.btnDHCP.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.btnDHCP.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.btnDHCP.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.btnDHCP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDHCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.btnDHCP.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnDHCP.GradientPosition = 0.4F;
			this.btnDHCP.ImageAboveText = false;
			this.btnDHCP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDHCP.IsAutoSizing = false;
			this.btnDHCP.IsSelectable = true;
			this.btnDHCP.IsSelected = false;
			this.btnDHCP.Location = new System.Drawing.Point(7, 66);
			this.btnDHCP.LoggingEnabled = true;
			this.btnDHCP.Margin = new System.Windows.Forms.Padding(7);
			this.btnDHCP.MirrorImage = false;
			this.btnDHCP.Name = "btnDHCP";
			this.btnDHCP.Password_Category = null;
			this.btnDHCP.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.btnDHCP.Password_Name = null;
			this.btnDHCP.PrinterGroup_Category = null;
			this.btnDHCP.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.btnDHCP.PrinterGroup_Name = null;
			this.btnDHCP.Size = new System.Drawing.Size(126, 40);
			this.btnDHCP.SupportedPrinter = null;
			this.btnDHCP.TabIndex = 22;
			this.btnDHCP.Text = "DHCP An";
			this.btnDHCP.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			this.btnDHCP.TextCorrection = 0;
			this.btnDHCP.UpdateEnabled = true;
			this.btnDHCP.UseMouseOver = false;
			this.btnDHCP.UseVisualStyleBackColor = false;
			this.btnDHCP.Click += new System.EventHandler(this.btnDHCP_Click);
			// 
			// btnDHCP_Off
			// 
			this.btnDHCP_Off.BackColor = System.Drawing.Color.Transparent;
			this.btnDHCP_Off.ButtonImage = null;
			this.btnDHCP_Off.ControlText = "DHCP Aus";
			this.btnDHCP_Off.CanGetFocus = true;
			this.btnDHCP_Off.CenterText = true;
			this.btnDHCP_Off.Color = System.Drawing.SystemColors.ActiveCaption;
			this.btnDHCP_Off.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.btnDHCP_Off.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.btnDHCP_Off.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.btnDHCP_Off.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.btnDHCP_Off.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			this.btnDHCP_Off.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.btnDHCP_Off.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.btnDHCP_Off.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			this.btnDHCP_Off.ControlText = "DHCP Aus";
			this.btnDHCP_Off.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDHCP_Off.DriverAssignmentKeys = null;
			this.btnDHCP_Off.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.btnDHCP_Off.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
			this.btnDHCP_Off.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.btnDHCP_Off.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.btnDHCP_Off.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDHCP_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.btnDHCP_Off.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnDHCP_Off.GradientPosition = 0.4F;
			this.btnDHCP_Off.ImageAboveText = false;
			this.btnDHCP_Off.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnDHCP_Off.IsAutoSizing = false;
			this.btnDHCP_Off.IsSelectable = true;
			this.btnDHCP_Off.IsSelected = false;
			this.btnDHCP_Off.Location = new System.Drawing.Point(7, 113);
			this.btnDHCP_Off.LoggingEnabled = true;
			this.btnDHCP_Off.Margin = new System.Windows.Forms.Padding(7);
			this.btnDHCP_Off.MirrorImage = false;
			this.btnDHCP_Off.Name = "btnDHCP_Off";
			this.btnDHCP_Off.Password_Category = null;
			this.btnDHCP_Off.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.btnDHCP_Off.Password_Name = null;
			this.btnDHCP_Off.PrinterGroup_Category = null;
			this.btnDHCP_Off.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.btnDHCP_Off.PrinterGroup_Name = null;
			this.btnDHCP_Off.Size = new System.Drawing.Size(126, 40);
			this.btnDHCP_Off.SupportedPrinter = null;
			this.btnDHCP_Off.TabIndex = 22;
			this.btnDHCP_Off.Text = "DHCP Aus";
			this.btnDHCP_Off.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			this.btnDHCP_Off.TextCorrection = 0;
			this.btnDHCP_Off.UpdateEnabled = true;
			this.btnDHCP_Off.UseMouseOver = false;
			this.btnDHCP_Off.UseVisualStyleBackColor = false;
			this.btnDHCP_Off.Click += new System.EventHandler(this.btnDHCP_Off_Click);
			// 
			// EthernetSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.txtGateway);
			this.Controls.Add(this.btnDHCP_Off);
			this.Controls.Add(this.btnDHCP);
			this.Controls.Add(this.txtSubnetMask);
			this.Controls.Add(this.lblGateway);
			this.Controls.Add(this.picEthernet);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.txtIP);
			this.Controls.Add(this.lblNetworkCard);
			this.Controls.Add(this.lblSubnetMask);
			this.Controls.Add(this.lblIP);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.Margin = new System.Windows.Forms.Padding(7);
			this.Name = "EthernetSettingsControl";
			this.Size = new System.Drawing.Size(491, 163);
			((System.ComponentModel.ISupportInitialize)(this.picEthernet)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
