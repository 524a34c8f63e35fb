/*
 * Shows the printer-rendered image of the loaded format in a zoomed picture box. ReadPostview
 * fetches the image both when the panel loads and whenever the button is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// The postview: the image of the loaded format as the printer renders it
    /// (PrinterDriver.PostViewImage), read again with the button.
    /// </summary>
    public class PostViewPanel : SubPanel
    {
        private readonly PictureBox picPostview = new PictureBox();
        private readonly FlexButton cmdRead = new FlexButton();

        public PostViewPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            picPostview.SetBounds(20, 20, 550, 420);
            picPostview.SizeMode = PictureBoxSizeMode.Zoom;
            picPostview.BackColor = Color.White;
            cmdRead.SetBounds(370, 450, 200, 60);
            cmdRead.Click += (s, e) => ReadPostview();
            Controls.Add(picPostview);
            Controls.Add(cmdRead);
            // Reading on Load rather than in the constructor means the image is fetched only when
            // the panel is actually shown.
            Load += (s, e) => ReadPostview();
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrPostview;
            cmdRead.ControlText = NGResource.StrReadPostview;
        }

        private void ReadPostview()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The arguments are passed as they stand, and the returned image replaces the old
                // one.
                picPostview.Image = PrinterDriver.PostViewImage(0, false, -1, "");
            }
            catch (Exception ex)
            {
                // If the read fails, the error is logged and the previous image stays; the cursor
                // is still reset below.
                Logger.Log(ex, "", this);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
