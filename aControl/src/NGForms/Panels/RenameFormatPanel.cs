using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Takes the new name of a format; the caller (CopyRenameFormat) hooks the rename and cancel
    /// buttons and reads txtName, InitialName and CurrentSlot.
    /// </summary>
    public class RenameFormatPanel : SubPanel
    {
        private readonly Label labTitle = new Label();
        public readonly TextBox txtName = new TextBox();
        public readonly FlexButton cmdRename = new FlexButton();
        public readonly FlexButton cmdCancel = new FlexButton();

        public RenameFormatPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            txtName.SetBounds(20, 60, 550, 30);
            cmdRename.SetBounds(190, 450, 180, 60);
            cmdCancel.SetBounds(390, 450, 180, 60);
            Controls.AddRange(new Control[] { labTitle, txtName, cmdRename, cmdCancel });
            SetTranslation();
        }

        /// <summary>The name before the rename, with its suffix.</summary>
        public string InitialName { get; set; }
        /// <summary>The slot of the format on the printer, put before both names.</summary>
        public string CurrentSlot { get; set; }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrRenameFormat;
            labTitle.Text = NGResource.StrFormatName;
            cmdRename.ControlText = NGResource.StrRename;
            cmdCancel.ControlText = NGResource.StrCancel;
        }
    }
}
