/*
 * Handles files dropped on a printer view. It accepts the drag when the first dropped path exists,
 * makes sure the target printer or printer group is connected, checks the password, picks a format
 * conversion from the driver type and file extension, and sends the file through the SelectFormat
 * panel. A single printer is loaded synchronously on the UI thread. For a group, one DoWork item
 * per connected member is queued to the thread pool while the UI thread waits on a shared
 * AutoResetEvent. The worker counters, the done event and CurrentDriver are static, so all calls
 * share them; the counters and event are reset at the start of each group send.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using FormatConverter;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGResources;


namespace ac.aControl.Classes.ObjectClasses
{
    public class DragDrop
    {
        /// <summary>
        /// Count of finished group workers. DoWork increments it atomically, and the worker that
        /// brings it equal to _iWorkers sets _doneEvent.
        /// </summary>
        private static int _iCurrentWorker;
        /// <summary>
        /// Number of group members queued in the current send. It is counted before any worker is
        /// queued, so the last worker can be recognised.
        /// </summary>
        private static   int _iWorkers;
        /// <summary>
        /// Signalled once by the last worker of a group send, and created anew for each group send.
        /// </summary>
        private static   AutoResetEvent _doneEvent;

        /// <summary>
        /// Driver of the most recent send, used by WaitMessage_CloseEvent to stop a pending
        /// response when the wait message is closed.
        /// </summary>
        public static PrinterDriver CurrentDriver;

        /// <summary>
        /// Allows a copy effect only when the first dropped path names an existing file.
        /// Directories, other data formats and any further files leave the effect unchanged, and
        /// the driver and controller arguments are not used.
        /// </summary>
        internal static void FileDragEnter(PrinterDriver printerDriver,FormController formController, DragEventArgs e)
        {
            if (e.Data != null)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    var fileNames = (string[]) e.Data.GetData(DataFormats.FileDrop);
                    if (fileNames.Length > 0)
                    {
                        var winFilePath = fileNames[0];
                        if (File.Exists(winFilePath))
                        {
                            e.Effect = DragDropEffects.Copy;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves which controller to send through and whether it is a group, connecting when
        /// needed; returns true only if a connected controller is available. Example: a group with
        /// no connected member yields a null controller and false, and no connect attempt is made.
        /// </summary>
        public static bool EnsureConnect(FormController formController, ref FormController controller,ref bool isGroup)
        {
            bool result;
            controller = PrinterGroup.GetGroupController(formController);

            // Getting the same controller back marks formController as a group.
            if (controller == formController)
            {
                isGroup = true;

                //check if a member is connected; otherwise group is pseudo group
                controller = PrinterGroup.GetConnectedGroupController(formController);
                // A null controller here means no member of the group is connected.
                result = controller != null;
            }
            else
            {
                // Not a group, so the controller itself is used and counts as ready only if its
                // driver reports a connection.
                controller = formController;
                result = ((controller.Driver != null) && controller.Driver.IsConnected);
            }

            // Tries an interactive connect through the printer's info button when the chosen
            // controller is not yet connected.
            if ((controller!=null)&&(!result) && (controller.PrinterInfoButton != null))
            {
                result = ApplicationForm.DefInstance.Connect(controller.PrinterInfoButton, true, true, true);
            }
            return result;
        }

        /// <summary>
        /// Per-worker arguments for DoWork: the target controller, the file path, the shared
        /// SelectFormat panel and the chosen conversion. Result receives the send outcome.
        /// </summary>
        public struct StrucLoadFormat
        {
            public FormController Controller;
            public string Path;
            public bool Result;
            public SelectFormat Sf;
            public Converter.FormatConversion FormatConversion;
        }

        /// <summary>
        /// Drop handler that checks the connection before reading the file list and forwards only
        /// the first file; EnsureConnect runs again inside the overload. The effect is reset to
        /// None on every path.
        /// </summary>
        internal  static void FileDragDrop(PrinterDriver printerDriver, FormController formController, Guid passwordId, DragEventArgs e)
        {
            if (e.Data != null)
            {
            var bIsGroup = false;
            FormController controller = null;

            if (EnsureConnect(formController, ref controller, ref bIsGroup))
            {
            var fileNames = (string[]) e.Data.GetData(DataFormats.FileDrop);

            
            FileDragDrop(printerDriver, formController,passwordId, fileNames[0]);
            }
            }

            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Sends one file to a printer or group. The main form is disabled for the whole call and
        /// re-enabled on every return path, including a failed password check; quiet suppresses
        /// only the group success message.
        /// </summary>
        public static void FileDragDrop(PrinterDriver printerDriver, FormController formController, Guid passwordId, string filePath, bool quiet=false)
        {

            ApplicationForm.DefInstance.Enabled = false;
            // Stored so the wait message's close handler can reach this driver.
            CurrentDriver = printerDriver;


            var bIsGroup = false;
            FormController controller = null;

            if (EnsureConnect(formController, ref controller, ref bIsGroup))
            {
            if (File.Exists(filePath))
            {
                if (!Password.CheckPassword(passwordId))
                {
                    ApplicationForm.DefInstance.Enabled = true;
                    return;
                }

                var waitMessage = WaitMessage.ShowMessage(NGResource.MsgFormatTransmission, true);
                waitMessage.Refresh();
                waitMessage.Show();

                // Removing before adding keeps the handler from being attached twice if the same
                // wait message instance is returned again.
                waitMessage.CloseEvent -= WaitMessage_CloseEvent;
                waitMessage.CloseEvent += WaitMessage_CloseEvent;

                // ReadAsis is kept unless the converter is enabled and the driver type and file
                // call for a conversion. The driver check compares exact types, so a class derived
                // from either driver keeps ReadAsis.
                var f = Converter.FormatConversion.ReadAsis;

                if (Program.FormatConverter)
                {
                    if (controller.Driver != null)
                    {
                        if (controller.Driver.GetType() == typeof(NwPrinterDriver))
                        {
                            var fi = new FileInfo(filePath);
                            // An .acc file is converted with ReplaceExtObjects only when its
                            // extracted print format, read as UTF-8, starts with a tilde. A read
                            // failure is logged and leaves ReadAsis.
                            if (fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".acc", StringComparison.Ordinal))
                            {
                                try
                                {
                                    var data = PrintFormat.GetPrintFormatFromACC(fi.FullName);
                                    var content = Encoding.UTF8.GetString(data);
                                    if (content.StartsWith("~",StringComparison.Ordinal))
                                    {f = Converter.FormatConversion.ReplaceExtObjects;}
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log(ex, "FileDragDrop", "DragDrop");
                                }
                            }
                            else
                            {
                                // Extensions are matched on the lower-cased name, so photo.PNG
                                // also selects ImageReplaceExtObjects.
                                if (fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".bmp", StringComparison.Ordinal) || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".jpeg", StringComparison.Ordinal) ||
                                    fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".jpg", StringComparison.Ordinal) || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".tiff", StringComparison.Ordinal) || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".png", StringComparison.Ordinal)
                                    || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".gif", StringComparison.Ordinal))
                                {
                                    f = Converter.FormatConversion.ImageReplaceExtObjects;
                                }
                                else
                                {
                                    if (fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".txt", StringComparison.Ordinal))
                                    {f = Converter.FormatConversion.ReplaceExtObjects;}
                                    else if (fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".prn", StringComparison.Ordinal))
                                    {
                                        try
                                        {
                                            // For .prn files only the first line is inspected. An
                                            // empty file makes First throw, which is caught and
                                            // logged, leaving ReadAsis.
                                            var content = System.IO.File.ReadLines(fi.FullName).First();
                                            if (!string.IsNullOrEmpty(content))
                                            {
                                                if (content.StartsWith("~", StringComparison.Ordinal)) f = Converter.FormatConversion.ReplaceExtObjects;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Log(ex, "FileDragDrop", "DragDrop");
                                        }
                                    }

                                }
                            }
                        }
                        else if (controller.Driver.GetType() == typeof(NGPrinterDriver))
                        {
                            var fi = new FileInfo(filePath);
                            
                                // For this driver type only image files are converted; every other
                                // extension keeps ReadAsis.
                                if (fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".bmp", StringComparison.Ordinal) || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".jpeg", StringComparison.Ordinal) ||
                                    fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".jpg", StringComparison.Ordinal) || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".tiff", StringComparison.Ordinal) || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".png", StringComparison.Ordinal)
                                    || fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".gif", StringComparison.Ordinal))
                                {
                                    f = Converter.FormatConversion.ImageReplaceExtObjects;
                                }
                        }

                    }
                }


                // One SelectFormat panel, taken from the resolved controller, is shared by every
                // group worker.
                var sf = (SelectFormat)controller.GetPanel(typeof(SelectFormat), printerDriver, controller, false);
                sf.Source = SelectFormat.FormatSource.Harddrive;

                try
                {
                    if (bIsGroup)
                    {
                        // First pass counts the members that pass CheckGroupConnection before any
                        // work is queued, so _iWorkers is final before any worker can finish.
                        _iWorkers = 0;
                        var members = new List<FormController>();
                        foreach (var controller1 in controller.Printer.Group)
                        {
                            if (PrinterGroup.CheckGroupConnection(controller1))
                            {
                                members.Add(controller1);
                                _iWorkers++;
                            }
                        }
                        _iCurrentWorker = 0;
                        _doneEvent = new AutoResetEvent(false);

                        // Second pass queues one DoWork per counted member. The struct is boxed
                        // inside an object array, which DoWork unpacks from index 0.
                        foreach (var controller1 in controller.Printer.Group)
                        {
                            if (members.Contains(controller1))
                            {
                                var struc = new StrucLoadFormat();

                                struc.Controller = controller1;
                                struc.Sf = sf;
                                struc.Path = filePath;
                                struc.FormatConversion = f;

                                ThreadPool.QueueUserWorkItem(DoWork, new object[] { struc });
                            }
                        }
                        // Blocks the UI thread until the last queued worker signals. The count was
                        // taken in the first pass, so the second pass must queue exactly as many
                        // workers. If no member passes CheckGroupConnection, nothing is queued and
                        // the wait is skipped.
                        if (_iWorkers > 0) _doneEvent.WaitOne();

                        if (!quiet)
                        {
                            InfoMessage.ShowMessage(NGResource.MsgFormatTransmitted, AppConfig.GetInstance.Service);
                        }

                    }
                    else
                    {
                        // Single printer: loads the format on this thread, then loads its
                        // variables from the same result.
                        var res = sf.LoadFormat(controller, filePath, f);
                        sf.LoadVariables(ref res, null);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from either path is logged, and the wait message is still
                    // closed afterwards.
                    Logger.Log(ex, "", "cDragDrop");
                }
                waitMessage.Close(); 
            }}

            ApplicationForm.DefInstance.Enabled = true;
        }


        /// <summary>
        /// Close handler for the wait message that asks the current driver to stop waiting for a
        /// response; it always returns false.
        /// </summary>
        static bool WaitMessage_CloseEvent()
        {
            if (CurrentDriver != null) CurrentDriver.GetResponse_Stop = true;
            return false;
        }
        /// <summary>
        /// Thread-pool body for one group member. It sends the format and loads its variables. When
        /// IgnorePrintformatParameters is set, it writes back the density and speed read from the
        /// driver before the send.
        /// </summary>
        public static void DoWork(object state)
        {


            var args = state as Array;

            if (args != null)
            {
                var struc = (StrucLoadFormat)args.GetValue(0);
                try
                {
                    // These stay empty unless the setting is on and a driver exists.
                    string dichte = "";
                    string geschw = "";
                    if (AppConfig.GetInstance.IgnorePrintformatParameters)
                    {
                        if (struc.Controller != null)
                        {
                            if (struc.Controller.Driver != null)
                        {
                            dichte = struc.Controller.Driver.Density;
                            geschw = struc.Controller.Driver.Speed;
                        }
                        }
                    }
                    struc.Result = struc.Sf.SendSelectedFormat(struc.Controller, struc.Path, struc.FormatConversion);
                    if (struc.Controller != null)
                    {
                        if (struc.Controller.Driver != null)
                    {
                        struc.Sf.LoadVariables(ref struc.Result, null);
                        if (AppConfig.GetInstance.IgnorePrintformatParameters)
                        {
                            struc.Controller.Driver.Density = dichte;
                            struc.Controller.Driver.Speed = geschw;
                        }
                    }}
                }

                finally
                {
                    // Runs even when the send throws, so the count still advances and the waiting
                    // UI thread is released after the last member.
                    if (Interlocked.Increment(ref _iCurrentWorker) == _iWorkers)
                    {
                        _doneEvent.Set();
                    }
                }
            }
        }
    }
}
