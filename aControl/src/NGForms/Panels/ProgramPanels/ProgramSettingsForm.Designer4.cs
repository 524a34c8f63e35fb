namespace ac.aControl.NGForms.Panels.ProgramPanels
{
	partial class ProgramSettingsForm
	{
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramSettingsForm));
            this.btnDBActive.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnDBActive.GradientPosition = 0.4F;
            this.btnDBActive.ImageAboveText = false;
            this.btnDBActive.IsAutoSizing = false;
            this.btnDBActive.IsSelectable = true;
            this.btnDBActive.IsSelected = false;
            this.btnDBActive.LoggingEnabled = true;
            this.btnDBActive.MirrorImage = false;
            this.btnDBActive.Name = "btnDBActive";
            this.btnDBActive.Password_Category = null;
            this.btnDBActive.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDBActive.Password_Name = null;
            this.btnDBActive.PrinterGroup_Category = null;
            this.btnDBActive.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDBActive.PrinterGroup_Name = null;
            this.btnDBActive.SupportedPrinter = null;
            this.btnDBActive.SuppressSelect = false;
            this.btnDBActive.SuppressUpdate = false;
            this.btnDBActive.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnDBActive.TextCorrection = 0;
            this.btnDBActive.UpdateEnabled = true;
            this.btnDBActive.UseMouseOver = false;
            this.btnDBActive.UseVisualStyleBackColor = false;
            this.btnDBActive.VersionKey = null;
            this.btnDBActive.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnDBActive.Click += new System.EventHandler(this.btnDBActive_Click);
            // 
            // btnDBInactive
            // 
            resources.ApplyResources(this.btnDBInactive, "btnDBInactive");
            this.btnDBInactive.BackColor = System.Drawing.Color.Transparent;
            this.btnDBInactive.ButtonImage = null;
            this.btnDBInactive.ButtonText = "Inaktiv";
            this.btnDBInactive.CanGetFocus = true;
            this.btnDBInactive.CenterText = true;
            this.btnDBInactive.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnDBInactive.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDBInactive.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnDBInactive.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnDBInactive.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnDBInactive.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnDBInactive.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnDBInactive.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnDBInactive.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnDBInactive.CornerRadius = 12;
            this.btnDBInactive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDBInactive.DriverAssignmentKeys = null;
            this.btnDBInactive.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDBInactive.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDBInactive.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDBInactive.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDBInactive.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnDBInactive.GradientPosition = 0.4F;
            this.btnDBInactive.ImageAboveText = false;
            this.btnDBInactive.IsAutoSizing = false;
            this.btnDBInactive.IsSelectable = true;
            this.btnDBInactive.IsSelected = false;
            this.btnDBInactive.LoggingEnabled = true;
            this.btnDBInactive.MirrorImage = false;
            this.btnDBInactive.Name = "btnDBInactive";
            this.btnDBInactive.Password_Category = null;
            this.btnDBInactive.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDBInactive.Password_Name = null;
            this.btnDBInactive.PrinterGroup_Category = null;
            this.btnDBInactive.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDBInactive.PrinterGroup_Name = null;
            this.btnDBInactive.SupportedPrinter = null;
            this.btnDBInactive.SuppressSelect = false;
            this.btnDBInactive.SuppressUpdate = false;
            this.btnDBInactive.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnDBInactive.TextCorrection = 0;
            this.btnDBInactive.UpdateEnabled = true;
            this.btnDBInactive.UseMouseOver = false;
            this.btnDBInactive.UseVisualStyleBackColor = false;
            this.btnDBInactive.VersionKey = null;
            this.btnDBInactive.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnDBInactive.Click += new System.EventHandler(this.btnDBInactive_Click);
            // 
            // txtDBConnectionString
            // 
            this.txtDBConnectionString.AcceptsReturn = true;
            resources.ApplyResources(this.txtDBConnectionString, "txtDBConnectionString");
            this.txtDBConnectionString.BackColor = System.Drawing.Color.White;
            this.txtDBConnectionString.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtDBConnectionString.Name = "txtDBConnectionString";
            // 
            // lblDBConnectionstring
            // 
            resources.ApplyResources(this.lblDBConnectionstring, "lblDBConnectionstring");
            this.lblDBConnectionstring.Name = "lblDBConnectionstring";
            // 
            // tabParser
            // 
            this.tabParser.Controls.Add(this.panel7);
            resources.ApplyResources(this.tabParser, "tabParser");
            this.tabParser.Name = "tabParser";
            this.tabParser.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pnlFileParser);
            this.panel7.Controls.Add(this.btnDelXMLLine);
            this.panel7.Controls.Add(this.btnAddXMLLine);
            this.panel7.Controls.Add(this.splitContainer2);
            this.panel7.Controls.Add(this.lvFileParser);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // pnlFileParser
            // 
            this.pnlFileParser.Controls.Add(this.ckArchive);
            this.pnlFileParser.Controls.Add(this.txtFileParserPathAvailable);
            this.pnlFileParser.Controls.Add(this.lblFileParserPath);
            this.pnlFileParser.Controls.Add(this.txtFileParserPath);
            this.pnlFileParser.Controls.Add(this.cmdFileParserPath);
            resources.ApplyResources(this.pnlFileParser, "pnlFileParser");
            this.pnlFileParser.Name = "pnlFileParser";
            // 
            // ckArchive
            // 
            resources.ApplyResources(this.ckArchive, "ckArchive");
            this.ckArchive.Name = "ckArchive";
            this.ckArchive.UseVisualStyleBackColor = true;
            // 
            // txtFileParserPathAvailable
            // 
            resources.ApplyResources(this.txtFileParserPathAvailable, "txtFileParserPathAvailable");
            this.txtFileParserPathAvailable.BackColor = System.Drawing.Color.White;
            this.txtFileParserPathAvailable.Name = "txtFileParserPathAvailable";
            this.txtFileParserPathAvailable.ReadOnly = true;
            // 
            // lblFileParserPath
            // 
            resources.ApplyResources(this.lblFileParserPath, "lblFileParserPath");
            this.lblFileParserPath.Name = "lblFileParserPath";
            // 
            // txtFileParserPath
            // 
            resources.ApplyResources(this.txtFileParserPath, "txtFileParserPath");
            this.txtFileParserPath.BackColor = System.Drawing.Color.White;
            this.txtFileParserPath.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtFileParserPath.Name = "txtFileParserPath";
            this.txtFileParserPath.Click += new System.EventHandler(this.txtFileParserPath_Click);
            // 
            // cmdFileParserPath
            // 
            resources.ApplyResources(this.cmdFileParserPath, "cmdFileParserPath");
            this.cmdFileParserPath.BackColor = System.Drawing.Color.Transparent;
            this.cmdFileParserPath.ButtonImage = null;
            this.cmdFileParserPath.ButtonText = "...";
            this.cmdFileParserPath.CanGetFocus = true;
            this.cmdFileParserPath.CenterText = true;
            this.cmdFileParserPath.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFileParserPath.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFileParserPath.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFileParserPath.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFileParserPath.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFileParserPath.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFileParserPath.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFileParserPath.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFileParserPath.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdFileParserPath.CornerRadius = 12;
            this.cmdFileParserPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFileParserPath.DriverAssignmentKeys = null;
            this.cmdFileParserPath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFileParserPath.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFileParserPath.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFileParserPath.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFileParserPath.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFileParserPath.GradientPosition = 0.4F;
            this.cmdFileParserPath.ImageAboveText = false;
            this.cmdFileParserPath.IsAutoSizing = false;
            this.cmdFileParserPath.IsSelectable = false;
            this.cmdFileParserPath.IsSelected = false;
            this.cmdFileParserPath.LoggingEnabled = true;
            this.cmdFileParserPath.MirrorImage = false;
            this.cmdFileParserPath.Name = "cmdFileParserPath";
            this.cmdFileParserPath.Password_Category = null;
            this.cmdFileParserPath.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFileParserPath.Password_Name = null;
            this.cmdFileParserPath.PrinterGroup_Category = null;
            this.cmdFileParserPath.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFileParserPath.PrinterGroup_Name = null;
            this.cmdFileParserPath.SupportedPrinter = null;
            this.cmdFileParserPath.SuppressSelect = false;
            this.cmdFileParserPath.SuppressUpdate = false;
            this.cmdFileParserPath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFileParserPath.TextCorrection = 0;
            this.cmdFileParserPath.UpdateEnabled = true;
            this.cmdFileParserPath.UseMouseOver = false;
            this.cmdFileParserPath.UseVisualStyleBackColor = false;
            this.cmdFileParserPath.VersionKey = null;
            this.cmdFileParserPath.ViewMode = ac.Controls.ViewMode.Normal;
            this.cmdFileParserPath.Click += new System.EventHandler(this.cmdFileParserPath_Click);
            // 
            // btnDelXMLLine
            // 
            resources.ApplyResources(this.btnDelXMLLine, "btnDelXMLLine");
            this.btnDelXMLLine.BackColor = System.Drawing.Color.Transparent;
            this.btnDelXMLLine.ButtonImage = null;
            this.btnDelXMLLine.ButtonText = "-";
            this.btnDelXMLLine.CanGetFocus = true;
            this.btnDelXMLLine.CenterText = true;
            this.btnDelXMLLine.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnDelXMLLine.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelXMLLine.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnDelXMLLine.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnDelXMLLine.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnDelXMLLine.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnDelXMLLine.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnDelXMLLine.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnDelXMLLine.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnDelXMLLine.CornerRadius = 12;
            this.btnDelXMLLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelXMLLine.DriverAssignmentKeys = null;
            this.btnDelXMLLine.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDelXMLLine.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDelXMLLine.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDelXMLLine.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDelXMLLine.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnDelXMLLine.GradientPosition = 0.4F;
            this.btnDelXMLLine.ImageAboveText = false;
            this.btnDelXMLLine.IsAutoSizing = false;
            this.btnDelXMLLine.IsSelectable = false;
            this.btnDelXMLLine.IsSelected = false;
            this.btnDelXMLLine.LoggingEnabled = true;
            this.btnDelXMLLine.MirrorImage = false;
            this.btnDelXMLLine.Name = "btnDelXMLLine";
            this.btnDelXMLLine.Password_Category = null;
            this.btnDelXMLLine.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDelXMLLine.Password_Name = null;
            this.btnDelXMLLine.PrinterGroup_Category = null;
            this.btnDelXMLLine.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDelXMLLine.PrinterGroup_Name = null;
            this.btnDelXMLLine.SupportedPrinter = null;
            this.btnDelXMLLine.SuppressSelect = false;
            this.btnDelXMLLine.SuppressUpdate = false;
            this.btnDelXMLLine.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnDelXMLLine.TextCorrection = 0;
            this.btnDelXMLLine.UpdateEnabled = true;
            this.btnDelXMLLine.UseMouseOver = false;
            this.btnDelXMLLine.UseVisualStyleBackColor = false;
            this.btnDelXMLLine.VersionKey = null;
            this.btnDelXMLLine.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnDelXMLLine.Click += new System.EventHandler(this.BtnDelXMLLine_Click);
            // 
            // btnAddXMLLine
            // 
            resources.ApplyResources(this.btnAddXMLLine, "btnAddXMLLine");
            this.btnAddXMLLine.BackColor = System.Drawing.Color.Transparent;
            this.btnAddXMLLine.ButtonImage = null;
            this.btnAddXMLLine.ButtonText = "+";
            this.btnAddXMLLine.CanGetFocus = true;
            this.btnAddXMLLine.CenterText = true;
            this.btnAddXMLLine.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnAddXMLLine.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAddXMLLine.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnAddXMLLine.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnAddXMLLine.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnAddXMLLine.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnAddXMLLine.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnAddXMLLine.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnAddXMLLine.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnAddXMLLine.CornerRadius = 12;
            this.btnAddXMLLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddXMLLine.DriverAssignmentKeys = null;
            this.btnAddXMLLine.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddXMLLine.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddXMLLine.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddXMLLine.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddXMLLine.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAddXMLLine.GradientPosition = 0.4F;
            this.btnAddXMLLine.ImageAboveText = false;
            this.btnAddXMLLine.IsAutoSizing = false;
            this.btnAddXMLLine.IsSelectable = false;
            this.btnAddXMLLine.IsSelected = false;
            this.btnAddXMLLine.LoggingEnabled = true;
            this.btnAddXMLLine.MirrorImage = false;
            this.btnAddXMLLine.Name = "btnAddXMLLine";
            this.btnAddXMLLine.Password_Category = null;
            this.btnAddXMLLine.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnAddXMLLine.Password_Name = null;
            this.btnAddXMLLine.PrinterGroup_Category = null;
            this.btnAddXMLLine.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnAddXMLLine.PrinterGroup_Name = null;
            this.btnAddXMLLine.SupportedPrinter = null;
            this.btnAddXMLLine.SuppressSelect = false;
            this.btnAddXMLLine.SuppressUpdate = false;
            this.btnAddXMLLine.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnAddXMLLine.TextCorrection = 0;
            this.btnAddXMLLine.UpdateEnabled = true;
            this.btnAddXMLLine.UseMouseOver = false;
            this.btnAddXMLLine.UseVisualStyleBackColor = false;
            this.btnAddXMLLine.VersionKey = null;
            this.btnAddXMLLine.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnAddXMLLine.Click += new System.EventHandler(this.BtnAddXMLLine_Click);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btnChangeDataXMLPath);
            this.splitContainer2.Panel1.Controls.Add(this.ckDataXMLChangedOnly);
            this.splitContainer2.Panel1.Controls.Add(this.lblDataXML);
            this.splitContainer2.Panel1.Controls.Add(this.txtDataXMLPath);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btnChangeControlXMLPath);
            this.splitContainer2.Panel2.Controls.Add(this.lblControlXML);
            this.splitContainer2.Panel2.Controls.Add(this.txtControlXMLPath);
            // 
            // btnChangeDataXMLPath
            // 
            resources.ApplyResources(this.btnChangeDataXMLPath, "btnChangeDataXMLPath");
            this.btnChangeDataXMLPath.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeDataXMLPath.ButtonImage = null;
            this.btnChangeDataXMLPath.ButtonText = "...";
            this.btnChangeDataXMLPath.CanGetFocus = true;
            this.btnChangeDataXMLPath.CenterText = true;
            this.btnChangeDataXMLPath.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnChangeDataXMLPath.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChangeDataXMLPath.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangeDataXMLPath.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangeDataXMLPath.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnChangeDataXMLPath.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnChangeDataXMLPath.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnChangeDataXMLPath.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnChangeDataXMLPath.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnChangeDataXMLPath.CornerRadius = 12;
            this.btnChangeDataXMLPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeDataXMLPath.DriverAssignmentKeys = null;
            this.btnChangeDataXMLPath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeDataXMLPath.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeDataXMLPath.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeDataXMLPath.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeDataXMLPath.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnChangeDataXMLPath.GradientPosition = 0.4F;
            this.btnChangeDataXMLPath.ImageAboveText = false;
            this.btnChangeDataXMLPath.IsAutoSizing = false;
            this.btnChangeDataXMLPath.IsSelectable = false;
            this.btnChangeDataXMLPath.IsSelected = false;
            this.btnChangeDataXMLPath.LoggingEnabled = true;
            this.btnChangeDataXMLPath.MirrorImage = false;
            this.btnChangeDataXMLPath.Name = "btnChangeDataXMLPath";
            this.btnChangeDataXMLPath.Password_Category = null;
            this.btnChangeDataXMLPath.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangeDataXMLPath.Password_Name = null;
            this.btnChangeDataXMLPath.PrinterGroup_Category = null;
            this.btnChangeDataXMLPath.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangeDataXMLPath.PrinterGroup_Name = null;
            this.btnChangeDataXMLPath.SupportedPrinter = null;
            this.btnChangeDataXMLPath.SuppressSelect = false;
            this.btnChangeDataXMLPath.SuppressUpdate = false;
            this.btnChangeDataXMLPath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnChangeDataXMLPath.TextCorrection = 0;
            this.btnChangeDataXMLPath.UpdateEnabled = true;
            this.btnChangeDataXMLPath.UseMouseOver = false;
            this.btnChangeDataXMLPath.UseVisualStyleBackColor = false;
            this.btnChangeDataXMLPath.VersionKey = null;
            this.btnChangeDataXMLPath.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnChangeDataXMLPath.Click += new System.EventHandler(this.BtnChangeDataXMLPath_Click);
            // 
            // ckDataXMLChangedOnly
            // 
            resources.ApplyResources(this.ckDataXMLChangedOnly, "ckDataXMLChangedOnly");
            this.ckDataXMLChangedOnly.Name = "ckDataXMLChangedOnly";
            this.ckDataXMLChangedOnly.UseVisualStyleBackColor = true;
            // 
            // lblDataXML
            // 
            resources.ApplyResources(this.lblDataXML, "lblDataXML");
            this.lblDataXML.Name = "lblDataXML";
            // 
            // txtDataXMLPath
            // 
            this.txtDataXMLPath.AcceptsReturn = true;
            resources.ApplyResources(this.txtDataXMLPath, "txtDataXMLPath");
            this.txtDataXMLPath.BackColor = System.Drawing.Color.White;
            this.txtDataXMLPath.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtDataXMLPath.Name = "txtDataXMLPath";
            this.txtDataXMLPath.TextChanged += new System.EventHandler(this.TxtDataXMLPath_TextChanged);
            // 
            // btnChangeControlXMLPath
            // 
            resources.ApplyResources(this.btnChangeControlXMLPath, "btnChangeControlXMLPath");
            this.btnChangeControlXMLPath.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeControlXMLPath.ButtonImage = null;
            this.btnChangeControlXMLPath.ButtonText = "...";
            this.btnChangeControlXMLPath.CanGetFocus = true;
            this.btnChangeControlXMLPath.CenterText = true;
            this.btnChangeControlXMLPath.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnChangeControlXMLPath.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChangeControlXMLPath.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangeControlXMLPath.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangeControlXMLPath.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnChangeControlXMLPath.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnChangeControlXMLPath.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnChangeControlXMLPath.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnChangeControlXMLPath.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnChangeControlXMLPath.CornerRadius = 12;
            this.btnChangeControlXMLPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeControlXMLPath.DriverAssignmentKeys = null;
            this.btnChangeControlXMLPath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeControlXMLPath.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeControlXMLPath.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeControlXMLPath.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnChangeControlXMLPath.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnChangeControlXMLPath.GradientPosition = 0.4F;
            this.btnChangeControlXMLPath.ImageAboveText = false;
            this.btnChangeControlXMLPath.IsAutoSizing = false;
            this.btnChangeControlXMLPath.IsSelectable = false;
            this.btnChangeControlXMLPath.IsSelected = false;
            this.btnChangeControlXMLPath.LoggingEnabled = true;
            this.btnChangeControlXMLPath.MirrorImage = false;
            this.btnChangeControlXMLPath.Name = "btnChangeControlXMLPath";
            this.btnChangeControlXMLPath.Password_Category = null;
            this.btnChangeControlXMLPath.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangeControlXMLPath.Password_Name = null;
            this.btnChangeControlXMLPath.PrinterGroup_Category = null;
            this.btnChangeControlXMLPath.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangeControlXMLPath.PrinterGroup_Name = null;
            this.btnChangeControlXMLPath.SupportedPrinter = null;
            this.btnChangeControlXMLPath.SuppressSelect = false;
            this.btnChangeControlXMLPath.SuppressUpdate = false;
            this.btnChangeControlXMLPath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnChangeControlXMLPath.TextCorrection = 0;
            this.btnChangeControlXMLPath.UpdateEnabled = true;
            this.btnChangeControlXMLPath.UseMouseOver = false;
            this.btnChangeControlXMLPath.UseVisualStyleBackColor = false;
            this.btnChangeControlXMLPath.VersionKey = null;
            this.btnChangeControlXMLPath.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnChangeControlXMLPath.Click += new System.EventHandler(this.BtnChangeControlXMLPath_Click);
            // 
            // lblControlXML
            // 
            resources.ApplyResources(this.lblControlXML, "lblControlXML");
            this.lblControlXML.Name = "lblControlXML";
            // 
            // txtControlXMLPath
            // 
            this.txtControlXMLPath.AcceptsReturn = true;
            resources.ApplyResources(this.txtControlXMLPath, "txtControlXMLPath");
            this.txtControlXMLPath.BackColor = System.Drawing.Color.White;
            this.txtControlXMLPath.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtControlXMLPath.Name = "txtControlXMLPath";
            this.txtControlXMLPath.TextChanged += new System.EventHandler(this.TxtControlXMLPath_TextChanged);
            // 
            // lvFileParser
            // 
            resources.ApplyResources(this.lvFileParser, "lvFileParser");
            this.lvFileParser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvFileParser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colControlXML,
            this.colDataXML});
            this.lvFileParser.FullRowSelect = true;
            this.lvFileParser.GridLines = true;
            this.lvFileParser.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvFileParser.HideSelection = false;
            this.lvFileParser.MultiSelect = false;
            this.lvFileParser.Name = "lvFileParser";
            this.lvFileParser.Scrollable = false;
            this.lvFileParser.UseCompatibleStateImageBehavior = false;
            this.lvFileParser.View = System.Windows.Forms.View.Details;
            this.lvFileParser.SelectedIndexChanged += new System.EventHandler(this.LvFileParser_SelectedIndexChanged);
            // 
            // colControlXML
            // 
            resources.ApplyResources(this.colControlXML, "colControlXML");
            // 
            // colDataXML
            // 
            resources.ApplyResources(this.colDataXML, "colDataXML");
            // 
            // tabWebservice
            // 
            this.tabWebservice.Controls.Add(this.pnlWebService);
            resources.ApplyResources(this.tabWebservice, "tabWebservice");
            this.tabWebservice.Name = "tabWebservice";
            this.tabWebservice.UseVisualStyleBackColor = true;
            // 
            // pnlWebService
            // 
            this.pnlWebService.Controls.Add(this.ckOPCUA);
            this.pnlWebService.Controls.Add(this.btnWebservice_Active);
            this.pnlWebService.Controls.Add(this.btnWebservice_Inactive);
            this.pnlWebService.Controls.Add(this.btnLicense);
            this.pnlWebService.Controls.Add(this.txtWebServicePath);
            this.pnlWebService.Controls.Add(this.lblWS);
            this.pnlWebService.Controls.Add(this.lblRS);
            this.pnlWebService.Controls.Add(this.cmdRestServicePath);
            this.pnlWebService.Controls.Add(this.txtRestServicePathAvailable);
            this.pnlWebService.Controls.Add(this.btnCalDel);
            this.pnlWebService.Controls.Add(this.txtWebServicePathAvailable);
            this.pnlWebService.Controls.Add(this.btnCalAdd);
            this.pnlWebService.Controls.Add(this.txtOPCUA_Url);
            this.pnlWebService.Controls.Add(this.txtRestServicePath);
            this.pnlWebService.Controls.Add(this.lblLicenses);
            this.pnlWebService.Controls.Add(this.lblCALs);
            this.pnlWebService.Controls.Add(this.cmdWebServicePath);
            resources.ApplyResources(this.pnlWebService, "pnlWebService");
            this.pnlWebService.Name = "pnlWebService";
            // 
            // ckOPCUA
            // 
            resources.ApplyResources(this.ckOPCUA, "ckOPCUA");
            this.ckOPCUA.Name = "ckOPCUA";
            this.ckOPCUA.UseVisualStyleBackColor = true;
            this.ckOPCUA.CheckedChanged += new System.EventHandler(this.ckOPCUA_CheckedChanged);
            // 
            // btnWebservice_Active
            // 
            resources.ApplyResources(this.btnWebservice_Active, "btnWebservice_Active");
            this.btnWebservice_Active.BackColor = System.Drawing.Color.Transparent;
            this.btnWebservice_Active.ButtonImage = null;
            this.btnWebservice_Active.ButtonText = "Aktiv";
            this.btnWebservice_Active.CanGetFocus = true;
            this.btnWebservice_Active.CenterText = true;
            this.btnWebservice_Active.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnWebservice_Active.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnWebservice_Active.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnWebservice_Active.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnWebservice_Active.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnWebservice_Active.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnWebservice_Active.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnWebservice_Active.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnWebservice_Active.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnWebservice_Active.CornerRadius = 12;
            this.btnWebservice_Active.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWebservice_Active.DriverAssignmentKeys = null;
            this.btnWebservice_Active.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Active.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Active.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Active.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Active.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnWebservice_Active.GradientPosition = 0.4F;
            this.btnWebservice_Active.ImageAboveText = false;
            this.btnWebservice_Active.IsAutoSizing = false;
            this.btnWebservice_Active.IsSelectable = true;
            this.btnWebservice_Active.IsSelected = false;
            this.btnWebservice_Active.LoggingEnabled = true;
            this.btnWebservice_Active.MirrorImage = false;
            this.btnWebservice_Active.Name = "btnWebservice_Active";
            this.btnWebservice_Active.Password_Category = null;
            this.btnWebservice_Active.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnWebservice_Active.Password_Name = null;
            this.btnWebservice_Active.PrinterGroup_Category = null;
            this.btnWebservice_Active.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnWebservice_Active.PrinterGroup_Name = null;
            this.btnWebservice_Active.SupportedPrinter = null;
            this.btnWebservice_Active.SuppressSelect = false;
            this.btnWebservice_Active.SuppressUpdate = false;
            this.btnWebservice_Active.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnWebservice_Active.TextCorrection = 0;
            this.btnWebservice_Active.UpdateEnabled = true;
            this.btnWebservice_Active.UseMouseOver = false;
            this.btnWebservice_Active.UseVisualStyleBackColor = false;
            this.btnWebservice_Active.VersionKey = null;
            this.btnWebservice_Active.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnWebservice_Active.Click += new System.EventHandler(this.btnWebservice_Active_Click);
            // 
            // btnWebservice_Inactive
            // 
            resources.ApplyResources(this.btnWebservice_Inactive, "btnWebservice_Inactive");
            this.btnWebservice_Inactive.BackColor = System.Drawing.Color.Transparent;
            this.btnWebservice_Inactive.ButtonImage = null;
            this.btnWebservice_Inactive.ButtonText = "Inaktiv";
            this.btnWebservice_Inactive.CanGetFocus = true;
            this.btnWebservice_Inactive.CenterText = true;
            this.btnWebservice_Inactive.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnWebservice_Inactive.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnWebservice_Inactive.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnWebservice_Inactive.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnWebservice_Inactive.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnWebservice_Inactive.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnWebservice_Inactive.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnWebservice_Inactive.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnWebservice_Inactive.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnWebservice_Inactive.CornerRadius = 12;
            this.btnWebservice_Inactive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWebservice_Inactive.DriverAssignmentKeys = null;
            this.btnWebservice_Inactive.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Inactive.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Inactive.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Inactive.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnWebservice_Inactive.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnWebservice_Inactive.GradientPosition = 0.4F;
            this.btnWebservice_Inactive.ImageAboveText = false;
            this.btnWebservice_Inactive.IsAutoSizing = false;
            this.btnWebservice_Inactive.IsSelectable = true;
            this.btnWebservice_Inactive.IsSelected = false;
            this.btnWebservice_Inactive.LoggingEnabled = true;
            this.btnWebservice_Inactive.MirrorImage = false;
            this.btnWebservice_Inactive.Name = "btnWebservice_Inactive";
            this.btnWebservice_Inactive.Password_Category = null;
            this.btnWebservice_Inactive.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnWebservice_Inactive.Password_Name = null;
            this.btnWebservice_Inactive.PrinterGroup_Category = null;
            this.btnWebservice_Inactive.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnWebservice_Inactive.PrinterGroup_Name = null;
            this.btnWebservice_Inactive.SupportedPrinter = null;
            this.btnWebservice_Inactive.SuppressSelect = false;
            this.btnWebservice_Inactive.SuppressUpdate = false;
            this.btnWebservice_Inactive.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnWebservice_Inactive.TextCorrection = 0;
            this.btnWebservice_Inactive.UpdateEnabled = true;
            this.btnWebservice_Inactive.UseMouseOver = false;
            this.btnWebservice_Inactive.UseVisualStyleBackColor = false;
            this.btnWebservice_Inactive.VersionKey = null;
            this.btnWebservice_Inactive.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnWebservice_Inactive.Click += new System.EventHandler(this.btnWebservice_Inactive_Click);
            // 
            // btnLicense
            // 
            resources.ApplyResources(this.btnLicense, "btnLicense");
            this.btnLicense.BackColor = System.Drawing.Color.Transparent;
            this.btnLicense.BackImage = ((System.Drawing.Image)(resources.GetObject("btnLicense.BackImage")));
            this.btnLicense.ButtonImage = ((System.Drawing.Image)(resources.GetObject("btnLicense.ButtonImage")));
            this.btnLicense.ButtonText = "";
            this.btnLicense.CanGetFocus = true;
            this.btnLicense.CenterText = true;
            this.btnLicense.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnLicense.Color_Border = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnLicense.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnLicense.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnLicense.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnLicense.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnLicense.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnLicense.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnLicense.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnLicense.CornerRadius = 12;
            this.btnLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLicense.DriverAssignmentKeys = null;
            this.btnLicense.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnLicense.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnLicense.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnLicense.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnLicense.GradientPosition = 0.4F;
            this.btnLicense.ImageAboveText = false;
            this.btnLicense.IsAutoSizing = true;
            this.btnLicense.IsSelectable = false;
            this.btnLicense.IsSelected = false;
            this.btnLicense.LoggingEnabled = true;
            this.btnLicense.MirrorImage = false;
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Password_Category = null;
            this.btnLicense.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnLicense.Password_Name = null;
            this.btnLicense.PrinterGroup_Category = null;
            this.btnLicense.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnLicense.PrinterGroup_Name = null;
            this.btnLicense.SupportedPrinter = null;
            this.btnLicense.SuppressSelect = false;
            this.btnLicense.SuppressUpdate = false;
            this.btnLicense.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnLicense.TextCorrection = 0;
            this.btnLicense.UpdateEnabled = true;
            this.btnLicense.UseMouseOver = false;
            this.btnLicense.UseVisualStyleBackColor = false;
            this.btnLicense.VersionKey = null;
            this.btnLicense.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // txtWebServicePath
            // 
            resources.ApplyResources(this.txtWebServicePath, "txtWebServicePath");
            this.txtWebServicePath.BackColor = System.Drawing.Color.White;
            this.txtWebServicePath.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtWebServicePath.Name = "txtWebServicePath";
            this.txtWebServicePath.ReadOnly = true;
            this.txtWebServicePath.Click += new System.EventHandler(this.txtWebServicePath_Click);
            // 
            // lblWS
            // 
            resources.ApplyResources(this.lblWS, "lblWS");
            this.lblWS.Name = "lblWS";
            // 
            // lblRS
            // 
            resources.ApplyResources(this.lblRS, "lblRS");
            this.lblRS.Name = "lblRS";
            // 
            // cmdRestServicePath
            // 
            resources.ApplyResources(this.cmdRestServicePath, "cmdRestServicePath");
            this.cmdRestServicePath.BackColor = System.Drawing.Color.Transparent;
            this.cmdRestServicePath.ButtonImage = null;
            this.cmdRestServicePath.ButtonText = "...";
            this.cmdRestServicePath.CanGetFocus = true;
            this.cmdRestServicePath.CenterText = true;
            this.cmdRestServicePath.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRestServicePath.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRestServicePath.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestServicePath.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestServicePath.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRestServicePath.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRestServicePath.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRestServicePath.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRestServicePath.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdRestServicePath.CornerRadius = 12;
            this.cmdRestServicePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRestServicePath.DriverAssignmentKeys = null;
            this.cmdRestServicePath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdRestServicePath.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdRestServicePath.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdRestServicePath.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdRestServicePath.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRestServicePath.GradientPosition = 0.4F;
            this.cmdRestServicePath.ImageAboveText = false;
            this.cmdRestServicePath.IsAutoSizing = false;
            this.cmdRestServicePath.IsSelectable = false;
            this.cmdRestServicePath.IsSelected = false;
            this.cmdRestServicePath.LoggingEnabled = true;
            this.cmdRestServicePath.MirrorImage = false;
            this.cmdRestServicePath.Name = "cmdRestServicePath";
            this.cmdRestServicePath.Password_Category = null;
            this.cmdRestServicePath.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRestServicePath.Password_Name = null;
            this.cmdRestServicePath.PrinterGroup_Category = null;
            this.cmdRestServicePath.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRestServicePath.PrinterGroup_Name = null;
            this.cmdRestServicePath.SupportedPrinter = null;
            this.cmdRestServicePath.SuppressSelect = false;
            this.cmdRestServicePath.SuppressUpdate = false;
            this.cmdRestServicePath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRestServicePath.TextCorrection = 0;
            this.cmdRestServicePath.UpdateEnabled = true;
            this.cmdRestServicePath.UseMouseOver = false;
            this.cmdRestServicePath.UseVisualStyleBackColor = false;
            this.cmdRestServicePath.VersionKey = null;
            this.cmdRestServicePath.ViewMode = ac.Controls.ViewMode.Normal;
            this.cmdRestServicePath.Click += new System.EventHandler(this.cmdRestServicePath_Click);
            // 
            // txtRestServicePathAvailable
            // 
            resources.ApplyResources(this.txtRestServicePathAvailable, "txtRestServicePathAvailable");
            this.txtRestServicePathAvailable.BackColor = System.Drawing.Color.White;
            this.txtRestServicePathAvailable.Name = "txtRestServicePathAvailable";
            this.txtRestServicePathAvailable.ReadOnly = true;
            // 
            // btnCalDel
            // 
            resources.ApplyResources(this.btnCalDel, "btnCalDel");
            this.btnCalDel.BackColor = System.Drawing.Color.Transparent;
            this.btnCalDel.BackImage = global::ac.aControl.Properties.Resources._001_02;
            this.btnCalDel.ButtonImage = global::ac.aControl.Properties.Resources._001_02;
            this.btnCalDel.ButtonText = "...";
            this.btnCalDel.CanGetFocus = true;
            this.btnCalDel.CenterText = true;
            this.btnCalDel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCalDel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCalDel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCalDel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCalDel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCalDel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCalDel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCalDel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCalDel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCalDel.CornerRadius = 12;
            this.btnCalDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalDel.DriverAssignmentKeys = null;
            this.btnCalDel.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalDel.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalDel.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalDel.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalDel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalDel.GradientPosition = 0.4F;
            this.btnCalDel.ImageAboveText = true;
            this.btnCalDel.IsAutoSizing = false;
            this.btnCalDel.IsSelectable = false;
            this.btnCalDel.IsSelected = false;
            this.btnCalDel.LoggingEnabled = true;
            this.btnCalDel.MirrorImage = false;
            this.btnCalDel.Name = "btnCalDel";
            this.btnCalDel.Password_Category = null;
            this.btnCalDel.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCalDel.Password_Name = null;
            this.btnCalDel.PrinterGroup_Category = null;
            this.btnCalDel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCalDel.PrinterGroup_Name = null;
            this.btnCalDel.SupportedPrinter = null;
            this.btnCalDel.SuppressSelect = false;
            this.btnCalDel.SuppressUpdate = false;
            this.btnCalDel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCalDel.TextCorrection = 0;
            this.btnCalDel.UpdateEnabled = true;
            this.btnCalDel.UseMouseOver = false;
            this.btnCalDel.UseVisualStyleBackColor = false;
            this.btnCalDel.VersionKey = null;
            this.btnCalDel.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnCalDel.Click += new System.EventHandler(this.BtnCalDel_Click);
            // 
            // txtWebServicePathAvailable
            // 
            resources.ApplyResources(this.txtWebServicePathAvailable, "txtWebServicePathAvailable");
            this.txtWebServicePathAvailable.BackColor = System.Drawing.Color.White;
            this.txtWebServicePathAvailable.Name = "txtWebServicePathAvailable";
            this.txtWebServicePathAvailable.ReadOnly = true;
            // 
            // btnCalAdd
            // 
            resources.ApplyResources(this.btnCalAdd, "btnCalAdd");
            this.btnCalAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnCalAdd.BackImage = global::ac.aControl.Properties.Resources._001_01;
            this.btnCalAdd.ButtonImage = global::ac.aControl.Properties.Resources._001_01;
            this.btnCalAdd.ButtonText = "...";
            this.btnCalAdd.CanGetFocus = true;
            this.btnCalAdd.CenterText = true;
            this.btnCalAdd.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCalAdd.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCalAdd.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCalAdd.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCalAdd.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCalAdd.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCalAdd.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCalAdd.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCalAdd.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCalAdd.CornerRadius = 12;
            this.btnCalAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalAdd.DriverAssignmentKeys = null;
            this.btnCalAdd.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalAdd.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalAdd.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalAdd.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalAdd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalAdd.GradientPosition = 0.4F;
            this.btnCalAdd.ImageAboveText = true;
            this.btnCalAdd.IsAutoSizing = false;
            this.btnCalAdd.IsSelectable = false;
            this.btnCalAdd.IsSelected = false;
            this.btnCalAdd.LoggingEnabled = true;
            this.btnCalAdd.MirrorImage = false;
            this.btnCalAdd.Name = "btnCalAdd";
            this.btnCalAdd.Password_Category = null;
            this.btnCalAdd.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCalAdd.Password_Name = null;
            this.btnCalAdd.PrinterGroup_Category = null;
            this.btnCalAdd.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCalAdd.PrinterGroup_Name = null;
            this.btnCalAdd.SupportedPrinter = null;
            this.btnCalAdd.SuppressSelect = false;
            this.btnCalAdd.SuppressUpdate = false;
            this.btnCalAdd.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCalAdd.TextCorrection = 0;
            this.btnCalAdd.UpdateEnabled = true;
            this.btnCalAdd.UseMouseOver = false;
            this.btnCalAdd.UseVisualStyleBackColor = false;
            this.btnCalAdd.VersionKey = null;
            this.btnCalAdd.ViewMode = ac.Controls.ViewMode.Normal;
            this.btnCalAdd.Click += new System.EventHandler(this.BtnCalAdd_Click);
            // 
            // txtOPCUA_Url
            // 
            resources.ApplyResources(this.txtOPCUA_Url, "txtOPCUA_Url");
            this.txtOPCUA_Url.BackColor = System.Drawing.Color.White;
            this.txtOPCUA_Url.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtOPCUA_Url.Name = "txtOPCUA_Url";
            this.txtOPCUA_Url.ReadOnly = true;
            this.txtOPCUA_Url.Click += new System.EventHandler(this.txtWebServicePath_Click);
            // 
            // txtRestServicePath
            // 
            resources.ApplyResources(this.txtRestServicePath, "txtRestServicePath");
            this.txtRestServicePath.BackColor = System.Drawing.Color.White;
            this.txtRestServicePath.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtRestServicePath.Name = "txtRestServicePath";
            this.txtRestServicePath.ReadOnly = true;
            this.txtRestServicePath.Click += new System.EventHandler(this.txtWebServicePath_Click);
            // 
            // lblLicenses
            // 
            resources.ApplyResources(this.lblLicenses, "lblLicenses");
            this.lblLicenses.Name = "lblLicenses";
            // 
            // lblCALs
            // 
            resources.ApplyResources(this.lblCALs, "lblCALs");
            this.lblCALs.Name = "lblCALs";
            // 
            // cmdWebServicePath
            // 
            resources.ApplyResources(this.cmdWebServicePath, "cmdWebServicePath");
            this.cmdWebServicePath.BackColor = System.Drawing.Color.Transparent;
            this.cmdWebServicePath.ButtonImage = null;
            this.cmdWebServicePath.ButtonText = "...";
            this.cmdWebServicePath.CanGetFocus = true;
            this.cmdWebServicePath.CenterText = true;
            this.cmdWebServicePath.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdWebServicePath.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdWebServicePath.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdWebServicePath.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdWebServicePath.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdWebServicePath.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdWebServicePath.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdWebServicePath.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdWebServicePath.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdWebServicePath.CornerRadius = 12;
            this.cmdWebServicePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdWebServicePath.DriverAssignmentKeys = null;
            this.cmdWebServicePath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdWebServicePath.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdWebServicePath.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdWebServicePath.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdWebServicePath.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdWebServicePath.GradientPosition = 0.4F;
            this.cmdWebServicePath.ImageAboveText = false;
            this.cmdWebServicePath.IsAutoSizing = false;
            this.cmdWebServicePath.IsSelectable = false;
            this.cmdWebServicePath.IsSelected = false;
            this.cmdWebServicePath.LoggingEnabled = true;
            this.cmdWebServicePath.MirrorImage = false;
            this.cmdWebServicePath.Name = "cmdWebServicePath";
            this.cmdWebServicePath.Password_Category = null;
            this.cmdWebServicePath.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdWebServicePath.Password_Name = null;
            this.cmdWebServicePath.PrinterGroup_Category = null;
            this.cmdWebServicePath.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdWebServicePath.PrinterGroup_Name = null;
            this.cmdWebServicePath.SupportedPrinter = null;
            this.cmdWebServicePath.SuppressSelect = false;
            this.cmdWebServicePath.SuppressUpdate = false;
            this.cmdWebServicePath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdWebServicePath.TextCorrection = 0;
            this.cmdWebServicePath.UpdateEnabled = true;
            this.cmdWebServicePath.UseMouseOver = false;
            this.cmdWebServicePath.UseVisualStyleBackColor = false;
            this.cmdWebServicePath.VersionKey = null;
            this.cmdWebServicePath.ViewMode = ac.Controls.ViewMode.Normal;
            this.cmdWebServicePath.Click += new System.EventHandler(this.cmdWebServicePath_Click);
            // 
            // tabBluetooth
            // 
            this.tabBluetooth.Controls.Add(this.btnDisconnectBlueTooth);
            this.tabBluetooth.Controls.Add(this.btnConnectBlueTooth);
            this.tabBluetooth.Controls.Add(this.btnOpenBlueTooth);
        }
    }
}
