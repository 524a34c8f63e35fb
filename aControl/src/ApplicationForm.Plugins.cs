/*
 * Finds plugins by scanning the application's startup folder for DLLs, loading each one not on the
 * exclusion list, creating the first type whose name ends in ".PlugIn" (log4net types excluded),
 * and giving the instance this form as its host. Progress appears in a status label. A
 * wait-message window can also be shown and hidden. The public entry points re-post themselves to
 * the UI thread with BeginInvoke when called from another thread, so they return before doing
 * their work there.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.NGLibrary;

namespace ac.aControl {
    public sealed partial class ApplicationForm : frmMDIChild, IPluginHost {

        public void LoadPlugins() {
            if (InvokeRequired) {
                BeginInvoke(new delVoid(LoadPlugins));
                return;
            }
            // In broker mode no plugins are loaded and Program.Plugins is left unchanged.
            if (Program.Broker) return;
            try {
                    string folder = Application.StartupPath;
                    string[] files = Directory.GetFiles(folder, "*.dll");
                    // The array has one slot per DLL found, so excluded files and failed loads
                    // leave null entries at their index, and readers must skip them.
                    Program.Plugins = new IPlugin[files.Length];
                    for (int i = 0; i < files.Length; i++) {
                        if (Resources.exclude.Contains(new FileInfo(files[i]).Name)) { continue; }
                        var fullName = "";
                        // Takes the text between the last path separator and the first ".dll", so
                        // "C:\app\Foo.dll" with a "\" separator gives "Foo", the assembly name
                        // passed to Assembly.Load; any exception here skips the file.
                        try { fullName = files[i].Substring(files[i].LastIndexOf(Program.PathSep, StringComparison.Ordinal) + 1, files[i].IndexOf(".dll", StringComparison.Ordinal) - files[i].LastIndexOf(Program.PathSep, StringComparison.Ordinal) - 1); }
                        catch (Exception) { continue; }
                        Type type = null;
                        try {
                            var ass = Assembly.Load(fullName);
                            if (ass != null) {
                                foreach (Type t in ass.GetTypes()) {
                                    // The match ignores case and only the first matching type is
                                    // used.
                                    if (!t.ToString().ToLower(CultureInfo.InvariantCulture).EndsWith(".PlugIn".ToLower(CultureInfo.InvariantCulture)) ||
                                        t.ToString().ToLower(CultureInfo.InvariantCulture).Contains("log4net"))
                                        continue;
                                    type = t;
                                    break;
                                }
                            }
                        }
                        catch (Exception err) { Logger.Log(err, fullName, this); }
                        try {
                            if (type == null) continue;
                            // Needs a parameterless constructor, and the cast fails if the type is
                            // not an IPlugin; either error is logged and the slot stays null.
                            Program.Plugins[i] = (IPlugin)Activator.CreateInstance(type);
                            lblCurrentAction.Text = NGResource.StrInitializing + NGResource.ApplicationForm_LoadPlugins_Delimiter + Program.Plugins[i].Name + NGResource.ApplicationForm_LoadPlugins_continue;
                            lblCurrentAction.Visible = true;
                            // Pumps messages so the label repaints while loading continues on the
                            // UI thread.
                            Application.DoEvents();
                            Program.Plugins[i].Host = this;
                        }
                        catch (Exception err) { Logger.Log(err, "", this); }
                    }
                    lblCurrentAction.Visible = false;
            }
            catch (Exception err) { Logger.Log(err, "LoadPlugins", this); }
        }

        internal void ShowWaitmessage(string message = "") {
            if (InvokeRequired) {
                BeginInvoke(new delString(ShowWaitmessage), new object[1] { message });
                return;
            }
            // An empty message means the default "please wait" text.
            if (message == "") message = NGResource.StrPleaseWait;
            // Hides any earlier window before creating the new one.
            HideWaitmessage();
            _waitMessage = new WaitMessage(message, false, (PrinterDriver)null);
            _waitMessage.Show();
            _waitMessage.Refresh();
            _waitMessage.TopMost = false;
            _waitMessage.BringToFront();
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
        }

        internal void HideWaitmessage() {
            if (InvokeRequired) {
                BeginInvoke(new delVoid(HideWaitmessage));
                return;
            }
            // Hiding also restores the default cursor set by ShowWaitmessage.
            if (_waitMessage.Visible) {
                _waitMessage.Hide();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            try {
                base.Dispose(disposing);
            }
            catch (Exception) {
                // ignored
            }
        }
    }
}
