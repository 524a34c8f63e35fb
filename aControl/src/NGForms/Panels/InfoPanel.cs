using System;
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// The form the read-only information screens share (status, welcome, directory, backup
    /// information): a title and rows of a name and a value, filled again on each PreLoad.
    /// </summary>
    public abstract class InfoPanel : SubPanel
    {
        protected readonly Label labTitle = new Label();
        protected readonly TableLayoutPanel tblRows = new TableLayoutPanel();

        protected InfoPanel()
        {
            Build();
        }

        protected InfoPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            Build();
        }

        private void Build()
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            labTitle.ForeColor = SystemColors.ActiveCaptionText;
            tblRows.SetBounds(20, 60, 550, 380);
            tblRows.ColumnCount = 2;
            tblRows.AutoScroll = true;
            tblRows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45));
            tblRows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55));
            Controls.Add(labTitle);
            Controls.Add(tblRows);
            Load += (s, e) => PreLoad();
        }

        /// <summary>Shows the rows again; a row whose value can't be read shows it empty.</summary>
        protected void ShowRows(params Tuple<string, Func<object>>[] rows)
        {
            tblRows.SuspendLayout();
            tblRows.Controls.Clear();
            tblRows.RowCount = rows.Length;
            foreach (var row in rows)
            {
                string value;
                try
                {
                    value = Convert.ToString(row.Item2());
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, row.Item1, this);
                    value = "";
                }
                tblRows.Controls.Add(new Label { Text = row.Item1, AutoSize = true });
                tblRows.Controls.Add(new Label { Text = value, AutoSize = true, Name = "lab" + row.Item1 });
            }
            tblRows.ResumeLayout();
        }

        protected static Tuple<string, Func<object>> Row(string name, Func<object> value)
        {
            return Tuple.Create(name, value);
        }

        /// <summary>The value shown in the row of that name.</summary>
        public string GetRowValue(string name)
        {
            var found = tblRows.Controls.Find("lab" + name, false);
            return found.Length > 0 ? found[0].Text : null;
        }
    }
}
