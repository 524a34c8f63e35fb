/*
 * Lists the printer's test-format names once, when the panel is built. The load button sends the
 * selected one to SetTestFormat by its list index, then reports success or failure in an info
 * message. Because the index is passed straight to the driver, the list order must match the order
 * of the driver's TestFormatNames.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The printer's built-in test formats (TestFormatNames): the chosen one is loaded and printed
    /// with SetTestFormat.
    /// </summary>
    public class TestFormats : SubPanel
    {
        private readonly Label labTitle = new Label();
        private readonly ListBox lstFormats = new ListBox();
        private readonly FlexButton cmdLoad = new FlexButton();

        public TestFormats(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            lstFormats.SetBounds(20, 60, 550, 370);
            lstFormats.Font = new Font("Microsoft Sans Serif", 14.25F);
            // Without a driver the list stays empty, and the load button then does nothing.
            if (PrinterDriver != null) lstFormats.Items.AddRange(PrinterDriver.TestFormatNames.ToArray());
            if (lstFormats.Items.Count > 0) lstFormats.SelectedIndex = 0;
            cmdLoad.SetBounds(370, 450, 200, 60);
            cmdLoad.Click += (s, e) =>
            {
                // Guards against an empty list, where SelectedIndex stays -1.
                if (lstFormats.SelectedIndex < 0) return;
                Cursor.Current = Cursors.WaitCursor;
                // Selecting the third name, for example, sends index 2.
                bool loaded = PrinterDriver.SetTestFormat(lstFormats.SelectedIndex);
                ShowInfoMsg(loaded ? NGResource.StrTestFormatLoaded : NGResource.StrTestFormatNotLoaded);
            };
            Controls.AddRange(new Control[] { labTitle, lstFormats, cmdLoad });
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrTestformats;
            labTitle.Text = NGResource.StrChosenTestformat;
            cmdLoad.ControlText = NGResource.StrLoadTestFormat;
        }
    }
}
