/*
 * Shows a list of counter elements in a scrollable flow panel and lets the user select, edit, add
 * or delete them. The counters come either from a passed array or from the Counter entries of a
 * connector XML file. Choosing an element runs elem_OnItemChosen, which highlights it, records it
 * as the selection and copies its values into the five masked text boxes. Editing needs a fixed
 * order: "change" enables the input panel and locks the other buttons, then "apply" writes the
 * text back into the selected element and unlocks everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ac.aControl.NGResources;
using ac.aControl.NGForms.Panels.ParameterForms.VariablePanels;

namespace ac.aControl.NGForms.Panels
{
    internal partial class GlobalCounterInputPanel : UserControl
    {
        /// <summary>
        /// Set only by GetCountersFromConnector, and only when the file exists; otherwise it stays
        /// empty.
        /// </summary>
        public string connectorXMLFilePath = "";

        public GlobalCounterInputPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The array's elements are used directly as the list's controls. On Linux the pad's Top is
        /// scaled and truncated to int, e.g. Top 7 with a factor of 1.5 gives 10.
        /// </summary>
        public GlobalCounterInputPanel(CounterElement[] CounterElement)
        {
            InitializeComponent();

            // Touch Pad unter Linux anpassen
            if (Program.LinuxOS) touchNumPad.Top = (int)(touchNumPad.Top * Program.LanguageScaleFactor);

            this.CouterElement = CounterElement;
            refreshCounterList();

            SetTranslation();
        }

        /// <summary>
        /// Unlike the array constructor, this one does not adjust the touch pad for Linux.
        /// </summary>
        public GlobalCounterInputPanel(String sConnectorXMLFilePath)
        {
            InitializeComponent();

            this.CouterElement = GetCountersFromConnector(sConnectorXMLFilePath);
            refreshCounterList();

            SetTranslation();
        }

        public CounterElement[] CouterElement
        {
            get;
            set;
        }

        /// <summary>
        /// Set together with selectedElement in elem_OnItemChosen, but cmdDelete clears only
        /// selectedElement.
        /// </summary>
        private CounterElement m_oSelectedCounterElement = null;

        /// <summary>
        /// Copying the background before SetColor lets the pad take on the panel's color.
        /// </summary>
        private void CounterInputPanel_Load(object sender, EventArgs e)
        {
            touchNumPad.Visible = Program.Touch;

            this.touchNumPad.BackColor = this.BackColor;
            touchNumPad.SetColor();
        }

        /// <summary>
        /// Holds CouterElement.Length from the last refresh; adding and deleting counters do not
        /// update it.
        /// </summary>
        private int nCounterCount = 0;

        public void SetTranslation()
        {
            this.cmdChangeCounter.ControlText = NGResource.StrcmdChangeCounter;
            this.cmdApply.ControlText = NGResource.StrCmdApply;
            this.cmdNewGlobalCounter.ControlText = NGResource.StrNew;
            this.cmdDelete.ControlText = NGResource.StrDelete;
            this.labStart.Text = NGResource.StrStart;
            this.labStop.Text = NGResource.StrStop;
            this.labStep.Text = NGResource.StrStep;
            this.labDuration.Text = NGResource.StrDuration;
            this.labValue.Text = NGResource.StrResetValue;
            this.labelCounter.Text = NGResource.StrCounters;
        }

        /// <summary>
        /// The file is loaded even when it does not exist. The array is sized from the Counter list
        /// under the last Variables entry, and each value is turned into a string.
        /// </summary>
        private CounterElement[] GetCountersFromConnector(string sConnectorXMLFilePath)
        {
            CounterElement[] oCounterCollection = new CounterElement[0];

            try
            {

                if (System.IO.File.Exists(sConnectorXMLFilePath))
                    this.connectorXMLFilePath = sConnectorXMLFilePath;

                ac.aControl.XML.Connector oConnector = ac.aControl.XML.Connector.LoadFromFile(sConnectorXMLFilePath);
                oCounterCollection = new CounterElement[oConnector.aControl.First.Configuration.First.CMD.First.Variables.Last.Counter.Count];
                int nCounter = 0;
                foreach (ac.aControl.XML.CounterType oCounter in oConnector.aControl.First.Configuration.First.CMD.First.Variables.Last.Counter)
                {
                    string sStart = oCounter.start.Value.ToString();
                    string sStep = oCounter.step.Value.ToString();
                    string sStop = oCounter.stop.Value.ToString();
                    string sValue = oCounter.value2.Value.ToString();
                    string sDuration = oCounter.duration.Value.ToString();
                    oCounterCollection[nCounter] = new CounterElement(oCounter.name.Value, sStart, sStop, sStep, sDuration, sValue);
                    nCounter++;
                }
            }
            catch (Exception e)
            {
                Logger.Log(e,"",this);
                // If loading fails part way, only the slots filled so far are kept, e.g. 5
                // counters failing at the third yields 2. A failure before sizing returns the
                // empty array.
                oCounterCollection = Array.FindAll(oCounterCollection, c => c != null);
            }

            return oCounterCollection;
        }

        /// <summary>
        /// Removing the handlers before Clear matters because the same array instances are added
        /// again; without it they would subscribe twice. Width example: 624 - (3 + 3) - 30 = 588
        /// with the default margin of 3.
        /// </summary>
        private void refreshCounterList()
        {
            // The cast assumes the panel holds only CounterElement controls.
            foreach (CounterElement item in panelCounter.Controls)
                item.OnItemChosen -= new CounterElement.del_ItemChosen(elem_OnItemChosen);
            panelCounter.Controls.Clear();

            nCounterCount = CouterElement.Length;

            if (nCounterCount > 0)
            {
                for (int i = 0; i < nCounterCount; i++)
                {
                    CounterElement counterElem = this.CouterElement[i];
                    counterElem.Width = panelCounter.Width - (panelCounter.Margin.Left + panelCounter.Margin.Right) - 30;
                    panelCounter.Controls.Add(counterElem);
                    counterElem.OnItemChosen += new CounterElement.del_ItemChosen(elem_OnItemChosen);

                    // das erste Element vorab anklicken
                    if (i == 0)
                        elem_OnItemChosen(counterElem);
                }
            }

        }

        /// <summary>
        /// Only the panel's controls change; CouterElement keeps the deleted element, and the text
        /// boxes keep showing its values.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (selectedElement != null)
            {
                foreach (CounterElement elem in panelCounter.Controls)
                    if (elem == selectedElement)
                        elem.OnItemChosen -= new CounterElement.del_ItemChosen(elem_OnItemChosen);
                panelCounter.Controls.Remove(selectedElement);
                selectedElement = null;
            }
        }

        private void cmdNewGlobalCounter_Click(object sender, EventArgs e)
        {
            // The name comes from the current control count, e.g. 3 controls gives
            // "GlobalCounter3", so after a delete it can repeat an existing name.
            CounterElement newCounter = new CounterElement("GlobalCounter" + panelCounter.Controls.Count.ToString(), "0", "0", "0", "0", "0");
            newCounter.Width = panelCounter.Width - (panelCounter.Margin.Left + panelCounter.Margin.Right) - 30;
            panelCounter.Controls.Add(newCounter);
            newCounter.OnItemChosen += new CounterElement.del_ItemChosen(elem_OnItemChosen);
            elem_OnItemChosen(newCounter);
        }

        CounterElement selectedElement = null;
        /// <summary>
        /// Only one element is highlighted at a time, because all flags are cleared before the
        /// sender is marked.
        /// </summary>
        private void elem_OnItemChosen(CounterElement sender)
        {
            foreach (CounterElement elem in panelCounter.Controls)
                elem.IsSelected = false;

            sender.IsSelected = true;
            selectedElement = sender;
            displayElement(sender);

            m_oSelectedCounterElement = sender;
        }

        /// <summary>
        /// Each mask accepts up to seven digits.
        /// </summary>
        private void displayElement(CounterElement oSender)
        {
            txtStart.Text = oSender.CounterObject.Start;
            txtStop.Text = oSender.CounterObject.Stop;
            txtStep.Text = oSender.CounterObject.Step;
            txtDuration.Text = oSender.CounterObject.Duration;
            txtValue.Text = oSender.CounterObject.Value;
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            Functions.ScrollDown(this.panelCounter, true);
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(this.panelCounter, true);
        }

        /// <summary>
        /// Sends the pad's keys as keystrokes to whichever control has focus, normally the text box
        /// clicked last.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        /// <summary>
        /// Shared by all five boxes; selecting everything lets typed digits replace the old value.
        /// </summary>
        private void txtStart_Click(object sender, EventArgs e)
        {
            MaskedTextBox t = (sender as MaskedTextBox);
            t.SelectAll();
        }

        /// <summary>
        /// Without a selection nothing happens. Locking delete, new and change keeps the selection
        /// fixed until apply.
        /// </summary>
        private void cmdChangeCounter_Click(object sender, EventArgs e)
        {
            if (selectedElement != null)
            {
                panelControls.Enabled = true;
                cmdChangeCounter.Enabled = false;
                cmdDelete.Enabled = false;
                cmdNewGlobalCounter.Enabled = false;
            }
        }

        /// <summary>
        /// selectedElement is non-null here, because the input panel is enabled only through
        /// cmdChangeCounter with a selection, and delete stays locked until this runs.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;
            panelControls.Enabled = false;
            cmdChangeCounter.Enabled = true;
            cmdDelete.Enabled = true;
            cmdNewGlobalCounter.Enabled = true;

            selectedElement.CounterObject.Start = txtStart.Text;
            selectedElement.CounterObject.Stop = txtStop.Text;
            selectedElement.CounterObject.Step = txtStep.Text;
            selectedElement.CounterObject.Duration = txtDuration.Text;
            selectedElement.CounterObject.Value = txtValue.Text;

            // Re-selecting shows the values as they were stored, which is how the user sees the
            // applied result.
            elem_OnItemChosen(m_oSelectedCounterElement);

            cmdApply.Enabled = true;
        }

        public void Save()
        {
            if (this.connectorXMLFilePath != "")
            {
            }

        }



    }
}
