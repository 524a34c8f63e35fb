/*
 * Lets the user build or edit one text or barcode element of a printer format and then hands it to
 * the editor panel. The full constructor fills the combos, reads fonts from the printer driver and
 * selects defaults, which runs the selection handlers, before it settles on a plain FormatElement.
 * Element is the shared state. The type combo swaps it between TextElement and BarcodeElement,
 * setElement copies it into the controls, the combo handlers write IDs back, and clicks on the
 * read-only fields open entry screens that receive it along with this panel. The OK button passes
 * Element and EditIndex to the parent's AddElement and moves back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.Subclasses;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels
{
    internal class NewElementPanel : SubPanel
    {
        /// <summary>
        /// Receives the finished element through AddElement when OK is pressed. Only the full
        /// constructor sets it.
        /// </summary>
        private readonly EditorPanel parentPanel;
        private Label labElementType;
        private ComboBox cbType;
        private Label labDecXPos;
        private Label labDecVert;
        private TextBox txtYPosition;
        private Label labDecInhalt;
        private MaskedTextBox txtContent;
        private ComboBox cbFontID;
        private Label labDecFontID;
        private Panel panelText;
        private TextBox txtFontSize;
        private Label labDecFontSize;
        private Label labElementTextProperties;
        private Label labElementPositions;
        private Panel panelBarcode;
        private TextBox txtHeight;
        private Label labDecBarcHeight;
        private Label labElementBarcodeProperties;
        private TextBox txtLineWidth;
        private Label labDecLineWidth;
        private Label labDecID;
        private Label label1;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private TorviNor.Buttons.FlexButton fbCmbElementTyp;
        private ComboBox cbXPosition;
        /// <summary>
        /// For barcode elements the selected index itself is written to Element.ID, so the item
        /// order in the resources defines the IDs.
        /// </summary>
        internal ComboBox cbBarcodeID;
        private TorviNor.Buttons.FlexButton cmdLoadFormat;
        /// <summary>
        /// Maps a cbFontID index to the printer font id it shows.
        /// </summary>
        private readonly Hashtable _htFonts = new Hashtable();
        /// <summary>
        /// Stays -1 when the parameterless constructor is used. It is passed unchanged to
        /// AddElement.
        /// </summary>
        private readonly int EditIndex = -1;
        private IContainer components = null;

        /// <summary>
        /// Builds only the controls. No fonts are loaded and no selection handler runs, so Element,
        /// parentPanel and the X position items all stay unset.
        /// </summary>
        public NewElementPanel()
        {
            InitializeComponent();
        }

        public NewElementPanel(PrinterDriver driver, FormController formController, EditorPanel parentPanel, int EditIndex)
            : base(driver, formController)
        {
            InitializeComponent();
            // cbXPosition has no designer items, so these two are its only entries. Index 0 means
            // no fixed X, and index 1 leads to numeric entry.
            cbXPosition.Items.Add(NGResource.StrXPosItems1);
            cbXPosition.Items.Add(NGResource.StrXPosItems2);

            SetTranslation();
            LoadFonts();

            this.parentPanel = parentPanel;
            // Selecting index 0 here fires cbType_SelectedIndexChanged while Element is still
            // null, so a TextElement is built and shown. The next lines then replace it with a
            // plain FormatElement.
            cbType.SelectedIndex = 0;
            // This fires cbFontID_SelectedIndexChanged, which looks up _htFonts[0], so LoadFonts
            // must have filled the table before this line.
            cbFontID.SelectedIndex = 0;
            cbXPosition.SelectedIndex = 0;
            Element = new FormatElement();
            // X = -1 matches the first cbXPosition item selected just above.
            Element.X = -1;
            this.EditIndex = EditIndex;
        }

        /// <summary>
        /// The element being edited. A type switch or setElement replaces it, and the sub-screens
        /// opened from this panel receive this same reference.
        /// </summary>
        internal FormatElement Element { get; set; }

        private void LoadFonts()
        {
            try
            {
                if (PrinterDriver == null) return;

                var lstFonts = PrinterDriver.FontList;
                int iCount = 0;
                // Clearing drops the placeholder items from the designer resources, so combo
                // indices start at 0 together with the _htFonts keys. The table itself is not
                // cleared, and this method is only called from the constructor.
                cbFontID.Items.Clear();
                // FontList is read as flat pairs of id and name. An odd count makes lstFonts[i +
                // 1] throw, which is logged and leaves the fonts added so far.
                for (int i = 0; i < lstFonts.Count; i += 2)
                {
                    string value = lstFonts[i];
                    string name = lstFonts[i + 1];
                    // An entry with an empty id string or a negative parsed id gets no combo item
                    // and no table key.
                    if (value.Length > 0)
                    {
                        int fontId = Functions.Val(value);
                        if (fontId >= 0)
                        {
                            // Skipped entries make combo index and font id differ, so the table
                            // maps one to the other. For example, ids "0", "", "3" give items "1 #
                            // …" (0→0) and "4 # …" (1→3).
                            _htFonts.Add(iCount, fontId);
                            cbFontID.Items.Add((fontId + 1).ToString(CultureInfo.InvariantCulture) + " # " + name);
                            iCount++;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.Log(exc, "", this);
            }
        }

        /// <summary>
        /// Sets the panel title and every caption label from NGResource. label1 to label5 keep
        /// their designer text.
        /// </summary>
        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrElements;
            labElementType.Text = NGResource.StrLabElementType;
            labElementPositions.Text = NGResource.StrLabElementPositions;
            labElementBarcodeProperties.Text = NGResource.StrLabElementBarcodeProperties;
            labElementTextProperties.Text = NGResource.StrLabElementTextProperties;
            labDecInhalt.Text = NGResource.StrLabDecInhalt;
            labDecXPos.Text = NGResource.StrLabDecXPos;
            labDecVert.Text = NGResource.StrLabDecVert;
            labDecID.Text = NGResource.StrLabDecID;
            labDecLineWidth.Text = NGResource.StrLabDecLineWidth;
            labDecBarcHeight.Text = NGResource.StrLabDecBarcHeight;
            labDecFontID.Text = NGResource.StrLabDecFontID;
            labDecFontSize.Text = NGResource.StrLabDecFontSize;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the text type, and any other index is the barcode type.
            if (cbType.SelectedIndex == 0)
            {
                // An element of the matching type is kept, so its entered values survive.
                // Switching type starts a fresh element.
                if (!(Element is TextElement)) Element = new TextElement();
                panelText.Visible = true;
                panelBarcode.Visible = false;
                // Both property panels share this location, and only one of them is visible at a
                // time.
                panelText.Location = new Point(20, 285);
                // The log entry reads FormController.Printer, so this handler needs the
                // FormController set by the full constructor.
                LogManager.GetInstance().AppendLogEntry("Set Type: Text", "AppLog", FormController.Printer.PrinterName, true);
            }
            else
            {
                if (!(Element is BarcodeElement)) Element = new BarcodeElement();
                panelText.Visible = false;
                panelBarcode.Visible = true;
                panelBarcode.Location = new Point(20, 285);
                LogManager.GetInstance().AppendLogEntry("Set Type: Barcode", "AppLog", FormController.Printer.PrinterName, true);
            }
            // setElement refreshes every field from the kept or new element. For a fresh element
            // it shows the default values.
            setElement(Element);
        }

        private void txtContent_Click(object sender, EventArgs e)
        {
            // txtContent is read-only, so the content can only be changed on this separate screen,
            // which gets this panel and Element.
            FormController.SetFormScreen(new SetContentPanel(PrinterDriver, FormController, this, Element), false);
        }

        public void setElement(FormatElement element)
        {
            Element = element;
            // Setting cbType here can fire cbType_SelectedIndexChanged, which calls setElement
            // again. That inner call keeps this element because its type already matches, and it
            // does not recurse further because the index no longer changes.
            if (Element is BarcodeElement)
                cbType.SelectedIndex = 1;
            else
                cbType.SelectedIndex = 0;

            // The content box shows a variable or fixed prefix from the resources, followed by the
            // raw content.
            if (element.IsVariable)
                txtContent.Text = NGResource.StrVarType + " " + element.Content;
            else
                txtContent.Text = NGResource.StrFixedType + " " + element.Content;
            LogManager.GetInstance().AppendLogEntry("Set Type:" + txtContent.Text, "AppLog", FormController.Printer.PrinterName, true);
            txtFontSize.Text = element.SizeFactor.ToString();
            try
            {
                // Only the combo matching the element type is set: the barcode combo takes
                // element.ID as an index, the font combo the index mapped to that font id. The
                // assignment fires its selection handler, which writes Element.ID back. An unknown
                // or out-of-range ID throws, and both combos fall back to index 0.
                if (element is BarcodeElement)
                    cbBarcodeID.SelectedIndex = element.ID;
                else
                    cbFontID.SelectedIndex = FontIndexOf(element.ID);
            }
            catch (Exception exc)
            {
                Logger.Log(exc, "", this);
                cbFontID.SelectedIndex = cbBarcodeID.SelectedIndex = 0;
            }
            // Assigning the text fires txtYPosition_TextChanged, which parses it back into the
            // same VerticalDistance.
            txtYPosition.Text = element.VerticalDistance.ToString();
            // X below zero means no fixed horizontal position, so the combo keeps its first item.
            if (element.X >= 0)
                cbXPosition.Text = element.X.ToString("000");

            // Height and line width are filled only for barcodes. For text elements those boxes
            // keep whatever they held before.
            if (element is BarcodeElement)
            {
                txtHeight.Text = element.Height.ToString("000");
                txtLineWidth.Text = ((BarcodeElement)element).LineWidth.ToString("000");
            }
            // This replaces the earlier font size text with the three-digit form, for example 12
            // becomes "012".
            txtFontSize.Text = element.SizeFactor.ToString("000");
        }

        /// <summary>
        /// Reverses _htFonts with a linear scan and returns the combo index whose font id matches.
        /// With ids 0 and 3 at indices 0 and 1, fontId 3 gives 1. An id that LoadFonts skipped
        /// throws, and setElement catches that.
        /// </summary>
        private int FontIndexOf(int fontId)
        {
            foreach (DictionaryEntry entry in _htFonts)
                if ((int)entry.Value == fontId) return (int)entry.Key;
            throw new ArgumentOutOfRangeException("fontId");
        }

        private void txtYPosition_Click(object sender, EventArgs e)
        {
            // The vertical distance is changed only through this numeric screen, which gets the
            // current value, a label with the unit and the Y_Position field tag.
            FormController.SetFormScreen(new SetNumericContentPanel(PrinterDriver, FormController, this, Element, NGResource.StrVertikalDist + " (mm)", Element.VerticalDistance, ScreenPanelElements.Y_Position), false);
        }

        private void cbXPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 stands for X = -1. Any other item opens numeric entry, starting from 0 when
            // X was still unset.
            if (cbXPosition.SelectedIndex != 0)
            {
                if (Element.X < 0) Element.X = 0;
                FormController.SetFormScreen(new SetNumericContentPanel(PrinterDriver, FormController, this, Element, NGResource.StrXPosition + " (mm)", Element.X, ScreenPanelElements.X_Position), false);
            }
            else
            {
                Element.X = -1;
            }
        }

        private void cbXPosition_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key jumps to the second item, which opens numeric entry through the selection
            // handler, but only if the index actually changes.
            cbXPosition.SelectedIndex = 1;
        }

        private void cbFontID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is translated through _htFonts, so Element.ID holds the printer font
            // id and not the shown index.
            if (Element != null)
                Element.ID = (int)_htFonts[cbFontID.SelectedIndex];
            LogManager.GetInstance().AppendLogEntry("Set FontID: " + cbFontID.Text, "AppLog", FormController.Printer.PrinterName, true);
        }

        private void txtFontSize_Click(object sender, EventArgs e)
        {
            // Same pattern as the other numeric fields, here for the size factor in points.
            FormController.SetFormScreen(new SetNumericContentPanel(PrinterDriver, FormController, this, Element, NGResource.StrFontSize + " (pt)", Element.SizeFactor, ScreenPanelElements.FontSize), false);
        }

        private void txtHeight_Click(object sender, EventArgs e)
        {
            // Opens numeric entry for the element height in millimetres.
            FormController.SetFormScreen(new SetNumericContentPanel(PrinterDriver, FormController, this, Element, NGResource.StrBarcHeight + " (mm)", Element.Height, ScreenPanelElements.BarcodeHeight), false);
        }

        private void txtLineWidth_Click(object sender, EventArgs e)
        {
            // txtLineWidth sits on panelBarcode, which is only made visible together with a
            // BarcodeElement. The cast relies on that.
            FormController.SetFormScreen(new SetNumericContentPanel(PrinterDriver, FormController, this, Element, NGResource.StrLineWidth + " (1/12 mm)", ((BarcodeElement)Element).LineWidth, ScreenPanelElements.LineWidth), false);
        }

        /// <summary>
        /// Does the same steps as cmdLoadFormat_Click_1.
        /// </summary>
        private void cmdLoadFormat_Click(object sender, EventArgs e)
        {
            parentPanel.AddElement(Element, EditIndex);
            RaiseMoveBackEvent();
        }

        private void fbCmbElementTyp_Click(object sender, EventArgs e)
        {
            // The button only opens the type combo's list. The type change itself is handled by
            // cbType_SelectedIndexChanged.
            cbType.DroppedDown = true;
        }

        private void cbBarcodeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Element != null)
            {
                // Unlike fonts, barcode IDs are the combo index itself, with no mapping table.
                Element.ID = cbBarcodeID.SelectedIndex;
                LogManager.GetInstance().AppendLogEntry("Set BarcodeID: " + cbBarcodeID.Text, "AppLog", FormController.Printer.PrinterName, true);
            }
        }

        private void txtYPosition_TextChanged(object sender, EventArgs e)
        {
            if (Element != null)
            {
                try
                {
                    // Empty or non-numeric text throws, which is logged, and the previous
                    // VerticalDistance stays.
                    Element.VerticalDistance = int.Parse(txtYPosition.Text);
                }
                catch (Exception exc)
                {
                    Logger.Log(exc, "", this);
                }
            }
        }

        private void txtFontSize_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key in the font size box opens the numeric screen instead of typing into the
            // box. The height and line width boxes below work the same way.
            txtFontSize_Click(sender, e);
        }

        private void txtLineWidth_KeyDown(object sender, KeyEventArgs e)
        {
            // The click handler does not read its arguments, so null is passed.
            txtLineWidth_Click(this, null);
        }

        private void txtHeight_KeyDown(object sender, KeyEventArgs e)
        {
            txtHeight_Click(this, null);
        }

        /// <summary>
        /// This is the handler wired to the OK button. The element goes to the parent together with
        /// EditIndex, and RaiseMoveBackEvent then leaves this screen.
        /// </summary>
        private void cmdLoadFormat_Click_1(object sender, EventArgs e)
        {
            parentPanel.AddElement(Element, EditIndex);
            RaiseMoveBackEvent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The child controls are released by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls from the localized resources and wires their events.
        /// cbFontID, cbType and cbBarcodeID get their items here, and cbXPosition gets none. Only
        /// cmdLoadFormat_Click_1 is attached to the OK button. The two property panels are moved at
        /// runtime by cbType_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewElementPanel));
            panelText = new Panel();
            label5 = new Label();
            labElementTextProperties = new Label();
            txtFontSize = new TextBox();
            labDecFontSize = new Label();
            cbFontID = new ComboBox();
            labDecFontID = new Label();
            labElementType = new Label();
            cbType = new ComboBox();
            labDecXPos = new Label();
            labDecVert = new Label();
            txtYPosition = new TextBox();
            labDecInhalt = new Label();
            txtContent = new MaskedTextBox();
            labElementPositions = new Label();
            panelBarcode = new Panel();
            label4 = new Label();
            label3 = new Label();
            txtHeight = new TextBox();
            labDecBarcHeight = new Label();
            labElementBarcodeProperties = new Label();
            txtLineWidth = new TextBox();
            labDecLineWidth = new Label();
            cbBarcodeID = new ComboBox();
            labDecID = new Label();
            label1 = new Label();
            label2 = new Label();
            cbXPosition = new ComboBox();
            fbCmbElementTyp = new TorviNor.Buttons.FlexButton();
            cmdLoadFormat = new TorviNor.Buttons.FlexButton();
            panelText.SuspendLayout();
            panelBarcode.SuspendLayout();
            SuspendLayout();
            // 
            // panelText
            // 
            resources.ApplyResources(panelText, "panelText");
            panelText.Controls.Add(label5);
            panelText.Controls.Add(labElementTextProperties);
            panelText.Controls.Add(txtFontSize);
            panelText.Controls.Add(labDecFontSize);
            panelText.Controls.Add(cbFontID);
            panelText.Controls.Add(labDecFontID);
            panelText.Name = "panelText";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.BackColor = Color.Transparent;
            label5.ForeColor = SystemColors.ActiveCaptionText;
            label5.Name = "label5";
            // 
            // labElementTextProperties
            // 
            labElementTextProperties.BackColor = Color.Transparent;
            resources.ApplyResources(labElementTextProperties, "labElementTextProperties");
            labElementTextProperties.ForeColor = SystemColors.ActiveCaptionText;
            labElementTextProperties.Name = "labElementTextProperties";
            // 
            // txtFontSize
            // 
            resources.ApplyResources(txtFontSize, "txtFontSize");
            txtFontSize.ForeColor = SystemColors.MenuText;
            txtFontSize.Name = "txtFontSize";
            txtFontSize.Click += new EventHandler(txtFontSize_Click);
            txtFontSize.KeyDown += new KeyEventHandler(txtFontSize_KeyDown);
            // 
            // labDecFontSize
            // 
            resources.ApplyResources(labDecFontSize, "labDecFontSize");
            labDecFontSize.BackColor = Color.Transparent;
            labDecFontSize.ForeColor = SystemColors.ActiveCaptionText;
            labDecFontSize.Name = "labDecFontSize";
            // 
            // cbFontID
            // 
            cbFontID.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cbFontID, "cbFontID");
            cbFontID.ForeColor = SystemColors.MenuText;
            cbFontID.FormattingEnabled = true;
            cbFontID.Items.AddRange(new object[]
            {
                resources.GetString("cbFontID.Items"),
                resources.GetString("cbFontID.Items1"),
                resources.GetString("cbFontID.Items2"),
                resources.GetString("cbFontID.Items3"),
                resources.GetString("cbFontID.Items4"),
                resources.GetString("cbFontID.Items5"),
                resources.GetString("cbFontID.Items6")
            });
            cbFontID.Name = "cbFontID";
            cbFontID.SelectedIndexChanged += new EventHandler(cbFontID_SelectedIndexChanged);
            // 
            // labDecFontID
            // 
            labDecFontID.BackColor = Color.Transparent;
            resources.ApplyResources(labDecFontID, "labDecFontID");
            labDecFontID.ForeColor = SystemColors.ActiveCaptionText;
            labDecFontID.Name = "labDecFontID";
            // 
            // labElementType
            // 
            labElementType.BackColor = Color.Transparent;
            resources.ApplyResources(labElementType, "labElementType");
            labElementType.ForeColor = SystemColors.ActiveCaptionText;
            labElementType.Name = "labElementType";
            // 
            // cbType
            // 
            resources.ApplyResources(cbType, "cbType");
            cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType.ForeColor = SystemColors.MenuText;
            cbType.FormattingEnabled = true;
            cbType.Items.AddRange(new object[]
            {
                resources.GetString("cbType.Items"),
                resources.GetString("cbType.Items1")
            });
            cbType.Name = "cbType";
            cbType.SelectedIndexChanged += new EventHandler(cbType_SelectedIndexChanged);
            // 
            // labDecXPos
            // 
            labDecXPos.BackColor = Color.Transparent;
            resources.ApplyResources(labDecXPos, "labDecXPos");
            labDecXPos.ForeColor = SystemColors.ActiveCaptionText;
            labDecXPos.Name = "labDecXPos";
            // 
            // labDecVert
            // 
            resources.ApplyResources(labDecVert, "labDecVert");
            labDecVert.BackColor = Color.Transparent;
            labDecVert.ForeColor = SystemColors.ActiveCaptionText;
            labDecVert.Name = "labDecVert";
            // 
            // txtYPosition
            // 
            resources.ApplyResources(txtYPosition, "txtYPosition");
            txtYPosition.ForeColor = SystemColors.MenuText;
            txtYPosition.Name = "txtYPosition";
            txtYPosition.Click += new EventHandler(txtYPosition_Click);
            txtYPosition.TextChanged += new EventHandler(txtYPosition_TextChanged);
            // 
            // labDecInhalt
            // 
            labDecInhalt.BackColor = Color.Transparent;
            resources.ApplyResources(labDecInhalt, "labDecInhalt");
            labDecInhalt.ForeColor = SystemColors.ActiveCaptionText;
            labDecInhalt.Name = "labDecInhalt";
            // 
            // txtContent
            // 
            resources.ApplyResources(txtContent, "txtContent");
            txtContent.BackColor = Color.White;
            txtContent.ForeColor = SystemColors.MenuText;
            txtContent.Name = "txtContent";
            txtContent.ReadOnly = true;
            txtContent.Click += new EventHandler(txtContent_Click);
            // 
            // labElementPositions
            // 
            labElementPositions.BackColor = Color.Transparent;
            resources.ApplyResources(labElementPositions, "labElementPositions");
            labElementPositions.ForeColor = SystemColors.ActiveCaptionText;
            labElementPositions.Name = "labElementPositions";
            // 
            // panelBarcode
            // 
            resources.ApplyResources(panelBarcode, "panelBarcode");
            panelBarcode.Controls.Add(label4);
            panelBarcode.Controls.Add(label3);
            panelBarcode.Controls.Add(txtHeight);
            panelBarcode.Controls.Add(labDecBarcHeight);
            panelBarcode.Controls.Add(labElementBarcodeProperties);
            panelBarcode.Controls.Add(txtLineWidth);
            panelBarcode.Controls.Add(labDecLineWidth);
            panelBarcode.Controls.Add(cbBarcodeID);
            panelBarcode.Controls.Add(labDecID);
            panelBarcode.Name = "panelBarcode";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.BackColor = Color.Transparent;
            label4.ForeColor = SystemColors.ActiveCaptionText;
            label4.Name = "label4";
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            resources.ApplyResources(label3, "label3");
            label3.ForeColor = SystemColors.ActiveCaptionText;
            label3.Name = "label3";
            // 
            // txtHeight
            // 
            resources.ApplyResources(txtHeight, "txtHeight");
            txtHeight.Name = "txtHeight";
            txtHeight.Click += new EventHandler(txtHeight_Click);
            txtHeight.KeyDown += new KeyEventHandler(txtHeight_KeyDown);
            // 
            // labDecBarcHeight
            // 
            resources.ApplyResources(labDecBarcHeight, "labDecBarcHeight");
            labDecBarcHeight.BackColor = Color.Transparent;
            labDecBarcHeight.ForeColor = SystemColors.ActiveCaptionText;
            labDecBarcHeight.Name = "labDecBarcHeight";
            // 
            // labElementBarcodeProperties
            // 
            labElementBarcodeProperties.BackColor = Color.Transparent;
            resources.ApplyResources(labElementBarcodeProperties, "labElementBarcodeProperties");
            labElementBarcodeProperties.ForeColor = SystemColors.ActiveCaptionText;
            labElementBarcodeProperties.Name = "labElementBarcodeProperties";
            // 
            // txtLineWidth
            // 
            resources.ApplyResources(txtLineWidth, "txtLineWidth");
            txtLineWidth.ForeColor = SystemColors.MenuText;
            txtLineWidth.Name = "txtLineWidth";
            txtLineWidth.Click += new EventHandler(txtLineWidth_Click);
            txtLineWidth.KeyDown += new KeyEventHandler(txtLineWidth_KeyDown);
            // 
            // labDecLineWidth
            // 
            labDecLineWidth.BackColor = Color.Transparent;
            resources.ApplyResources(labDecLineWidth, "labDecLineWidth");
            labDecLineWidth.ForeColor = SystemColors.ActiveCaptionText;
            labDecLineWidth.Name = "labDecLineWidth";
            // 
            // cbBarcodeID
            // 
            cbBarcodeID.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cbBarcodeID, "cbBarcodeID");
            cbBarcodeID.ForeColor = SystemColors.MenuText;
            cbBarcodeID.FormattingEnabled = true;
            cbBarcodeID.Items.AddRange(new object[]
            {
                resources.GetString("cbBarcodeID.Items"),
                resources.GetString("cbBarcodeID.Items1"),
                resources.GetString("cbBarcodeID.Items2"),
                resources.GetString("cbBarcodeID.Items3"),
                resources.GetString("cbBarcodeID.Items4")
            });
            cbBarcodeID.Name = "cbBarcodeID";
            cbBarcodeID.SelectedIndexChanged += new EventHandler(cbBarcodeID_SelectedIndexChanged);
            // 
            // labDecID
            // 
            labDecID.BackColor = Color.Transparent;
            resources.ApplyResources(labDecID, "labDecID");
            labDecID.ForeColor = SystemColors.ActiveCaptionText;
            labDecID.Name = "labDecID";
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = SystemColors.ActiveCaptionText;
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = Color.Transparent;
            label2.ForeColor = SystemColors.ActiveCaptionText;
            label2.Name = "label2";
            // 
            // cbXPosition
            // 
            resources.ApplyResources(cbXPosition, "cbXPosition");
            cbXPosition.ForeColor = SystemColors.MenuText;
            cbXPosition.FormattingEnabled = true;
            cbXPosition.Name = "cbXPosition";
            cbXPosition.SelectedIndexChanged += new EventHandler(cbXPosition_SelectedIndexChanged);
            cbXPosition.KeyDown += new KeyEventHandler(cbXPosition_KeyDown);
            // 
            // fbCmbElementTyp
            // 
            resources.ApplyResources(fbCmbElementTyp, "fbCmbElementTyp");
            fbCmbElementTyp.BackColor = Color.Transparent;
            fbCmbElementTyp.BackImage = (Image)resources.GetObject("fbCmbElementTyp.BackImage");
            fbCmbElementTyp.ButtonImage = (Image)resources.GetObject("fbCmbElementTyp.ButtonImage");
            fbCmbElementTyp.ButtonText = null;
            fbCmbElementTyp.CanGetFocus = false;
            fbCmbElementTyp.CenterText = false;
            fbCmbElementTyp.Color = SystemColors.ActiveCaption;
            fbCmbElementTyp.Color_Border = SystemColors.ControlDarkDark;
            fbCmbElementTyp.Color_Disabled = SystemColors.InactiveCaption;
            fbCmbElementTyp.Color_Glow = SystemColors.InactiveCaption;
            fbCmbElementTyp.Color_Hover = SystemColors.Highlight;
            fbCmbElementTyp.Color_Selected = Color.FromArgb(255, 171, 63);
            fbCmbElementTyp.Color_Selected_Border = Color.Yellow;
            fbCmbElementTyp.Color_Selected_Glow = Color.Yellow;
            fbCmbElementTyp.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            fbCmbElementTyp.CornerRadius = 12;
            fbCmbElementTyp.Cursor = Cursors.Hand;
            fbCmbElementTyp.DriverAssignmentKeys = null;
            fbCmbElementTyp.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            fbCmbElementTyp.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            fbCmbElementTyp.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            fbCmbElementTyp.GradientPosition = 0.4f;
            fbCmbElementTyp.ImageAboveText = false;
            fbCmbElementTyp.IsAutoSizing = false;
            fbCmbElementTyp.IsSelectable = false;
            fbCmbElementTyp.IsSelected = false;
            fbCmbElementTyp.LoggingEnabled = true;
            fbCmbElementTyp.MirrorImage = false;
            fbCmbElementTyp.Name = "fbCmbElementTyp";
            fbCmbElementTyp.Password_Category = null;
            fbCmbElementTyp.Password_ID = Guid.Empty;
            fbCmbElementTyp.Password_Name = null;
            fbCmbElementTyp.PrinterGroup_Category = null;
            fbCmbElementTyp.PrinterGroup_ID = Guid.Empty;
            fbCmbElementTyp.PrinterGroup_Name = null;
            fbCmbElementTyp.SupportedPrinter = null;
            fbCmbElementTyp.SuppressSelect = false;
            fbCmbElementTyp.SuppressUpdate = false;
            fbCmbElementTyp.TextColor = Color.FromArgb(32, 77, 137);
            fbCmbElementTyp.TextCorrection = 0;
            fbCmbElementTyp.UpdateEnabled = true;
            fbCmbElementTyp.UseMouseOver = false;
            fbCmbElementTyp.UseVisualStyleBackColor = false;
            fbCmbElementTyp.VersionKey = null;
            fbCmbElementTyp.ViewMode = default(ViewMode);
            fbCmbElementTyp.Click += new EventHandler(fbCmbElementTyp_Click);
            // 
            // cmdLoadFormat
            // 
            resources.ApplyResources(cmdLoadFormat, "cmdLoadFormat");
            cmdLoadFormat.BackColor = Color.Transparent;
            cmdLoadFormat.ButtonImage = null;
            cmdLoadFormat.ButtonText = "OK";
            cmdLoadFormat.CanGetFocus = true;
            cmdLoadFormat.CenterText = true;
            cmdLoadFormat.Color = SystemColors.ActiveCaption;
            cmdLoadFormat.Color_Border = SystemColors.ControlDarkDark;
            cmdLoadFormat.Color_Disabled = SystemColors.InactiveCaption;
            cmdLoadFormat.Color_Glow = SystemColors.InactiveCaption;
            cmdLoadFormat.Color_Hover = SystemColors.Highlight;
            cmdLoadFormat.Color_Selected = Color.FromArgb(255, 171, 63);
            cmdLoadFormat.Color_Selected_Border = Color.Yellow;
            cmdLoadFormat.Color_Selected_Glow = Color.Yellow;
            cmdLoadFormat.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            cmdLoadFormat.CornerRadius = 12;
            cmdLoadFormat.Cursor = Cursors.Hand;
            cmdLoadFormat.DriverAssignmentKeys = null;
            cmdLoadFormat.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            cmdLoadFormat.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            cmdLoadFormat.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            cmdLoadFormat.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            cmdLoadFormat.ForeColor = SystemColors.ActiveCaptionText;
            cmdLoadFormat.GradientPosition = 0.4f;
            cmdLoadFormat.ImageAboveText = false;
            cmdLoadFormat.IsAutoSizing = false;
            cmdLoadFormat.IsSelectable = true;
            cmdLoadFormat.IsSelected = false;
            cmdLoadFormat.LoggingEnabled = true;
            cmdLoadFormat.MirrorImage = false;
            cmdLoadFormat.Name = "cmdLoadFormat";
            cmdLoadFormat.Password_Category = null;
            cmdLoadFormat.Password_ID = Guid.Empty;
            cmdLoadFormat.Password_Name = null;
            cmdLoadFormat.PrinterGroup_Category = null;
            cmdLoadFormat.PrinterGroup_ID = Guid.Empty;
            cmdLoadFormat.PrinterGroup_Name = null;
            cmdLoadFormat.SupportedPrinter = null;
            cmdLoadFormat.SuppressSelect = false;
            cmdLoadFormat.SuppressUpdate = false;
            cmdLoadFormat.TextColor = Color.FromArgb(32, 77, 137);
            cmdLoadFormat.TextCorrection = 0;
            cmdLoadFormat.UpdateEnabled = true;
            cmdLoadFormat.UseMouseOver = false;
            cmdLoadFormat.UseVisualStyleBackColor = false;
            cmdLoadFormat.VersionKey = null;
            cmdLoadFormat.ViewMode = default(ViewMode);
            cmdLoadFormat.Click += new EventHandler(cmdLoadFormat_Click_1);
            // 
            // NewElementPanel
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(160, 160, 160);
            Controls.Add(cmdLoadFormat);
            Controls.Add(fbCmbElementTyp);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(panelBarcode);
            Controls.Add(labElementPositions);
            Controls.Add(txtContent);
            Controls.Add(cbXPosition);
            Controls.Add(labDecInhalt);
            Controls.Add(txtYPosition);
            Controls.Add(labDecVert);
            Controls.Add(labDecXPos);
            Controls.Add(cbType);
            Controls.Add(labElementType);
            Controls.Add(panelText);
            MinimumSize = new Size(594, 552);
            Name = "NewElementPanel";
            PanelTitle = "Element";
            panelText.ResumeLayout(false);
            panelText.PerformLayout();
            panelBarcode.ResumeLayout(false);
            panelBarcode.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
