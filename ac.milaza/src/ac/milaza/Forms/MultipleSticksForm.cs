using System.Collections;
using System.Windows.Forms;

namespace ac.milaza.Forms
{
    /// <summary>
    /// The program's stick choice (NGForms.MultipleSticksForm) over cStick's drive list; the
    /// chosen root becomes cStick.CurrentDevice ("" when none was chosen).
    /// </summary>
    public class MultipleSticksForm : global::ac.aControl.NGForms.MultipleSticksForm
    {
        public MultipleSticksForm() : base(new ArrayList(cStick.ListDrives))
        {
            Text = ResourceLang.StrChooseDeviceToUse;
            FormClosed += (s, e) =>
            {
                if (DialogResult == DialogResult.OK) cStick.CurrentDevice = SelectedDevice ?? "";
            };
        }
    }
}
