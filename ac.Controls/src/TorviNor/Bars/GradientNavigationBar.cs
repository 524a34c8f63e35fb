/*
 * Shows a breadcrumb-style row of clickable labels, one per entry in Steps, over the gradient
 * painted by the base panel. addItem and removeLastItem change Steps and then rebuild every label
 * through refreshUI, while clearAllItems only empties the list. Clicking a label raises
 * OnSubItemClick with its position and how many labels follow it, so a handler can step back that
 * far.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TorviNor.Bars
{
    public partial class GradientNavigationBar : GradientTitleBar
    {
        /// <summary>
        /// Gets the clicked label's child index and the number of labels after it; with four
        /// labels, clicking index 1 gives (1, 2), and the last label always gives 0.
        /// </summary>
        public delegate void del_OnSubItemClick(int index, int difference);
        
        public event del_OnSubItemClick OnSubItemClick;

        public string RootName { get; set; } = "Start";

        const string rootName = "Start";
        
        
        public GradientNavigationBar()
            : base()
        {
            // set initial list properties
            this.Steps = new List<string>(5);
            // Steps has to exist before this call; no labels are built until an item is added or
            // refreshUI runs.
            this.clearAllItems();
        }


        public List<string> Steps { get; set; }


        public void addItem(string item)
        {
            // An empty list gets RootName first unless the item is RootName itself:
            // addItem("Settings") on an empty list gives Start, Settings.
            if (this.Steps.Count == 0 && item != RootName)
            {
                // add root item
                this.Steps.Add(RootName);
            }
            // add item
            this.Steps.Add(item);

            // refresh
            this.refreshUI();
        }


        /// <summary>
        /// Only empties Steps; labels already shown stay until refreshUI runs.
        /// </summary>
        public void clearAllItems()
        {
            // clear list
            this.Steps.Clear();
        }


        /// <summary>
        /// On an empty list nothing is removed, but the labels are still rebuilt.
        /// </summary>
        public void removeLastItem()
        {
            // remove if item there to remove
            if (this.Steps.Count >= 1) this.Steps.RemoveAt(this.Steps.Count - 1);

            // refresh
            this.refreshUI();
        }


        public void refreshUI()
        {
            Label lblPrev = null;
            Label lblLast = null;

            Image arrowImage = ac.Controls.Properties.Resources.control_play_blue;

            // remove all
            for (int c = this.Controls.Count - 1; c >= 0; c--) this.Controls[c].Dispose();
            // Disposing a child takes it out of Controls, which is why the loop above runs from
            // the end.
            this.Controls.Clear();

            int i = 0;
            // Any "T" entry turns on support mode; "T" entries never get a label of their own.
            bool isSupport = false;

            // check for support mode
            foreach (var item in this.Steps)
                if (item == "T") isSupport = true;

            // create steps
            foreach (var item in this.Steps)
            {
                if (item == "T") continue;

                lblPrev = new Label();
                lblPrev.Text = item;
                lblPrev.AutoSize = true;
                lblPrev.Font = this.Font;
                lblPrev.ForeColor = this.ForeColor;
                lblPrev.Cursor = Cursors.Hand;
                lblPrev.BackColor = Color.Transparent;

                lblPrev.Click += new EventHandler(tempLabel_Click);

                if (lblLast == null)
                {
                    lblPrev.Left = 0;
                }
                else
                {
                    lblPrev.Left = lblLast.Left + lblLast.Width;
                }
                lblPrev.Top = this.Height / 2 - lblPrev.Height / 2;
                if (i > 0)
                {
                    lblPrev.Image = arrowImage;
                    // The leading spaces leave room for the image drawn at the left of the label.
                    lblPrev.Text = "    " + lblPrev.Text;
                    lblPrev.ImageAlign = ContentAlignment.MiddleLeft;
                }
                else
                {
                    // In support mode the first label shows a fixed Support text and its own image
                    // instead of the step's text.
                    if (isSupport)
                    {
                        lblPrev.Image = ac.Controls.Properties.Resources.teamviewer;
                        lblPrev.Text = "    Support";
                    }
                    else
                    {
                        lblPrev.Image = ac.Controls.Properties.Resources.house;
                        lblPrev.Text = "    " + lblPrev.Text;
                    }
                    lblPrev.ImageAlign = ContentAlignment.MiddleLeft;
                }

                lblLast = lblPrev;
                // Labels stay hidden until the shortening pass below has placed them.
                lblPrev.Visible = false;

                this.Controls.Add(lblPrev);

                i++;

                // in support mode only the first item is shown
                if (isSupport) break;
            }


            // check if text is bigger than the Navigationbar and reduce text size if nessesary
            for (int index = 0; index < this.Controls.Count && this.Controls.Count > 1 && this.Controls[this.Controls.Count - 1].Right > this.Width; index++)
            {
                // While there is more than one label and the last one ends past the bar's width,
                // labels are cut to two spaces from the left, one per pass, keeping only their
                // image, and every label after the first is moved to start at the right edge of
                // the one before it; a single label is never shortened.
                int subIndex = 0;

                // shorten the current item
                this.Controls[index].Text = "  ";

                // refresh position
                for (subIndex = 1; subIndex < this.Controls.Count; subIndex++)
                {
                    Control previousItem = this.Controls[subIndex - 1];
                    Control item = this.Controls[subIndex];


                    item.Left = previousItem.Right;
                }
            }


            foreach (Control control in this.Controls)
                control.Visible = true;
        }


        private void tempLabel_Click(object sender, EventArgs e)
        {
            // Because "T" entries are skipped, this counts shown labels, not positions in Steps.
            int index = this.Controls.GetChildIndex(sender as Control); // get the index of the control
            
            if (OnSubItemClick != null)
                OnSubItemClick( index, this.Controls.Count - index - 1); // calc the difference to go back or forward base on the current index
            
        }
    }
}
