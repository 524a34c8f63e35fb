/*
 * Offers the languages the program can show and sends the chosen one to the printer driver for the
 * format's texts. The list holds English first, then each neutral culture that has a folder of its
 * name beside the executable; the items are CultureInfo objects shown by their native name. Apply
 * does nothing without a selection; otherwise it calls UpdateLanguage and shows the value-assumed
 * message.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The language the printer uses for the format's texts: the program's languages (English and
    /// each translation folder beside the program), set with UpdateLanguage.
    /// </summary>
    public class FormatLanguagePanel : SubPanel
    {
        private readonly Label labTitle = new Label();
        private readonly ListBox lstLanguages = new ListBox();
        private readonly FlexButton cmdApply = new FlexButton();

        public FormatLanguagePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            lstLanguages.SetBounds(20, 60, 550, 370);
            lstLanguages.Font = new Font("Microsoft Sans Serif", 14.25F);
            // Each CultureInfo is shown by its NativeName, so German appears as Deutsch.
            lstLanguages.DisplayMember = "NativeName";
            lstLanguages.Items.Add(CultureInfo.GetCultureInfo("en"));
            // The invariant culture has an empty name and is skipped, as is English, which is
            // already listed; de appears only if a de folder exists under the startup path.
            foreach (var culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                         .Where(c => c.Name.Length > 0 && c.Name != "en" && Directory.Exists(Path.Combine(Application.StartupPath, c.Name))))
                lstLanguages.Items.Add(culture);
            cmdApply.SetBounds(370, 450, 200, 60);
            cmdApply.Click += (s, e) =>
            {
                var culture = lstLanguages.SelectedItem as CultureInfo;
                if (culture == null) return;
                PrinterDriver.UpdateLanguage(culture);
                ShowMsgValueAssumed();
            };
            Controls.AddRange(new Control[] { labTitle, lstLanguages, cmdApply });
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrFormatLanguage;
            labTitle.Text = NGResource.StrFormatLanguage;
            cmdApply.ControlText = NGResource.StrApply;
        }
    }
}
