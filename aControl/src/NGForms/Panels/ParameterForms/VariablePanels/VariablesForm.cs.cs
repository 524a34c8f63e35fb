/*
 * A user control that shows one counter object's name, start, stop, step, duration and value as
 * label text. Every field and constructor needs InitializeComponent to have built the labels
 * first. counterObject and isSelected are the only state. A click on any label or on the panel
 * marks it selected, turns the heading row orange and then raises OnItemChosen. The parameterless
 * and string constructors replace the heading texts with resource strings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ac.NGLibrary.Components;


namespace ac.aControl.NGForms.Panels.ParameterForms.VariablePanels
{
    /// <summary>
    /// One counter shown as a name bar over a 5-column table of headings and values; every label
    /// and the panel itself send Click to label5_Click, so a click anywhere selects it.
    /// </summary>
    public class CounterElement : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handlers receive the panel that was clicked, so one handler can serve many panels and
        /// read CounterObject from the sender.
        /// </summary>
        public delegate void del_ItemChosen(CounterElement sender);
        public event del_ItemChosen OnItemChosen;

        /// <summary>
        /// Stays null after the parameterless constructor until CounterObject is assigned. Reading
        /// it before then returns null.
        /// </summary>
        private ac.NGLibrary.Components.CounterProxyObject counterObject = null;

        /// <summary>
        /// Starts false, but the headings keep the designer's ActiveCaption colour until IsSelected
        /// is first assigned. Only then does RoyalBlue or Orange apply.
        /// </summary>
        private bool isSelected = false;


        #region Constructors
        public CounterElement()
        {
            // Must run before anything else, because it creates every label. Touching a label
            // earlier throws a NullReferenceException.
            InitializeComponent();

            // Runs after InitializeComponent so the resource texts overwrite the designer's
            // placeholder headings.
            SetTranslation();
        }

        public CounterElement(string counterName, string start, string stop, string step, 
                                    string duration, string value)
        {
            // Same order as the other constructors: the labels must exist before the strings are
            // written into them.
            InitializeComponent();

            // Builds a new CounterProxyObject from the strings and shows each string as given.
            counterObject = new ac.NGLibrary.Components.CounterProxyObject();

            counterObject.CounterName = counterName;
            this.labName.Text = counterName;

            counterObject.Start = start;
            this.lbStart.Text = start;

            counterObject.Stop = stop;
            this.lbStop.Text = stop;

            counterObject.Step = step;
            this.lbStep.Text = step;

            counterObject.Duration = duration;
            this.lbDuration.Text = duration;

            counterObject.Value = value;
            this.lbValue.Text = value;

            SetTranslation();
        }

        /// <summary>
        /// counterObject must not be null, because its fields are read straight away.
        /// </summary>
        public CounterElement(CounterProxyObject counterObject)
        {
            // Labels are created first, so the field reads below have somewhere to go.
            InitializeComponent();

            this.counterObject = counterObject;
            
            labName.Text = counterObject.CounterName;

            lbStart.Text = counterObject.Start;

            lbStop.Text = counterObject.Stop;

            lbStep.Text = counterObject.Step;

            lbDuration.Text = counterObject.Duration;

            lbValue.Text = counterObject.Value;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Assigning refreshes all six labels immediately, so callers don't need a separate redraw.
        /// </summary>
        public CounterProxyObject CounterObject
        {
            get { return this.counterObject; }
            // Shows the new object's fields at once; a null value throws in refreshDisplayedValue.
            set
            {
                this.counterObject = value;
                refreshDisplayedValue();
            }
        }

        /// <summary>
        /// Setting true twice just reapplies orange; setting false restores RoyalBlue. The value
        /// labels and labName are never touched.
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            // Recolours only the five heading labels; false sets RoyalBlue, not the designer's
            // ActiveCaption colour.
            set
            {
                this.isSelected = value;
                if (value)
                    setLabelColor(ColorTranslator.FromHtml("Orange"));
                else
                    setLabelColor(ColorTranslator.FromHtml("RoyalBlue"));
            }
        }

        #endregion
        
        #region Methods
        /// <summary>
        /// Changes only the five heading labels in row 0 of tableInfo. labName and the value labels
        /// keep their own texts.
        /// </summary>
        private void SetTranslation()
        {
            labStart.Text = ac.aControl.NGResources.NGResource.StrStart;
            labStop.Text = ac.aControl.NGResources.NGResource.StrStop;
            labStep.Text = ac.aControl.NGResources.NGResource.StrStep;
            labDuration.Text = ac.aControl.NGResources.NGResource.StrDuration;
            labValue.Text = ac.aControl.NGResources.NGResource.StrValue;
        }

        /// <summary>
        /// Copies all six counter fields into labName and the five value labels. It is reached only
        /// through the CounterObject setter.
        /// </summary>
        private void refreshDisplayedValue()
        {
            labName.Text = counterObject.CounterName;
            lbStart.Text = counterObject.Start;
            lbStop.Text = counterObject.Stop;
            lbStep.Text = counterObject.Step;
            lbDuration.Text = counterObject.Duration;
            lbValue.Text = counterObject.Value;
        }

        #endregion


        /// <summary>
        /// Sets IsSelected before raising the event, so handlers already see this panel as
        /// selected. It never clears the selection itself; the surrounding screen has to deselect
        /// the other panels.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            // Setting the property rather than the field makes sure the orange colour is applied
            // before handlers run.
            IsSelected = true;

            // The event is null when nobody has subscribed.
            if (OnItemChosen != null)
                OnItemChosen(this);
        }

        /// <summary>
        /// The chained assignment evaluates from right to left, so all five headings end up with
        /// the same colour c.
        /// </summary>
        private void setLabelColor(Color c)
        {
            // The value labels and labName keep their own colours.
            labStart.BackColor = labStop.BackColor = labStep.BackColor = labDuration.BackColor = labValue.BackColor = c;
        }


        #region Windows.Forms

        /// <summary>
        /// Labels named lab* are headings in row 0 of tableInfo; lb* labels are the values beneath
        /// them in row 1. labName docks at the top above the table.
        /// </summary>
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label lbStop;
        private System.Windows.Forms.Label lbStep;
        private System.Windows.Forms.Label lbDuration;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.TableLayoutPanel tableInfo;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.Label labStop;
        private System.Windows.Forms.Label labStep;
        private System.Windows.Forms.Label labDuration;
        private System.Windows.Forms.Label labValue;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child labels and the table, because they are in
            // Controls.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            labName = new Label();
            lbStop = new Label();
            lbStep = new Label();
            lbDuration = new Label();
            lbValue = new Label();
            tableInfo = new TableLayoutPanel();
            lbStart = new Label();
            labStart = new Label();
            labStop = new Label();
            labStep = new Label();
            labDuration = new Label();
            labValue = new Label();
            tableInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labName
            // 
            this.labName.BackColor = SystemColors.ActiveCaption;
            this.labName.Dock = DockStyle.Top;
            this.labName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labName.ForeColor = SystemColors.ActiveCaptionText;
            this.labName.Location = new Point(0, 0);
            this.labName.Name = "labName";
            this.labName.Size = new Size(440, 23);
            this.labName.TabIndex = 0;
            this.labName.Text = "ChargeCounter";
            this.labName.Click += new EventHandler(this.label5_Click);
            // 
            // lbStop
            // 
            this.lbStop.AutoSize = true;
            this.lbStop.BackColor = SystemColors.InactiveCaption;
            this.lbStop.Dock = DockStyle.Fill;
            this.lbStop.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbStop.Location = new Point(88, 24);
            this.lbStop.Margin = new Padding(0, 3, 0, 3);
            this.lbStop.Name = "lbStop";
            this.lbStop.Size = new Size(88, 16);
            this.lbStop.TabIndex = 2;
            this.lbStop.Text = "000000000";
            this.lbStop.TextAlign = ContentAlignment.MiddleCenter;
            this.lbStop.Click += new EventHandler(this.label5_Click);
            // 
            // lbStep
            // 
            this.lbStep.AutoSize = true;
            this.lbStep.BackColor = SystemColors.InactiveCaption;
            this.lbStep.Dock = DockStyle.Fill;
            this.lbStep.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbStep.Location = new Point(176, 24);
            this.lbStep.Margin = new Padding(0, 3, 0, 3);
            this.lbStep.Name = "lbStep";
            this.lbStep.Size = new Size(88, 16);
            this.lbStep.TabIndex = 3;
            this.lbStep.Text = "000000000";
            this.lbStep.TextAlign = ContentAlignment.MiddleCenter;
            this.lbStep.Click += new EventHandler(this.label5_Click);
            // 
            // lbDuration
            // 
            this.lbDuration.AutoSize = true;
            this.lbDuration.BackColor = SystemColors.InactiveCaption;
            this.lbDuration.Dock = DockStyle.Fill;
            this.lbDuration.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbDuration.Location = new Point(264, 24);
            this.lbDuration.Margin = new Padding(0, 3, 0, 3);
            this.lbDuration.Name = "lbDuration";
            this.lbDuration.Size = new Size(88, 16);
            this.lbDuration.TabIndex = 4;
            this.lbDuration.Text = "000000000";
            this.lbDuration.TextAlign = ContentAlignment.MiddleCenter;
            this.lbDuration.Click += new EventHandler(this.label5_Click);
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.BackColor = SystemColors.InactiveCaption;
            this.lbValue.Dock = DockStyle.Fill;
            this.lbValue.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbValue.Location = new Point(352, 24);
            this.lbValue.Margin = new Padding(0, 3, 0, 3);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new Size(88, 16);
            this.lbValue.TabIndex = 5;
            this.lbValue.Text = "000000000";
            this.lbValue.TextAlign = ContentAlignment.MiddleCenter;
            this.lbValue.Click += new EventHandler(this.label5_Click);
            // 
            // tableInfo
            // 
            this.tableInfo.BackColor = SystemColors.InactiveCaption;
            this.tableInfo.ColumnCount = 5;
            this.tableInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableInfo.Controls.Add(this.lbStart, 0, 1);
            this.tableInfo.Controls.Add(this.lbValue, 4, 1);
            this.tableInfo.Controls.Add(this.labStart, 0, 0);
            this.tableInfo.Controls.Add(this.lbDuration, 3, 1);
            this.tableInfo.Controls.Add(this.labStop, 1, 0);
            this.tableInfo.Controls.Add(this.lbStep, 2, 1);
            this.tableInfo.Controls.Add(this.labStep, 2, 0);
            this.tableInfo.Controls.Add(this.labDuration, 3, 0);
            this.tableInfo.Controls.Add(this.lbStop, 1, 1);
            this.tableInfo.Controls.Add(this.labValue, 4, 0);
            this.tableInfo.Dock = DockStyle.Fill;
            this.tableInfo.Location = new Point(0, 23);
            this.tableInfo.Margin = new Padding(0);
            this.tableInfo.Name = "tableInfo";
            this.tableInfo.RowCount = 2;
            this.tableInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableInfo.Size = new Size(440, 43);
            this.tableInfo.TabIndex = 11;
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.BackColor = SystemColors.InactiveCaption;
            this.lbStart.Dock = DockStyle.Fill;
            this.lbStart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbStart.Location = new Point(0, 24);
            this.lbStart.Margin = new Padding(0, 3, 0, 3);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new Size(88, 16);
            this.lbStart.TabIndex = 12;
            this.lbStart.Text = "000000000";
            this.lbStart.TextAlign = ContentAlignment.MiddleCenter;
            this.lbStart.Click += new EventHandler(this.label5_Click);
            // 
            // labStart
            // 
            this.labStart.BackColor = SystemColors.ActiveCaption;
            this.labStart.Dock = DockStyle.Fill;
            this.labStart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labStart.ForeColor = SystemColors.ActiveCaptionText;
            this.labStart.Location = new Point(0, 3);
            this.labStart.Margin = new Padding(0, 3, 0, 3);
            this.labStart.Name = "labStart";
            this.labStart.Size = new Size(88, 15);
            this.labStart.TabIndex = 7;
            this.labStart.Text = "Start";
            this.labStart.TextAlign = ContentAlignment.MiddleCenter;
            this.labStart.Click += new EventHandler(this.label5_Click);
            // 
            // labStop
            // 
            this.labStop.BackColor = SystemColors.ActiveCaption;
            this.labStop.Dock = DockStyle.Fill;
            this.labStop.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labStop.ForeColor = SystemColors.ActiveCaptionText;
            this.labStop.Location = new Point(88, 3);
            this.labStop.Margin = new Padding(0, 3, 0, 3);
            this.labStop.Name = "labStop";
            this.labStop.Size = new Size(88, 15);
            this.labStop.TabIndex = 8;
            this.labStop.Text = "Stop";
            this.labStop.TextAlign = ContentAlignment.MiddleCenter;
            this.labStop.Click += new EventHandler(this.label5_Click);
            // 
            // labStep
            // 
            this.labStep.BackColor = SystemColors.ActiveCaption;
            this.labStep.Dock = DockStyle.Fill;
            this.labStep.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labStep.ForeColor = SystemColors.ActiveCaptionText;
            this.labStep.Location = new Point(176, 3);
            this.labStep.Margin = new Padding(0, 3, 0, 3);
            this.labStep.Name = "labStep";
            this.labStep.Size = new Size(88, 15);
            this.labStep.TabIndex = 9;
            this.labStep.Text = "Step";
            this.labStep.TextAlign = ContentAlignment.MiddleCenter;
            this.labStep.Click += new EventHandler(this.label5_Click);
            // 
            // labDuration
            // 
            this.labDuration.BackColor = SystemColors.ActiveCaption;
            this.labDuration.Dock = DockStyle.Fill;
            this.labDuration.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labDuration.ForeColor = SystemColors.ActiveCaptionText;
            this.labDuration.Location = new Point(264, 3);
            this.labDuration.Margin = new Padding(0, 3, 0, 3);
            this.labDuration.Name = "labDuration";
            this.labDuration.Size = new Size(88, 15);
            this.labDuration.TabIndex = 10;
            this.labDuration.Text = "Duration";
            this.labDuration.TextAlign = ContentAlignment.MiddleCenter;
            this.labDuration.Click += new EventHandler(this.label5_Click);
            // 
            // labValue
            // 
            this.labValue.BackColor = SystemColors.ActiveCaption;
            this.labValue.Dock = DockStyle.Fill;
            this.labValue.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labValue.ForeColor = SystemColors.ActiveCaptionText;
            this.labValue.Location = new Point(352, 3);
            this.labValue.Margin = new Padding(0, 3, 0, 3);
            this.labValue.Name = "labValue";
            this.labValue.Size = new Size(88, 15);
            this.labValue.TabIndex = 11;
            this.labValue.Text = "Wert";
            this.labValue.TextAlign = ContentAlignment.MiddleCenter;
            this.labValue.Click += new EventHandler(this.label5_Click);
            // 
            // CounterElement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.CornflowerBlue;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.tableInfo);
            this.Controls.Add(this.labName);
            this.Cursor = Cursors.Hand;
            this.Name = "CounterElement";
            this.Size = new Size(440, 66);
            this.Click += new EventHandler(this.label5_Click);
            tableInfo.ResumeLayout(false);
            tableInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion Windows.Forms
    }
}
