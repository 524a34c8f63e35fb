/*
 * Starts the registration window, optionally setting the culture and application name from the
 * command line, and shuts down logging once the window closes.
 */
using System;
using System.Windows.Forms;
using ac.Controls;
using System.Resources;
using System.Threading;
using System.Globalization;
using ac.aControl.Registration.Resources;

namespace ac.aControl.Registration
{
    static class Program
    {
        public static string g_sConstantSoftwareKey = "SOFTWARE_KEY_PLACEHOLDER";
        public static string WebURL = "vendor.example";

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] argv)
        {
            #region Globalization and CurrentCulture
            if (argv.Length > 0)
            {
                string sCultureName = argv[0]; // can be "de-DE" OR "en"
                // Any value other than "de-DE" falls back to "en". The result is applied to the
                // application and to both thread cultures before any form is created.
                if(sCultureName!="de-DE")
                    sCultureName = "en";

                Application.CurrentCulture = CultureInfo.CreateSpecificCulture(sCultureName);
                Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
            }

            #region enable App-Parameter
            // The application name is set only when a second argument is present.
            if (argv.Length >= 2)
                RegistrationForm.AppName = argv[1];
            #endregion
            #endregion

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RegistrationForm());
            // Runs after Application.Run returns, which happens once the registration form has
            // closed.
            LogManager.Terminate();
        }
    }
}
