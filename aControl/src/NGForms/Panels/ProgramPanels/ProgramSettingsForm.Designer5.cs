/*
 * Configures the Bluetooth and QR-code scanner tabs, the footer buttons and the form itself, then
 * resumes layout on its containers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;



namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    public partial class ProgramSettingsForm : frmMDIChild
    {
        /// <summary>
        /// Every control used here must already be instantiated, or its property assignments throw
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramSettingsForm));
            this.tabBluetooth.Controls.Add(this.lblBluetoothErrorDetail);
            this.tabBluetooth.Controls.Add(this.lstBluetoothDevices);
            this.tabBluetooth.Controls.Add(this.btnBluetooth_Active);
            this.tabBluetooth.Controls.Add(this.btnBluetooth_Inactive);
            this.tabBluetooth.Controls.Add(this.txtBluetoothName);
            this.tabBluetooth.Controls.Add(this.lblBluetoothError);
            this.tabBluetooth.Controls.Add(this.label2);
            resources.ApplyResources(this.tabBluetooth, "tabBluetooth");
            this.tabBluetooth.Name = "tabBluetooth";
            this.tabBluetooth.UseVisualStyleBackColor = true;
            // 
            // btnDisconnectBlueTooth
            // 
            resources.ApplyResources(this.btnDisconnectBlueTooth, "btnDisconnectBlueTooth");
            this.btnDisconnectBlueTooth.BackColor = System.Drawing.Color.Transparent;
            this.btnDisconnectBlueTooth.ButtonImage = null;
            this.btnDisconnectBlueTooth.ButtonText = "Disconnect";
            this.btnDisconnectBlueTooth.CanGetFocus = true;
            this.btnDisconnectBlueTooth.CenterText = true;
            this.btnDisconnectBlueTooth.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnDisconnectBlueTooth.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDisconnectBlueTooth.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnDisconnectBlueTooth.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnDisconnectBlueTooth.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnDisconnectBlueTooth.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnDisconnectBlueTooth.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnDisconnectBlueTooth.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnDisconnectBlueTooth.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnDisconnectBlueTooth.CornerRadius = 12;
            this.btnDisconnectBlueTooth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisconnectBlueTooth.DriverAssignmentKeys = null;
            this.btnDisconnectBlueTooth.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDisconnectBlueTooth.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDisconnectBlueTooth.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDisconnectBlueTooth.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDisconnectBlueTooth.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnDisconnectBlueTooth.GradientPosition = 0.4F;
            this.btnDisconnectBlueTooth.ImageAboveText = false;
            this.btnDisconnectBlueTooth.IsAutoSizing = false;
            this.btnDisconnectBlueTooth.IsSelectable = true;
            this.btnDisconnectBlueTooth.IsSelected = false;
            this.btnDisconnectBlueTooth.LoggingEnabled = true;
            this.btnDisconnectBlueTooth.MirrorImage = false;
            this.btnDisconnectBlueTooth.Name = "btnDisconnectBlueTooth";
            this.btnDisconnectBlueTooth.Password_Category = null;
            this.btnDisconnectBlueTooth.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDisconnectBlueTooth.Password_Name = null;
            this.btnDisconnectBlueTooth.PrinterGroup_Category = null;
            this.btnDisconnectBlueTooth.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDisconnectBlueTooth.PrinterGroup_Name = null;
            this.btnDisconnectBlueTooth.SupportedPrinter = null;
            this.btnDisconnectBlueTooth.SuppressSelect = false;
            this.btnDisconnectBlueTooth.SuppressUpdate = false;
            this.btnDisconnectBlueTooth.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnDisconnectBlueTooth.TextCorrection = 0;
            this.btnDisconnectBlueTooth.UpdateEnabled = true;
            this.btnDisconnectBlueTooth.UseMouseOver = false;
            this.btnDisconnectBlueTooth.UseVisualStyleBackColor = false;
            this.btnDisconnectBlueTooth.VersionKey = null;
            this.btnDisconnectBlueTooth.ViewMode = default(ac.Controls.ViewMode);
            this.btnDisconnectBlueTooth.Click += new System.EventHandler(this.btnDisconnectBlueTooth_Click);
            // 
            // btnConnectBlueTooth
            // 
            resources.ApplyResources(this.btnConnectBlueTooth, "btnConnectBlueTooth");
            this.btnConnectBlueTooth.BackColor = System.Drawing.Color.Transparent;
            this.btnConnectBlueTooth.ButtonImage = null;
            this.btnConnectBlueTooth.ButtonText = "Connect";
            this.btnConnectBlueTooth.CanGetFocus = true;
            this.btnConnectBlueTooth.CenterText = true;
            this.btnConnectBlueTooth.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnConnectBlueTooth.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnConnectBlueTooth.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnConnectBlueTooth.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnConnectBlueTooth.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnConnectBlueTooth.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnConnectBlueTooth.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnConnectBlueTooth.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnConnectBlueTooth.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnConnectBlueTooth.CornerRadius = 12;
            this.btnConnectBlueTooth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConnectBlueTooth.DriverAssignmentKeys = null;
            this.btnConnectBlueTooth.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnConnectBlueTooth.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnConnectBlueTooth.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnConnectBlueTooth.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnConnectBlueTooth.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnConnectBlueTooth.GradientPosition = 0.4F;
            this.btnConnectBlueTooth.ImageAboveText = false;
            this.btnConnectBlueTooth.IsAutoSizing = false;
            this.btnConnectBlueTooth.IsSelectable = true;
            this.btnConnectBlueTooth.IsSelected = false;
            this.btnConnectBlueTooth.LoggingEnabled = true;
            this.btnConnectBlueTooth.MirrorImage = false;
            this.btnConnectBlueTooth.Name = "btnConnectBlueTooth";
            this.btnConnectBlueTooth.Password_Category = null;
            this.btnConnectBlueTooth.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnConnectBlueTooth.Password_Name = null;
            this.btnConnectBlueTooth.PrinterGroup_Category = null;
            this.btnConnectBlueTooth.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnConnectBlueTooth.PrinterGroup_Name = null;
            this.btnConnectBlueTooth.SupportedPrinter = null;
            this.btnConnectBlueTooth.SuppressSelect = false;
            this.btnConnectBlueTooth.SuppressUpdate = false;
            this.btnConnectBlueTooth.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnConnectBlueTooth.TextCorrection = 0;
            this.btnConnectBlueTooth.UpdateEnabled = true;
            this.btnConnectBlueTooth.UseMouseOver = false;
            this.btnConnectBlueTooth.UseVisualStyleBackColor = false;
            this.btnConnectBlueTooth.VersionKey = null;
            this.btnConnectBlueTooth.ViewMode = default(ac.Controls.ViewMode);
            this.btnConnectBlueTooth.Click += new System.EventHandler(this.btnConnectBlueTooth_Click);
            // 
            // btnOpenBlueTooth
            // 
            resources.ApplyResources(this.btnOpenBlueTooth, "btnOpenBlueTooth");
            this.btnOpenBlueTooth.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenBlueTooth.ButtonImage = null;
            this.btnOpenBlueTooth.ButtonText = "Open";
            this.btnOpenBlueTooth.CanGetFocus = true;
            this.btnOpenBlueTooth.CenterText = true;
            this.btnOpenBlueTooth.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnOpenBlueTooth.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnOpenBlueTooth.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnOpenBlueTooth.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnOpenBlueTooth.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnOpenBlueTooth.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnOpenBlueTooth.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnOpenBlueTooth.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnOpenBlueTooth.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnOpenBlueTooth.CornerRadius = 12;
            this.btnOpenBlueTooth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenBlueTooth.DriverAssignmentKeys = null;
            this.btnOpenBlueTooth.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOpenBlueTooth.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOpenBlueTooth.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOpenBlueTooth.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOpenBlueTooth.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnOpenBlueTooth.GradientPosition = 0.4F;
            this.btnOpenBlueTooth.ImageAboveText = false;
            this.btnOpenBlueTooth.IsAutoSizing = false;
            this.btnOpenBlueTooth.IsSelectable = true;
            this.btnOpenBlueTooth.IsSelected = false;
            this.btnOpenBlueTooth.LoggingEnabled = true;
            this.btnOpenBlueTooth.MirrorImage = false;
            this.btnOpenBlueTooth.Name = "btnOpenBlueTooth";
            this.btnOpenBlueTooth.Password_Category = null;
            this.btnOpenBlueTooth.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnOpenBlueTooth.Password_Name = null;
            this.btnOpenBlueTooth.PrinterGroup_Category = null;
            this.btnOpenBlueTooth.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnOpenBlueTooth.PrinterGroup_Name = null;
            this.btnOpenBlueTooth.SupportedPrinter = null;
            this.btnOpenBlueTooth.SuppressSelect = false;
            this.btnOpenBlueTooth.SuppressUpdate = false;
            this.btnOpenBlueTooth.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnOpenBlueTooth.TextCorrection = 0;
            this.btnOpenBlueTooth.UpdateEnabled = true;
            this.btnOpenBlueTooth.UseMouseOver = false;
            this.btnOpenBlueTooth.UseVisualStyleBackColor = false;
            this.btnOpenBlueTooth.VersionKey = null;
            this.btnOpenBlueTooth.ViewMode = default(ac.Controls.ViewMode);
            this.btnOpenBlueTooth.Click += new System.EventHandler(this.btnOpenBlueTooth_Click);
            // 
            // lblBluetoothErrorDetail
            // 
            resources.ApplyResources(this.lblBluetoothErrorDetail, "lblBluetoothErrorDetail");
            this.lblBluetoothErrorDetail.Name = "lblBluetoothErrorDetail";
            // 
            // lstBluetoothDevices
            // 
            resources.ApplyResources(this.lstBluetoothDevices, "lstBluetoothDevices");
            this.lstBluetoothDevices.FormattingEnabled = true;
            this.lstBluetoothDevices.Name = "lstBluetoothDevices";
            // 
            // btnBluetooth_Active
            // 
            resources.ApplyResources(this.btnBluetooth_Active, "btnBluetooth_Active");
            this.btnBluetooth_Active.BackColor = System.Drawing.Color.Transparent;
            this.btnBluetooth_Active.ButtonImage = null;
            this.btnBluetooth_Active.ButtonText = "Aktiv";
            this.btnBluetooth_Active.CanGetFocus = true;
            this.btnBluetooth_Active.CenterText = true;
            this.btnBluetooth_Active.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnBluetooth_Active.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnBluetooth_Active.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnBluetooth_Active.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnBluetooth_Active.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnBluetooth_Active.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnBluetooth_Active.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnBluetooth_Active.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnBluetooth_Active.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnBluetooth_Active.CornerRadius = 12;
            this.btnBluetooth_Active.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBluetooth_Active.DriverAssignmentKeys = null;
            this.btnBluetooth_Active.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Active.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Active.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Active.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Active.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnBluetooth_Active.GradientPosition = 0.4F;
            this.btnBluetooth_Active.ImageAboveText = false;
            this.btnBluetooth_Active.IsAutoSizing = false;
            this.btnBluetooth_Active.IsSelectable = true;
            this.btnBluetooth_Active.IsSelected = false;
            this.btnBluetooth_Active.LoggingEnabled = true;
            this.btnBluetooth_Active.MirrorImage = false;
            this.btnBluetooth_Active.Name = "btnBluetooth_Active";
            this.btnBluetooth_Active.Password_Category = null;
            this.btnBluetooth_Active.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnBluetooth_Active.Password_Name = null;
            this.btnBluetooth_Active.PrinterGroup_Category = null;
            this.btnBluetooth_Active.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnBluetooth_Active.PrinterGroup_Name = null;
            this.btnBluetooth_Active.SupportedPrinter = null;
            this.btnBluetooth_Active.SuppressSelect = false;
            this.btnBluetooth_Active.SuppressUpdate = false;
            this.btnBluetooth_Active.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnBluetooth_Active.TextCorrection = 0;
            this.btnBluetooth_Active.UpdateEnabled = true;
            this.btnBluetooth_Active.UseMouseOver = false;
            this.btnBluetooth_Active.UseVisualStyleBackColor = false;
            this.btnBluetooth_Active.VersionKey = null;
            this.btnBluetooth_Active.ViewMode = default(ac.Controls.ViewMode);
            this.btnBluetooth_Active.Click += new System.EventHandler(this.btnBluetooth_Active_Click);
            // 
            // btnBluetooth_Inactive
            // 
            resources.ApplyResources(this.btnBluetooth_Inactive, "btnBluetooth_Inactive");
            this.btnBluetooth_Inactive.BackColor = System.Drawing.Color.Transparent;
            this.btnBluetooth_Inactive.ButtonImage = null;
            this.btnBluetooth_Inactive.ButtonText = "Inaktiv";
            this.btnBluetooth_Inactive.CanGetFocus = true;
            this.btnBluetooth_Inactive.CenterText = true;
            this.btnBluetooth_Inactive.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnBluetooth_Inactive.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnBluetooth_Inactive.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnBluetooth_Inactive.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnBluetooth_Inactive.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnBluetooth_Inactive.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnBluetooth_Inactive.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnBluetooth_Inactive.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnBluetooth_Inactive.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnBluetooth_Inactive.CornerRadius = 12;
            this.btnBluetooth_Inactive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBluetooth_Inactive.DriverAssignmentKeys = null;
            this.btnBluetooth_Inactive.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Inactive.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Inactive.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Inactive.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBluetooth_Inactive.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnBluetooth_Inactive.GradientPosition = 0.4F;
            this.btnBluetooth_Inactive.ImageAboveText = false;
            this.btnBluetooth_Inactive.IsAutoSizing = false;
            this.btnBluetooth_Inactive.IsSelectable = true;
            this.btnBluetooth_Inactive.IsSelected = false;
            this.btnBluetooth_Inactive.LoggingEnabled = true;
            this.btnBluetooth_Inactive.MirrorImage = false;
            this.btnBluetooth_Inactive.Name = "btnBluetooth_Inactive";
            this.btnBluetooth_Inactive.Password_Category = null;
            this.btnBluetooth_Inactive.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnBluetooth_Inactive.Password_Name = null;
            this.btnBluetooth_Inactive.PrinterGroup_Category = null;
            this.btnBluetooth_Inactive.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnBluetooth_Inactive.PrinterGroup_Name = null;
            this.btnBluetooth_Inactive.SupportedPrinter = null;
            this.btnBluetooth_Inactive.SuppressSelect = false;
            this.btnBluetooth_Inactive.SuppressUpdate = false;
            this.btnBluetooth_Inactive.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnBluetooth_Inactive.TextCorrection = 0;
            this.btnBluetooth_Inactive.UpdateEnabled = true;
            this.btnBluetooth_Inactive.UseMouseOver = false;
            this.btnBluetooth_Inactive.UseVisualStyleBackColor = false;
            this.btnBluetooth_Inactive.VersionKey = null;
            this.btnBluetooth_Inactive.ViewMode = default(ac.Controls.ViewMode);
            this.btnBluetooth_Inactive.Click += new System.EventHandler(this.btnBluetooth_Inactive_Click);
            // 
            // txtBluetoothName
            //
            this.txtBluetoothName.AcceptsReturn = true;
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.BackColor = System.Drawing.Color.White;
            this.txtBluetoothName.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // lblBluetoothError
            // 
            resources.ApplyResources(this.lblBluetoothError, "lblBluetoothError");
            this.lblBluetoothError.Name = "lblBluetoothError";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // tabQRCode
            // 
            this.tabQRCode.Controls.Add(this.txtQRCODE_IP_PORT);
            this.tabQRCode.Controls.Add(this.rbScannerTCPIP);
            this.tabQRCode.Controls.Add(this.rbScanner_Serial);
            this.tabQRCode.Controls.Add(this.btnQRCode_Active);
            this.tabQRCode.Controls.Add(this.btnQRCode_Inactive);
            this.tabQRCode.Controls.Add(this.btnSelectDocumentStorage);
            this.tabQRCode.Controls.Add(this.txtDocumentStorage);
            this.tabQRCode.Controls.Add(this.lblDocumentStorage);
            this.tabQRCode.Controls.Add(this.lblScannerSettings);
            this.tabQRCode.Controls.Add(this.cbParity);
            this.tabQRCode.Controls.Add(this.cbFlowControl);
            this.tabQRCode.Controls.Add(this.cbStopbits);
            this.tabQRCode.Controls.Add(this.cbDatabits);
            this.tabQRCode.Controls.Add(this.cbPort);
            this.tabQRCode.Controls.Add(this.cbBaudrate);
            this.tabQRCode.Controls.Add(this.lblParity);
            this.tabQRCode.Controls.Add(this.lblFlussteuerung);
            this.tabQRCode.Controls.Add(this.lblStopbits);
            this.tabQRCode.Controls.Add(this.lblDatenbits);
            this.tabQRCode.Controls.Add(this.lblAnschluss);
            this.tabQRCode.Controls.Add(this.lblBaudrate);
            resources.ApplyResources(this.tabQRCode, "tabQRCode");
            this.tabQRCode.Name = "tabQRCode";
            this.tabQRCode.UseVisualStyleBackColor = true;
            // 
            // txtQRCODE_IP_PORT
            // 
            this.txtQRCODE_IP_PORT.AcceptsReturn = true;
            resources.ApplyResources(this.txtQRCODE_IP_PORT, "txtQRCODE_IP_PORT");
            this.txtQRCODE_IP_PORT.BackColor = System.Drawing.Color.White;
            this.txtQRCODE_IP_PORT.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtQRCODE_IP_PORT.Name = "txtQRCODE_IP_PORT";
            // 
            // rbScannerTCPIP
            // 
            resources.ApplyResources(this.rbScannerTCPIP, "rbScannerTCPIP");
            this.rbScannerTCPIP.Name = "rbScannerTCPIP";
            this.rbScannerTCPIP.TabStop = true;
            this.rbScannerTCPIP.UseVisualStyleBackColor = true;
            // 
            // rbScanner_Serial
            // 
            resources.ApplyResources(this.rbScanner_Serial, "rbScanner_Serial");
            this.rbScanner_Serial.Name = "rbScanner_Serial";
            this.rbScanner_Serial.TabStop = true;
            this.rbScanner_Serial.UseVisualStyleBackColor = true;
            // 
            // btnQRCode_Active
            // 
            this.btnQRCode_Active.BackColor = System.Drawing.Color.Transparent;
            this.btnQRCode_Active.ButtonImage = null;
            this.btnQRCode_Active.ButtonText = "Aktiv";
            this.btnQRCode_Active.CanGetFocus = true;
            this.btnQRCode_Active.CenterText = true;
            this.btnQRCode_Active.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnQRCode_Active.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQRCode_Active.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnQRCode_Active.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnQRCode_Active.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnQRCode_Active.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnQRCode_Active.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnQRCode_Active.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnQRCode_Active.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.btnQRCode_Active, "btnQRCode_Active");
            this.btnQRCode_Active.CornerRadius = 12;
            this.btnQRCode_Active.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQRCode_Active.DriverAssignmentKeys = null;
            this.btnQRCode_Active.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Active.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Active.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Active.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Active.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnQRCode_Active.GradientPosition = 0.4F;
            this.btnQRCode_Active.ImageAboveText = false;
            this.btnQRCode_Active.IsAutoSizing = false;
            this.btnQRCode_Active.IsSelectable = true;
            this.btnQRCode_Active.IsSelected = false;
            this.btnQRCode_Active.LoggingEnabled = true;
            this.btnQRCode_Active.MirrorImage = false;
            this.btnQRCode_Active.Name = "btnQRCode_Active";
            this.btnQRCode_Active.Password_Category = null;
            this.btnQRCode_Active.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnQRCode_Active.Password_Name = null;
            this.btnQRCode_Active.PrinterGroup_Category = null;
            this.btnQRCode_Active.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnQRCode_Active.PrinterGroup_Name = null;
            this.btnQRCode_Active.SupportedPrinter = null;
            this.btnQRCode_Active.SuppressSelect = false;
            this.btnQRCode_Active.SuppressUpdate = false;
            this.btnQRCode_Active.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnQRCode_Active.TextCorrection = 0;
            this.btnQRCode_Active.UpdateEnabled = true;
            this.btnQRCode_Active.UseMouseOver = false;
            this.btnQRCode_Active.UseVisualStyleBackColor = false;
            this.btnQRCode_Active.VersionKey = null;
            this.btnQRCode_Active.ViewMode = default(ac.Controls.ViewMode);
            this.btnQRCode_Active.Click += new System.EventHandler(this.btnQRCode_Active_Click);
            // 
            // btnQRCode_Inactive
            // 
            this.btnQRCode_Inactive.BackColor = System.Drawing.Color.Transparent;
            this.btnQRCode_Inactive.ButtonImage = null;
            this.btnQRCode_Inactive.ButtonText = "Inaktiv";
            this.btnQRCode_Inactive.CanGetFocus = true;
            this.btnQRCode_Inactive.CenterText = true;
            this.btnQRCode_Inactive.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnQRCode_Inactive.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQRCode_Inactive.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnQRCode_Inactive.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnQRCode_Inactive.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnQRCode_Inactive.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnQRCode_Inactive.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnQRCode_Inactive.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnQRCode_Inactive.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.btnQRCode_Inactive, "btnQRCode_Inactive");
            this.btnQRCode_Inactive.CornerRadius = 12;
            this.btnQRCode_Inactive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQRCode_Inactive.DriverAssignmentKeys = null;
            this.btnQRCode_Inactive.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Inactive.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Inactive.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Inactive.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnQRCode_Inactive.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnQRCode_Inactive.GradientPosition = 0.4F;
            this.btnQRCode_Inactive.ImageAboveText = false;
            this.btnQRCode_Inactive.IsAutoSizing = false;
            this.btnQRCode_Inactive.IsSelectable = true;
            this.btnQRCode_Inactive.IsSelected = false;
            this.btnQRCode_Inactive.LoggingEnabled = true;
            this.btnQRCode_Inactive.MirrorImage = false;
            this.btnQRCode_Inactive.Name = "btnQRCode_Inactive";
            this.btnQRCode_Inactive.Password_Category = null;
            this.btnQRCode_Inactive.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnQRCode_Inactive.Password_Name = null;
            this.btnQRCode_Inactive.PrinterGroup_Category = null;
            this.btnQRCode_Inactive.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnQRCode_Inactive.PrinterGroup_Name = null;
            this.btnQRCode_Inactive.SupportedPrinter = null;
            this.btnQRCode_Inactive.SuppressSelect = false;
            this.btnQRCode_Inactive.SuppressUpdate = false;
            this.btnQRCode_Inactive.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnQRCode_Inactive.TextCorrection = 0;
            this.btnQRCode_Inactive.UpdateEnabled = true;
            this.btnQRCode_Inactive.UseMouseOver = false;
            this.btnQRCode_Inactive.UseVisualStyleBackColor = false;
            this.btnQRCode_Inactive.VersionKey = null;
            this.btnQRCode_Inactive.ViewMode = default(ac.Controls.ViewMode);
            this.btnQRCode_Inactive.Click += new System.EventHandler(this.btnQRCode_Inactive_Click);
            // 
            // btnSelectDocumentStorage
            // 
            resources.ApplyResources(this.btnSelectDocumentStorage, "btnSelectDocumentStorage");
            this.btnSelectDocumentStorage.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectDocumentStorage.ButtonImage = null;
            this.btnSelectDocumentStorage.ButtonText = "...";
            this.btnSelectDocumentStorage.CanGetFocus = true;
            this.btnSelectDocumentStorage.CenterText = true;
            this.btnSelectDocumentStorage.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnSelectDocumentStorage.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSelectDocumentStorage.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnSelectDocumentStorage.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnSelectDocumentStorage.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnSelectDocumentStorage.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnSelectDocumentStorage.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnSelectDocumentStorage.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnSelectDocumentStorage.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnSelectDocumentStorage.CornerRadius = 12;
            this.btnSelectDocumentStorage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectDocumentStorage.DriverAssignmentKeys = null;
            this.btnSelectDocumentStorage.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSelectDocumentStorage.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSelectDocumentStorage.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSelectDocumentStorage.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSelectDocumentStorage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSelectDocumentStorage.GradientPosition = 0.4F;
            this.btnSelectDocumentStorage.ImageAboveText = false;
            this.btnSelectDocumentStorage.IsAutoSizing = false;
            this.btnSelectDocumentStorage.IsSelectable = false;
            this.btnSelectDocumentStorage.IsSelected = false;
            this.btnSelectDocumentStorage.LoggingEnabled = true;
            this.btnSelectDocumentStorage.MirrorImage = false;
            this.btnSelectDocumentStorage.Name = "btnSelectDocumentStorage";
            this.btnSelectDocumentStorage.Password_Category = null;
            this.btnSelectDocumentStorage.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSelectDocumentStorage.Password_Name = null;
            this.btnSelectDocumentStorage.PrinterGroup_Category = null;
            this.btnSelectDocumentStorage.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSelectDocumentStorage.PrinterGroup_Name = null;
            this.btnSelectDocumentStorage.SupportedPrinter = null;
            this.btnSelectDocumentStorage.SuppressSelect = false;
            this.btnSelectDocumentStorage.SuppressUpdate = false;
            this.btnSelectDocumentStorage.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnSelectDocumentStorage.TextCorrection = 0;
            this.btnSelectDocumentStorage.UpdateEnabled = true;
            this.btnSelectDocumentStorage.UseMouseOver = false;
            this.btnSelectDocumentStorage.UseVisualStyleBackColor = false;
            this.btnSelectDocumentStorage.VersionKey = null;
            this.btnSelectDocumentStorage.ViewMode = default(ac.Controls.ViewMode);
            this.btnSelectDocumentStorage.Click += new System.EventHandler(this.btnSelectDocumentStorage_Click);
            // 
            // txtDocumentStorage
            // 
            this.txtDocumentStorage.AcceptsReturn = true;
            resources.ApplyResources(this.txtDocumentStorage, "txtDocumentStorage");
            this.txtDocumentStorage.BackColor = System.Drawing.Color.White;
            this.txtDocumentStorage.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtDocumentStorage.Name = "txtDocumentStorage";
            // 
            // lblDocumentStorage
            // 
            resources.ApplyResources(this.lblDocumentStorage, "lblDocumentStorage");
            this.lblDocumentStorage.Name = "lblDocumentStorage";
            // 
            // lblScannerSettings
            // 
            resources.ApplyResources(this.lblScannerSettings, "lblScannerSettings");
            this.lblScannerSettings.Name = "lblScannerSettings";
            // 
            // cbParity
            // 
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.FormattingEnabled = true;
            this.cbParity.Items.AddRange(new object[] {
            resources.GetString("cbParity.Items"),
            resources.GetString("cbParity.Items1"),
            resources.GetString("cbParity.Items2"),
            resources.GetString("cbParity.Items3"),
            resources.GetString("cbParity.Items4")});
            resources.ApplyResources(this.cbParity, "cbParity");
            this.cbParity.Name = "cbParity";
            // 
            // cbFlowControl
            // 
            this.cbFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlowControl.FormattingEnabled = true;
            this.cbFlowControl.Items.AddRange(new object[] {
            resources.GetString("cbFlowControl.Items"),
            resources.GetString("cbFlowControl.Items1"),
            resources.GetString("cbFlowControl.Items2")});
            resources.ApplyResources(this.cbFlowControl, "cbFlowControl");
            this.cbFlowControl.Name = "cbFlowControl";
            // 
            // cbStopbits
            // 
            this.cbStopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStopbits.FormattingEnabled = true;
            this.cbStopbits.Items.AddRange(new object[] {
            resources.GetString("cbStopbits.Items"),
            resources.GetString("cbStopbits.Items1"),
            resources.GetString("cbStopbits.Items2")});
            resources.ApplyResources(this.cbStopbits, "cbStopbits");
            this.cbStopbits.Name = "cbStopbits";
            // 
            // cbDatabits
            // 
            this.cbDatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDatabits.FormattingEnabled = true;
            this.cbDatabits.Items.AddRange(new object[] {
            resources.GetString("cbDatabits.Items"),
            resources.GetString("cbDatabits.Items1"),
            resources.GetString("cbDatabits.Items2"),
            resources.GetString("cbDatabits.Items3"),
            resources.GetString("cbDatabits.Items4")});
            resources.ApplyResources(this.cbDatabits, "cbDatabits");
            this.cbDatabits.Name = "cbDatabits";
            // 
            // cbPort
            // 
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPort.FormattingEnabled = true;
            this.cbPort.Items.AddRange(new object[] {
            resources.GetString("cbPort.Items"),
            resources.GetString("cbPort.Items1"),
            resources.GetString("cbPort.Items2"),
            resources.GetString("cbPort.Items3"),
            resources.GetString("cbPort.Items4"),
            resources.GetString("cbPort.Items5"),
            resources.GetString("cbPort.Items6"),
            resources.GetString("cbPort.Items7"),
            resources.GetString("cbPort.Items8"),
            resources.GetString("cbPort.Items9"),
            resources.GetString("cbPort.Items10"),
            resources.GetString("cbPort.Items11"),
            resources.GetString("cbPort.Items12"),
            resources.GetString("cbPort.Items13"),
            resources.GetString("cbPort.Items14"),
            resources.GetString("cbPort.Items15")});
            resources.ApplyResources(this.cbPort, "cbPort");
            this.cbPort.Name = "cbPort";
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudrate.FormattingEnabled = true;
            this.cbBaudrate.Items.AddRange(new object[] {
            resources.GetString("cbBaudrate.Items"),
            resources.GetString("cbBaudrate.Items1"),
            resources.GetString("cbBaudrate.Items2"),
            resources.GetString("cbBaudrate.Items3"),
            resources.GetString("cbBaudrate.Items4")});
            resources.ApplyResources(this.cbBaudrate, "cbBaudrate");
            this.cbBaudrate.Name = "cbBaudrate";
            // 
            // lblParity
            // 
            resources.ApplyResources(this.lblParity, "lblParity");
            this.lblParity.Name = "lblParity";
            // 
            // lblFlussteuerung
            // 
            resources.ApplyResources(this.lblFlussteuerung, "lblFlussteuerung");
            this.lblFlussteuerung.Name = "lblFlussteuerung";
            // 
            // lblStopbits
            // 
            resources.ApplyResources(this.lblStopbits, "lblStopbits");
            this.lblStopbits.Name = "lblStopbits";
            // 
            // lblDatenbits
            // 
            resources.ApplyResources(this.lblDatenbits, "lblDatenbits");
            this.lblDatenbits.Name = "lblDatenbits";
            // 
            // lblAnschluss
            // 
            resources.ApplyResources(this.lblAnschluss, "lblAnschluss");
            this.lblAnschluss.Name = "lblAnschluss";
            // 
            // lblBaudrate
            // 
            resources.ApplyResources(this.lblBaudrate, "lblBaudrate");
            this.lblBaudrate.Name = "lblBaudrate";
            // 
            // MasterKeyboard
            // 
            resources.ApplyResources(this.MasterKeyboard, "MasterKeyboard");
            this.MasterKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.MasterKeyboard.CharsetIndex = 0;
            this.MasterKeyboard.Name = "MasterKeyboard";
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonText = "Übernehmen";
            this.cmdApply.CanGetFocus = false;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = default(ac.Controls.ViewMode);
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // titleButton
            // 
            this.titleButton.BackColor = System.Drawing.Color.Transparent;
            this.titleButton.ButtonImage = null;
            this.titleButton.ButtonText = "Einstellungen";
            this.titleButton.CanGetFocus = true;
            this.titleButton.CenterText = true;
            this.titleButton.Color = System.Drawing.SystemColors.ActiveCaption;
            this.titleButton.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.titleButton.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.titleButton.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.titleButton.Color_Hover = System.Drawing.SystemColors.ActiveCaption;
            this.titleButton.Color_Selected = System.Drawing.SystemColors.ActiveCaption;
            this.titleButton.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.titleButton.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.titleButton.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.titleButton, "titleButton");
            this.titleButton.CornerRadius = 12;
            this.titleButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.titleButton.DriverAssignmentKeys = null;
            this.titleButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.titleButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.titleButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.titleButton.GradientPosition = 0.4F;
            this.titleButton.ImageAboveText = false;
            this.titleButton.IsAutoSizing = false;
            this.titleButton.IsSelectable = false;
            this.titleButton.IsSelected = false;
            this.titleButton.LoggingEnabled = true;
            this.titleButton.MirrorImage = false;
            this.titleButton.Name = "titleButton";
            this.titleButton.Password_Category = null;
            this.titleButton.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.Password_Name = null;
            this.titleButton.PrinterGroup_Category = null;
            this.titleButton.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.PrinterGroup_Name = null;
            this.titleButton.SupportedPrinter = null;
            this.titleButton.SuppressSelect = false;
            this.titleButton.SuppressUpdate = false;
            this.titleButton.TextColor = System.Drawing.Color.White;
            this.titleButton.TextCorrection = 0;
            this.titleButton.UpdateEnabled = true;
            this.titleButton.UseMouseOver = false;
            this.titleButton.UseVisualStyleBackColor = false;
            this.titleButton.VersionKey = null;
            this.titleButton.ViewMode = default(ac.Controls.ViewMode);
            // 
            // btnKeyboard
            // 
            resources.ApplyResources(this.btnKeyboard, "btnKeyboard");
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackImage = global::ac.aControl.Properties.Resources._001_24;
            this.btnKeyboard.ButtonImage = global::ac.aControl.Properties.Resources._001_24;
            this.btnKeyboard.ButtonText = "Keyboard";
            this.btnKeyboard.CanGetFocus = true;
            this.btnKeyboard.CenterText = true;
            this.btnKeyboard.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnKeyboard.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnKeyboard.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnKeyboard.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnKeyboard.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnKeyboard.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnKeyboard.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnKeyboard.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnKeyboard.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnKeyboard.CornerRadius = 12;
            this.btnKeyboard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKeyboard.DriverAssignmentKeys = null;
            this.btnKeyboard.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnKeyboard.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnKeyboard.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnKeyboard.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnKeyboard.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnKeyboard.GradientPosition = 0.4F;
            this.btnKeyboard.ImageAboveText = false;
            this.btnKeyboard.IsAutoSizing = false;
            this.btnKeyboard.IsSelectable = false;
            this.btnKeyboard.IsSelected = false;
            this.btnKeyboard.LoggingEnabled = true;
            this.btnKeyboard.MirrorImage = false;
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Password_Category = null;
            this.btnKeyboard.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnKeyboard.Password_Name = null;
            this.btnKeyboard.PrinterGroup_Category = null;
            this.btnKeyboard.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnKeyboard.PrinterGroup_Name = null;
            this.btnKeyboard.SupportedPrinter = null;
            this.btnKeyboard.SuppressSelect = false;
            this.btnKeyboard.SuppressUpdate = false;
            this.btnKeyboard.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnKeyboard.TextCorrection = 0;
            this.btnKeyboard.UpdateEnabled = true;
            this.btnKeyboard.UseMouseOver = false;
            this.btnKeyboard.UseVisualStyleBackColor = false;
            this.btnKeyboard.VersionKey = null;
            this.btnKeyboard.ViewMode = default(ac.Controls.ViewMode);
            this.btnKeyboard.Click += new System.EventHandler(this.BtnKeyboard_Click);
            this.btnKeyboard.MouseHover += new System.EventHandler(this.BtnKeyboard_MouseHover);
            // 
            // ProgramSettingsForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.titleButton);
            this.Controls.Add(this.MasterKeyboard);
            this.Name = "ProgramSettingsForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgramSettingsForm_FormClosed);
            this.Load += new System.EventHandler(this.ProgramSettingsForm_Load);
            this.pnlContent.ResumeLayout(false);
            this.tabControlSettings.ResumeLayout(false);
            this.tabPaths.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabExtPrograms.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabLog.ResumeLayout(false);
            this.pnlLog.ResumeLayout(false);
            this.pnlLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMaxSize)).EndInit();
            this.tabModus.ResumeLayout(false);
            this.tabConfigurations.ResumeLayout(false);
            this.tabMode.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tabSystem.ResumeLayout(false);
            this.pnlSystem.ResumeLayout(false);
            this.pnlSystem.PerformLayout();
            this.tabEthernet.ResumeLayout(false);
            this.pnlNetworkCards.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.tabVariables.ResumeLayout(false);
            this.tabNTP.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabWIFI.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabLDAP.ResumeLayout(false);
            this.pnlLDAP.ResumeLayout(false);
            this.pnlLDAP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterActive)).EndInit();
            this.tabDB.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabParser.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnlFileParser.ResumeLayout(false);
            this.pnlFileParser.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabWebservice.ResumeLayout(false);
            this.pnlWebService.ResumeLayout(false);
            this.pnlWebService.PerformLayout();
            this.tabBluetooth.ResumeLayout(false);
            this.tabBluetooth.PerformLayout();
            this.tabQRCode.ResumeLayout(false);
            this.tabQRCode.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
