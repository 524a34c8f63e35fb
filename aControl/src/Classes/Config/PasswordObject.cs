/*
 * Holds three PIN strings for the whole program through one lazily created instance. The first
 * GetInstance call reads Pins.txt under the application data folder, and each later set of Pin1,
 * Pin2 or Pin3 rewrites the file with all three values. A failed read or write is logged and shown
 * in a message box, and the PINs in memory stay as they were.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ac.aControl.NGResources;

namespace ac.aControl.Classes.Config
{
    /// <summary>
    /// The three PINs of the password panel, kept in Config/Pins.txt (one a line) and saved when set.
    /// </summary>
    public class PasswordObject
    {
        private static PasswordObject _instance;
        private readonly string[] _pins = { "", "", "" };

        private PasswordObject()
        {
            loadPW();
        }

        public static PasswordObject GetInstance()
        {
            return _instance ?? (_instance = new PasswordObject());
        }

        public static string FileName => Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Pins.txt";

        public string Pin1 { get => _pins[0]; set => SetPin(0, value); }
        public string Pin2 { get => _pins[1]; set => SetPin(1, value); }
        public string Pin3 { get => _pins[2]; set => SetPin(2, value); }

        private void SetPin(int index, string value)
        {
            // Null is stored as "" so that a getter never returns null.
            _pins[index] = value ?? "";
            savePW();
        }

        private void loadPW()
        {
            try
            {
                if (!File.Exists(FileName)) return;
                var lines = File.ReadAllLines(FileName);
                // Line i fills PIN i. A file with one line sets only Pin1, lines past the third
                // are ignored, and a missing file leaves all three as "".
                for (var i = 0; i < _pins.Length && i < lines.Length; i++) _pins[i] = lines[i];
            }
            catch (Exception ex)
            {
                Logger.Log(ex, NGResource.PasswordObject_loadPW_Fehler_beim_Laden_der_PW_Datei_, this);
                MessageBox.Show(NGResource.PasswordObject_loadPW_Fehler_beim_Laden_der_PW_Datei_ + ex.Message, Program.AppTitle);
            }
        }

        private void savePW()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                File.WriteAllLines(FileName, _pins);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, NGResource.PasswordObject_savePW_Fehler_beim_Speichern_der_PW_Datei_, this);
                MessageBox.Show(NGResource.PasswordObject_savePW_Fehler_beim_Speichern_der_PW_Datei_ + ex.Message, Program.AppTitle);
            }
        }
    }
}
