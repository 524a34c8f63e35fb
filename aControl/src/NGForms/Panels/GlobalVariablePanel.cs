/*
 * Lists PrinterVariable objects in a ListBox, shows the selected one's name, value and format
 * variable, and hands editing over to a GlobalVariableInput panel. Variables come either from a
 * connector XML file through GlobalVariable.GetVariablesFromConnector or from a given array. After
 * loading, the ListBox items are the working set that create, delete, edit and Save act on; the
 * PrinterVariables property is not updated by them. Editing is a round trip:
 * ChangeSelectedVariable or btnCreate_Click builds a GlobalVariableInput, ShowGlobalVariableInput
 * hides this panel and docks the editor into the host, and HideGlobalVariableInput writes the
 * results back into the selected item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ac.aControl.Classes.PrinterObject;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels
{
    internal partial class GlobalVariablePanel : UserControl
    {
        public GlobalVariablePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Remembers the connector path so Save can write back to it. RefreshVariableList then
        /// selects the first item, which fills the detail labels through SelectedIndexChanged.
        /// </summary>
        public GlobalVariablePanel(string sConnectorXMLFilePath, Printer printerobject)
        {
            InitializeComponent();
            this.Printer = printerobject;
            this.PrinterVariables = GlobalVariable.GetVariablesFromConnector(sConnectorXMLFilePath, printerobject).ToArray();
            m_currentXMLFile = sConnectorXMLFilePath;
            RefreshVariableList();
            SetTranslation();
        }

        /// <summary>
        /// Built from an array, m_currentXMLFile stays empty, so Save writes nothing.
        /// </summary>
        public GlobalVariablePanel(PrinterVariable[] PrinterVariables)
        {
            InitializeComponent();
            this.PrinterVariables = PrinterVariables;
            RefreshVariableList();
            SetTranslation();
        }

        public GlobalVariablePanel(string sConnectorXMLFilePath)
        {
            InitializeComponent();
            // No printer is passed here, so Printer stays null and Save hands null to
            // GlobalVariable.Save.
            this.PrinterVariables = GlobalVariable.GetVariablesFromConnector(sConnectorXMLFilePath, null).ToArray();
            m_currentXMLFile = sConnectorXMLFilePath;
            RefreshVariableList();
            SetTranslation();
        }

        public PrinterVariable[] PrinterVariables { get; set; }
        public Printer Printer { get; set; }

        /// <summary>
        /// m_count is the index of the next item ShowNext opens; m_isShowingAll gates that
        /// stepping.
        /// </summary>
        int m_count;
        bool m_isShowingAll;


        private void GlobalVariablePanel_Load(object sender, EventArgs e)
        {
            // Keeps the up/down buttons 20 pixels shorter than the list.
            splitContainer1.Height = lstVariables.Height - 20;
        }

        public void SetTranslation()
        {
            labDecMax.Text = NGResources.NGResource.StrMaxLength;
            labDecMin.Text = NGResources.NGResource.StrMinLength;
            labDecValue.Text = NGResources.NGResource.StrValue;
            cmdChangeCounter.ControlText = NGResources.NGResource.StrChange;
            btnDelete.ControlText = NGResources.NGResource.StrDelete;
            btnCreate.ControlText = NGResources.NGResource.StrNew;
            lblAssigned.Text = NGResources.NGResource.StrFormatvariable;
        }
        
        public void RefreshVariableList()
        {
            lstVariables.Items.Clear();
            if (PrinterVariables != null) lstVariables.Items.AddRange(PrinterVariables);
            // Selecting index 0 raises SelectedIndexChanged and refreshes the labels; with an
            // empty list the labels keep their previous text.
            if (lstVariables.Items.Count > 0) lstVariables.SelectedIndex = 0;
        }


        private void cmdDown_Click(object sender, EventArgs e)
        {
            // With no items SelectedIndex is -1 and Count - 1 is -1, so the check fails and
            // nothing moves.
            if (lstVariables.SelectedIndex < lstVariables.Items.Count - 1) lstVariables.SelectedIndex++;
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            if (lstVariables.SelectedIndex > 0) lstVariables.SelectedIndex--;
        }

        private void lstVariables_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateVariables();
        }

        private void UpdateVariables()
        {
            // Reset first so the label reads "---" when nothing is selected.
            labValueAssigned.Text = "---";

            int id = lstVariables.SelectedIndex;
            if (id > -1)
            {
                PrinterVariable obj = (PrinterVariable)lstVariables.Items[id];
                if (obj != null)
                {
                   // A value stored as "text<->format" is split and written back into the item,
                   // e.g. "ABC<->F1" gives Value "ABC" and Formatvariable "F1", so later calls
                   // find no separator.
                   if(obj.Value.Contains("<->"))
                   {
                       obj.Formatvariable = obj.Value.Split(new string[] { "<->" }, StringSplitOptions.None)[1];
                       obj.Value = obj.Value.Split(new string[] { "<->" }, StringSplitOptions.None)[0];
                   }

                   labVarName.Text = obj.Name;
                   labValue.Text = obj.Value;
                   labValueAssigned.Text = "---";
                   if ((obj.Formatvariable ?? "") != "")
					   labValueAssigned.Text = obj.Formatvariable;
                   // Four-digit padding, e.g. 5 becomes "0005"; these labels are hidden in the
                   // designer.
                   labMin.Text = obj.MinLength.ToString("0000");
                   labMax.Text = obj.MaxLength.ToString("0000");
                }
            }
        }

        private void cmdChangeCounter_Click_1(object sender, EventArgs e)
        {
            // A manual change ends any ShowNext sequence.
            m_isShowingAll = false;
            ChangeSelectedVariable();
        }

        public void ShowNext()
        {
            // While showing all, each call hides this panel, selects item m_count, opens its
            // editor and advances; once past the last item, or outside that mode, the panel is
            // shown again and the counter reset.
            if (m_isShowingAll && m_count < lstVariables.Items.Count)
            {
                this.Visible = false;
                lstVariables.SelectedIndex = m_count;
                ChangeSelectedVariable();
                m_count++;
            }
            else
            {
                this.Visible = true;
                m_isShowingAll = false;
                m_count = 0;
            }
        }

        

        /// <summary>
        /// Sets everything for change a Variable
        /// </summary>
        private void ChangeSelectedVariable()
        {
            // Does nothing without a selection; errors while building or showing the editor are
            // logged and not rethrown.
            if (lstVariables.SelectedIndex != -1)
            {
                try
                {
                    GlobalVariableInput panel = new GlobalVariableInput(this);
                    panel.ShowDialog(lstVariables.Items[lstVariables.SelectedIndex] as PrinterVariable, true);
                    ShowGlobalVariableInput(panel);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
            }
        }

        internal void ShowGlobalVariableInput(GlobalVariableInput varPanel)
        {
            this.Hide();
            varPanel.Dock = DockStyle.Fill;

            // Both checks compare exact types, so a subclass of TabControl or Panel does not
            // match; in any other host this panel is hidden and the editor is not added.
            if (this.Parent.Parent.GetType() == typeof(TabControl))
            {
                TabControl parent = (TabControl)this.Parent.Parent;
                if (!parent.TabPages["tabVariables"].Controls.Contains(varPanel))
                    parent.TabPages["tabVariables"].Controls.Add(varPanel);
            }
            else if (this.Parent.GetType() == typeof(Panel))
            {
                Panel parent = (Panel)this.Parent;

                // Matches are collected first because removing from Controls while enumerating it
                // would change the collection mid-loop; this leaves at most one editor of this
                // type in the panel.
                System.Collections.ArrayList array = new System.Collections.ArrayList();
                foreach (Control control in parent.Controls)
                    if (control.GetType() == varPanel.GetType())
                        array.Add(control);

                foreach (Control control in array)
                    parent.Controls.Remove(control);

                if (!parent.Controls.Contains(varPanel))
                {
                    varPanel.cmdContinue.Visible = false;
                    parent.Controls.Add(varPanel);
                }
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The new item gets the "VI" prefix plus the localized name text and empty value and
            // format, is selected, and opens the editor directly, outside any try/catch.
            PrinterVariable crVariable = new PrinterVariable() { FullName = "VI" + NGResources.NGResource.StrName, Value = "", Formatvariable = "" };
            lstVariables.Items.Add(crVariable);
            lstVariables.SelectedIndex = lstVariables.Items.Count - 1;

            GlobalVariableInput panel = new GlobalVariableInput(this);
            panel.ShowDialog(lstVariables.Items[lstVariables.SelectedIndex] as PrinterVariable, true);
            ShowGlobalVariableInput(panel);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstVariables.SelectedIndex >= 0)
            {
                lstVariables.Items.Remove(lstVariables.Items[lstVariables.SelectedIndex]);
                UpdateVariables();
            }
        }

        /// <summary>
        /// Changes the visibility of the VariablePanel and the GlobalVariableInput
        /// </summary>
        internal void HideGlobalVariableInput(GlobalVariableInput varPanel, string sNewVariableContent, string sNewVariableName, string sNewFormatVariable)
        {
            this.Show();
            varPanel.Hide();
            // Relies on the selection still pointing at the edited item.
            int id = lstVariables.SelectedIndex;
            PrinterVariable item = (PrinterVariable)lstVariables.Items[id];
          
          
            item.Value = sNewVariableContent;
            item.Formatvariable = sNewFormatVariable;

            // An empty name keeps the item's existing FullName; otherwise "VI" is prefixed.
            if(sNewVariableName.Length > 0)
                item.FullName = "VI" + sNewVariableName;
            
            // Reassigning the same object makes the ListBox redraw that row's text.
            lstVariables.Items[id] = item;

            UpdateVariables();
        }

        public void Save()
        {
            // Saves the current ListBox items in their order, created ones included and deleted
            // ones left out, and only when a file path was given.
            List<PrinterVariable> printerVariables = lstVariables.Items.Cast<PrinterVariable>().ToList();
            if (m_currentXMLFile.Length > 0) GlobalVariable.Save(m_currentXMLFile, printerVariables, this.Printer);
        }
    }
}
