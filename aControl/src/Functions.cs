/*
 * Holds shared static helpers for the rest of the application: encrypted JSON round trips of
 * objects, lenient number and address parsing, serial port listing, simple HTTP GET and POST
 * calls, image resizing, and scrolling of panels and lists. Encrypt and Decrypt wrap Serialize and
 * a typed read that goes through AppTypesBinder, which limits which types JSON may name. The
 * scroll helpers have two paths chosen by Program.LinuxOS or testScroll. On Windows they send
 * native WM_VSCROLL messages through SendMessage. Otherwise they move the selection of a ListBox
 * or ListView directly. Network and scrolling failures are logged through Logger and turned into
 * empty or default results instead of being thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using ac.aControl.Classes.HelpWrappers;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ac.aControl.MessageBoxes;

namespace ac.aControl
{
    public class Functions
    {
        /// <summary>
        /// The Windows vertical scroll message (0x0115). The ScrollBarCommands values are passed
        /// with it as wParam.
        /// </summary>
        private static readonly int WM_VSCROLL = 277; // Vertical scroll
        /// <summary>
        /// When set to true, ScrollUp, ScrollDown, ScrollTop and ScrollBottom use the managed
        /// ListBox and ListView path even on Windows.
        /// </summary>
        private static readonly bool testScroll = false;

        /// <summary>
        /// Native user32 SendMessage, which delivers the message synchronously to the window
        /// procedure of hWnd. It is used only on the Windows scrolling path.
        /// </summary>
        [DllImport("User32.Dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        #region Encryption / Decryption
        /// <summary>
        /// Guid.ToString() gives the 36-character hyphenated form, so stripping the hyphens leaves
        /// 32 uppercase hex digits. A length of 0 returns all of them, while 8 returns the first 8.
        /// A length above 32 makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string ShortGuid(Guid g, int length = 0)
        {
            if (length == 0)
                return g.ToString().ToUpper().Replace("{", "").Replace("}", "").Replace("-", "");
            else
                return g.ToString().ToUpper().Replace("{", "").Replace("}", "").Replace("-", "").Substring(0, length);
        }

        /// <summary>
        /// Applies the same uppercase and strip of braces and hyphens to any string, for example
        /// "{ab-cd}" becomes "ABCD". A null string throws when ToUpper is called.
        /// </summary>
        public static string ShortGuid(string s, int length = 0)
        {
            if (length == 0)
                return s.ToUpper().Replace("{", "").Replace("}", "").Replace("-", "");
            else
                return s.ToUpper().Replace("{", "").Replace("}", "").Replace("-", "").Substring(0, length);
        }

        /// <summary>
        /// Pipeline: object to type-annotated JSON through Serialize, then UTF-8 bytes, then the
        /// global Crypt instance, then Base64 text. Decrypt reverses each step, and it needs the
        /// same passphrase to read the result back.
        /// </summary>
        public static string Encrypt(object obj, string passphrase = @"Default")
        {
            // The passphrase is kept on the static Crypt, so it is assigned before DefInstance is
            // used in this call.
            global::Crypt.Passphrase = passphrase;
            string JsonData = Serialize(obj);
            var Data = Encoding.UTF8.GetBytes(JsonData);
            string EncryptedText = Convert.ToBase64String(global::Crypt.DefInstance.Encrypt(Data));
            return EncryptedText;
        }

        /// <summary>
        /// Reverses Encrypt: Base64 decoding, then Crypt decryption, then UTF-8 decoding, then JSON
        /// deserialization restricted by AppTypesBinder.
        /// </summary>
        public static T Decrypt<T>(string obj, string passphrase = @"Default")
        {
            try
            {
                global::Crypt.Passphrase = passphrase;
                byte[] Encrypeddata = Convert.FromBase64String(obj);
                byte[] decryptedba = global::Crypt.DefInstance.Decrypt(Encrypeddata);
                string DecryptedJSon = System.Text.Encoding.UTF8.GetString(decryptedba);
                // These settings match Serialize, so the $type and $id/$ref metadata it writes are
                // understood. ReadAhead accepts that metadata in any position within an object.
                var settings = new JsonSerializerSettings()
                {
                    CheckAdditionalContent = true,
                    TypeNameHandling = TypeNameHandling.All,
                    Formatting = Formatting.Indented,
                    MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
                    PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                    Binder = new AppTypesBinder(),
                };
                T readObject = JsonConvert.DeserializeObject<T>(DecryptedJSon, settings);
                return readObject;
            }
            catch (Exception ex)
            {
                // Any failure, whether bad Base64, failed decryption, malformed JSON or a type the
                // binder rejects, is logged and yields default(T). That is null for reference
                // types, so callers must check the result.
                Logger.Log(ex, nameof(Decrypt), nameof(Functions));
                return default(T);
            }
        }

        /// <summary>
        /// Uses the same settings and binder as Decrypt but has no catch, so malformed JSON or a
        /// disallowed $type reaches the caller as an exception.
        /// </summary>
        public static T Deserialize<T>(string toDeserialize)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                CheckAdditionalContent = true,
                TypeNameHandling = TypeNameHandling.All,
                Formatting = Formatting.Indented,
                MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
                PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                Binder = new AppTypesBinder(),
            };

            return JsonConvert.DeserializeObject<T>(toDeserialize, settings);
        }

        /// <summary>
        /// Serialization binder that resolves each $type name normally and then checks the
        /// resulting Type against an allow-list before JSON.NET creates it.
        /// </summary>
        private sealed class AppTypesBinder : DefaultSerializationBinder
        {
            /// <summary>
            /// A type that resolves but is not allowed stops deserialization with a
            /// JsonSerializationException that names the type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = base.BindToType(assemblyName, typeName);
                if (!IsAllowed(type))
                    throw new JsonSerializationException("Type not allowed: " + typeName);
                return type;
            }

            /// <summary>
            /// Checks types recursively. For example, List&lt;T&gt; with T from this assembly
            /// passes because List&lt;&gt; is in System.Collections.Generic and T is local.
            /// Dictionary&lt;string, int&gt; passes as well, while a type such as
            /// System.IO.FileInfo fails.
            /// </summary>
            private bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                // A closed generic type passes only when its definition and every type argument
                // pass, so a disallowed argument nested at any depth rejects the whole type.
                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                    return IsAllowed(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsAllowed);
                if (type.Assembly == typeof(Functions).Assembly)
                    return true;
                if (type.IsValueType || type == typeof(string))
                    return true;
                // Any other type is accepted only if its namespace is exactly
                // System.Collections.Generic.
                return type.Namespace == "System.Collections.Generic";
            }
        }
        /// <summary>
        /// TypeNameHandling.All writes a $type on every object and collection, and
        /// PreserveReferencesHandling.Objects writes $id/$ref for repeated references. Decrypt and
        /// Deserialize depend on this metadata to rebuild the concrete types. No binder is applied
        /// when writing.
        /// </summary>
        public static string Serialize<T>(T toSerialize)
        {

            string data = JsonConvert.SerializeObject(toSerialize, Formatting.Indented, new JsonSerializerSettings
            {
                CheckAdditionalContent = true,
                TypeNameHandling = TypeNameHandling.All,
                Formatting = Formatting.Indented,
                MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
                PreserveReferencesHandling = PreserveReferencesHandling.Objects,
            });
            return data;
        }

        #endregion
        /// <summary>
        /// Returns the first run of digits as an int, negated when the trimmed input starts with
        /// "-". For example, "12ab" gives 12, "-34x" gives -34 and "1.5" gives 1. Null, blank,
        /// non-numeric or overflowing input gives 0.
        /// </summary>
        public static int Val(string pVal)
        {
            if (pVal == null)
                return 0;

            if (pVal.Trim() == "")
                return 0;

            char[] PrnCharArr = pVal.ToCharArray();
            string intValue = string.Empty;

            // Digits build up in intValue. The first non-digit after a digit ends the number, so
            // the value is returned at once.
            foreach (char c in PrnCharArr)
            {
                if (char.IsNumber(c))
                {
                    intValue += c.ToString();
                }
                else
                {
                    if (intValue != "")
                    {
                        try
                        {
                            if (pVal.Trim().StartsWith("-", StringComparison.Ordinal))
                                return -Convert.ToInt32(intValue);
                            return Convert.ToInt32(intValue);
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        // Before any digit, a non-digit returns 0 unless the trimmed input starts
                        // with "-". In that case the characters are skipped, so "- 5" gives -5,
                        // while " 5" gives 0 because the untrimmed leading space is read first.
                        if (!pVal.Trim().StartsWith("-", StringComparison.Ordinal))
                            return 0;
                    }
                }
            }
            // Reached when the digits run to the end of the string, as in "42". Convert.ToInt32
            // overflow, for example on "99999999999", falls through to 0.
            if (intValue.Length > 0)
            {
                try
                {
                    if (pVal.Trim().StartsWith("-", StringComparison.Ordinal))
                        return -Convert.ToInt32(intValue);
                    else
                        return Convert.ToInt32(intValue);
                }
                catch (Exception)
                {
                }
            }
            return 0;
        }

        public static bool IsIP(string IP)
        {
            bool valid = System.Text.RegularExpressions.Regex.IsMatch(IP, @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b");
            return valid;
        }


        /// <summary>
        /// Convert.ToString turns null into an empty string, which does not parse. NumberStyles.Any
        /// with the invariant culture also accepts forms such as "1,000", " 2.5e3" or a leading
        /// currency sign.
        /// </summary>
        public static bool IsNumeric(object expression)
        {
            double retNum;

            bool isNum = double.TryParse(Convert.ToString(expression), NumberStyles.Any,
                System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        /// <summary>
        /// Returns a map of port name to display text. On Linux it is always empty.
        /// </summary>
        public static Dictionary<string, string> Ports(bool xlVirtualPortsOnly = false)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (Program.LinuxOS)
                return dict;

            // Load com ports
            if (!xlVirtualPortsOnly)
            {
                // Without the virtual-only flag, no hardware is queried: a fixed list COM1 to
                // COM15 is returned, with each name used as both key and value.
                for (int i = 1; i < 16; i++)
                    dict.Add(@"COM" + i.ToString(), @"COM" + i.ToString());
                return dict;
            }
            // With the flag, WMI Win32_SerialPort instances are listed, and only those whose
            // caption starts with "XL Virtual" (ignoring case) are added, keyed by device id with
            // the caption as the value.
            ManagementClass processClass = new ManagementClass(@"Win32_SerialPort");
            ManagementObjectCollection objCol = processClass.GetInstances();
            foreach (ManagementObject obj in objCol)
            {
                string caption = (string)obj["caption"];
                if (xlVirtualPortsOnly)
                {
                    if (caption.ToLower(CultureInfo.InvariantCulture).StartsWith(@"XL Virtual".ToLower(CultureInfo.InvariantCulture), StringComparison.Ordinal))
                    {
                        dict.Add((string)obj["deviceid"], caption);
                    }
                }
            }


            return dict;
        }

        //THIS IS WHAT ENABLES US TO DOWNLOAD PROTECTED WEB PAGES
        public static string DownloadWebPage(string Url, string sUserName, string sPassword)
        {
            try
            {
                //CREATE AN HTTPWEBREQUEST OBJECT THAT POINTS TO THE SPECIFIED URL
                HttpWebRequest objHttp = (HttpWebRequest)WebRequest.Create(Url);
                objHttp.UserAgent = @"aControl";
                // The Referer is a fixed http URL whose host part is replaced with Program.WebURL.
                objHttp.Referer = @"http://www.tortalin.com/".Replace(@"tortalin.com", Program.WebURL);

                //OPEN A CONNECTION TO THE SPECIFIED PASSWORD-PROTECTED WEB PAGE
                NetworkCredential networkCredential = (NetworkCredential)CredentialCache.DefaultCredentials;

                objHttp.Credentials = networkCredential;
                // Basic authentication is sent as a preset header: Base64 of the ASCII text
                // "user:password", for example "a:b" becomes "YTpi".
                objHttp.Headers.Add(@"Authorization", @"Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(sUserName + @":" + sPassword)));

                //GET THE HTTPWEBRESPONSE
                WebResponse objWebResponse = objHttp.GetResponse();

                //START UP A STREAMREADER USING THE HTTPWEBRESPONSE
                Stream objData = objWebResponse.GetResponseStream();
                StreamReader objReader = new StreamReader(objData);

                //READ THE CONTENTS OF THE PAGE AS A STRING
                string sPageContent = objReader.ReadToEnd();

                //CLOSE OUR OPEN CONNECTIONS
                objReader.Close();
                objData.Close();
                objWebResponse.Close();

                //SEND THE STRING BACK TO THE CALLING PROCEDURE
                return sPageContent;
            }
            catch (Exception ex)
            {
                // Any request or read failure is logged and returns an empty string, the same
                // result as an empty page.
                Logger.Log(ex, "", nameof(Functions));
                return "";
            }
        }

        /// <summary>
        /// Sends data as an application/x-www-form-urlencoded POST body and returns the response
        /// text. Status code and server header are written to the console.
        /// </summary>
        public static string Post(string url, string data)
        {
            string result = null;
            try
            {

                // The body is encoded as ASCII, so the caller must already have URL-encoded any
                // non-ASCII content. ContentLength is set from this byte count before the stream
                // is written.
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = buffer.Length;
                Stream PostData = request.GetRequestStream();
                PostData.Write(buffer, 0, buffer.Length);
                PostData.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();


                Console.WriteLine(response.StatusCode);

                Console.WriteLine(response.Server);

                Stream Answer = response.GetResponseStream();
                StreamReader _Answer = new StreamReader(Answer);
                result = _Answer.ReadToEnd();


            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", nameof(XPortUtils));
            }

            // The result always ends with a single "\n" after trimming. A failed request leaves
            // result null, so the method returns just "\n".
            return (result ?? "").Trim() + "\n";
        }


        /// <summary>
        /// Scrolls a ScrollableControl up by one position.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="isLargeChange"></param>
        public static void ScrollUp(ScrollableControl control, bool isLargeChange)
        {
            // Scroll moves by the panel's large change in every case.
            Scroll(false, control);
        }
        /// <summary>
        /// Scrolls a ScrollableControl down by one position.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="isLargeChange"></param>
        public static void ScrollDown(ScrollableControl control, bool isLargeChange)
        {
            Scroll(true, control);
        }

        /// <summary>
        /// Moves a scrollable panel by one large change, clamped to the range 1 to Maximum × 2.
        /// Focus, AutoScroll and Update come first so that VerticalScroll holds current values when
        /// it is read.
        /// </summary>
        public static void Scroll(bool bDown, ScrollableControl panel)
        {

            panel.Focus();
            panel.AutoScroll = true;
            panel.Update();

            int iMax = panel.VerticalScroll.Maximum * 2;
            // When LargeChange is exactly 336, the step becomes five sixths of it: 336 / 6 × 5 =
            // 280.
            int iLarge = panel.VerticalScroll.LargeChange;
            //if on 53x3 444 = 10th button
            if (iLarge == 336)
                iLarge = (int)(iLarge / 6.0 * 5.0);

            try
            {

                int iVal = panel.VerticalScroll.Value;
                // Example: with Value at 100 and a step of 280, down gives 380 and up gives -180.
                if (bDown)
                    iVal += iLarge;
                else
                    iVal -= iLarge;
                // A negative target is set to 1, so the -180 in the example lands on 1.
                if (iVal < 0)
                    iVal = 1;
                if (iVal > iMax)
                    panel.VerticalScroll.Value = iMax;
                else
                    panel.VerticalScroll.Value = iVal;


            }
            catch (Exception ex)
            {
                ac.aControl.Logger.Log(ex, "", nameof(Functions));
            }

            finally
            {
                // The panel is laid out again after every attempt, even a failed one, except on
                // Linux.
                if (!Program.LinuxOS)
                    panel.PerformLayout();
            }
        }

        /// <summary>
        /// Parses with the invariant culture, so "2.5" gives 2.5 and "1,5" gives 15 because the
        /// comma is read as a thousands separator. Null or non-numeric text gives 0.
        /// </summary>
        public static double GetMes(string sMES)
        {
            try
            {
                return double.Parse(sMES, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // if value is non numeric
                return 0;
            }
        }

        /// <summary>
        /// Resizes the button cells held in the FlowLayoutPanels that are direct children of the
        /// panel. Each cell Panel gets the height value and its first control gets buttonHeight.
        /// </summary>
        public static void SetButtonHeight(SubPanel panel, int height = 104, int buttonHeight = 95)
        {
            // Any non-empty IVIEWMode adds 25 to both, so the defaults 104 and 95 become 129 and
            // 120.
            if (Program.IVIEWMode.Length > 0)
            {
                buttonHeight += 25;
                height += 25;
            }
            try
            {// for lay out changes

                foreach (Control Flow in panel.Controls)
                {
                    // An exact type match, so controls derived from FlowLayoutPanel are skipped.
                    if (Flow.GetType() == typeof(FlowLayoutPanel))
                    {

                        // Every child is cast to Panel. A child of another type throws here, and
                        // the exception is logged, ending the resize for the remaining cells.
                        foreach (Panel panels in ((Panel)Flow).Controls)
                        {
                            panels.Height = height;
                            if (panels.Controls.Count > 0)
                                panels.Controls[0].Height = buttonHeight;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", nameof(Functions));
            }
        }

        /// <summary>
        /// Overload of the ScrollUp method accepting System.Windows.Forms.Control.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="isLargeChange"></param>
        public static void ScrollUp(Control control, bool isLargeChange)
        {
            // On Linux, or when testScroll is set, moves the ListBox or ListView selection by
            // hand. Otherwise it sends SB_PAGEUP or SB_LINEUP to the native control.
            if (Program.LinuxOS || testScroll)
            {
                // Listbox
                ListBox xlbox = control as ListBox;
                if (xlbox != null)
                {
                    if (xlbox.Items.Count > 0)
                    {
                        int idx = xlbox.SelectedIndex;
                        int oldIdx = xlbox.SelectedIndex;

                        // Number of whole items that fit, for example 200 / 20 = 10. A page change
                        // moves by this many items.
                        int iMaxVisItems = xlbox.ClientSize.Height / xlbox.ItemHeight;

                        if (isLargeChange)
                            idx -= iMaxVisItems;
                        else
                            idx--;

                        // With no selection, SelectedIndex is -1, so a step gives a negative value
                        // and the first item is selected. Otherwise the item is scrolled to the
                        // top and selected.
                        if (!(idx < 0))
                        {
                            xlbox.TopIndex = idx;
                            xlbox.SelectedIndex = idx;
                        }
                        else
                        {
                            xlbox.SelectedIndex = 0;
                        }

                        // The index is unchanged only when a page holds zero whole items, for
                        // example a height of 15 with an ItemHeight of 20. The code then falls
                        // back to a single step.
                        if (oldIdx == idx && isLargeChange)
                        {
                            idx -= 1;
                            if (!(idx < 0))
                            {
                                xlbox.TopIndex = idx;
                                xlbox.SelectedIndex = idx;
                            }
                            else
                            {
                                xlbox.SelectedIndex = 0;
                            }
                        }
                    }
                }

                // Listview
                ListView xlview = control as ListView;
                if (xlview != null)
                {
                    if (xlview.Items.Count > 0)
                    {
                        // With no selection, idx starts at 1 and is decremented to 0, so the first
                        // item is chosen. At index 0 the selection stays on the first item.
                        int idx = 1;
                        if (xlview.SelectedIndices.Count > 0)
                            idx = xlview.SelectedIndices[0];
                        if (idx > 0)
                            idx--;
                        xlview.EnsureVisible(idx);
                        xlview.SelectedIndices.Clear();
                        xlview.SelectedIndices.Add(idx);
                    }
                }
            }
            else
                SendMessage(control.Handle, Functions.WM_VSCROLL, isLargeChange ? Convert.ToInt32(Functions.ScrollBarCommands.SB_PAGEUP) : Convert.ToInt32(Functions.ScrollBarCommands.SB_LINEUP), 0);
        }

        /// <summary>
        /// Overload of the ScrollDown method accepting System.Windows.Forms.Control.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="isLargeChange"></param>
        public static void ScrollDown(Control control, bool isLargeChange)
        {
            // Mirror of ScrollUp(Control) for downward movement, using SB_PAGEDOWN or SB_LINEDOWN
            // on Windows.
            if (Program.LinuxOS || testScroll)
            {
                // Listbox
                ListBox xlbox = control as ListBox;
                if (xlbox != null)
                {
                    if (xlbox.Items.Count > 0)
                    {
                        int idx = xlbox.SelectedIndex;
                        int oldIdx = xlbox.SelectedIndex;

                        int iMaxVisItems = xlbox.ClientSize.Height / xlbox.ItemHeight;

                        if (isLargeChange)
                            idx += iMaxVisItems;
                        else
                            idx++;

                        // From no selection (-1), a line step reaches index 0. Moving past the end
                        // selects the last item without changing TopIndex.
                        if (idx < xlbox.Items.Count)
                        {
                            xlbox.TopIndex = idx;
                            xlbox.SelectedIndex = idx;
                        }
                        else
                        {
                            xlbox.SelectedIndex = xlbox.Items.Count - 1;
                        }

                        // Same zero-items-per-page fallback as in ScrollUp, here stepping one item
                        // down.
                        if (oldIdx == idx && isLargeChange)
                        {
                            idx += 1;
                            if (idx < xlbox.Items.Count)
                            {
                                xlbox.TopIndex = idx;
                                xlbox.SelectedIndex = idx;
                            }
                            else
                            {
                                xlbox.SelectedIndex = xlbox.Items.Count - 1;
                            }
                        }
                    }
                }

                // Listview
                ListView xlview = control as ListView;
                if (xlview != null)
                {
                    if (xlview.Items.Count > 0)
                    {
                        // With no selection, -1 is incremented to 0. At the last item the index
                        // stays unchanged.
                        int idx = -1;
                        if (xlview.SelectedIndices.Count > 0)
                            idx = xlview.SelectedIndices[0];

                        if (idx < xlview.Items.Count - 1)
                            idx++;

                        xlview.EnsureVisible(idx);
                        xlview.SelectedIndices.Clear();
                        xlview.SelectedIndices.Add(idx);
                    }
                }
            }
            else
                SendMessage(control.Handle, Functions.WM_VSCROLL, isLargeChange ? Convert.ToInt32(Functions.ScrollBarCommands.SB_PAGEDOWN) : Convert.ToInt32(Functions.ScrollBarCommands.SB_LINEDOWN), 0);
        }

        /// <summary>
        /// Bubbels from the Windows API.
        /// Defines the ScrollBar commands.
        /// </summary>
        public enum ScrollBarCommands
        {
            /// <summary>
            /// Members without an initializer take the previous value plus one, so the aliases fix
            /// the values: SB_LINEUP 0, SB_LINEDOWN 1, SB_PAGEUP 2, SB_PAGEDOWN 3, SB_THUMBPOSITION
            /// 4, SB_THUMBTRACK 5, SB_TOP 6, SB_BOTTOM 7, SB_ENDSCROLL 8.
            /// </summary>
            SB_LINEUP,
            SB_LINELEFT = 0,
            SB_LINEDOWN,
            SB_LINERIGHT = 1,
            SB_PAGEUP,
            SB_PAGELEFT = 2,
            SB_PAGEDOWN,
            SB_PAGERIGHT = 3,
            SB_THUMBPOSITION,
            SB_THUMBTRACK,
            SB_TOP,
            SB_LEFT = 6,
            SB_BOTTOM,
            SB_RIGHT = 7,
            SB_ENDSCROLL
        }


        /// <summary>
        /// Stretches the image to exactly width × height without keeping the aspect ratio. The
        /// returned Bitmap is new, and the caller owns and disposes it.
        /// </summary>
        public static System.Drawing.Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
        {
            var destRect = new System.Drawing.Rectangle(0, 0, width, height);
            var destImage = new System.Drawing.Bitmap(width, height);

            // Copies the source DPI so the result keeps the same physical-size metadata.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes source pixels, alpha included, instead of blending them onto
                // the blank bitmap.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // Mirrored wrapping makes the bicubic filter sample reflected pixels past the
                    // edges, instead of transparent ones, which would leave a faint border.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// Overload of the ScrollTop method accepting System.Windows.Forms.Control.
        /// </summary>
        /// <param name="control"></param>
        public static void ScrollTop(Control control)
        {
            // The ListBox branch only moves TopIndex to 0 and keeps the current selection. The
            // ListView branch selects item 0 and brings it into view.
            if (Program.LinuxOS || testScroll)
            {
                // Listbox
                ListBox xlbox = control as ListBox;
                if (xlbox != null)
                {
                    if (xlbox.Items.Count > 0)
                        xlbox.TopIndex = 0;
                }

                // Listview
                ListView xlview = control as ListView;
                if (xlview != null)
                {
                    if (xlview.Items.Count > 0)
                    {
                        xlview.EnsureVisible(0);
                        xlview.SelectedIndices.Clear();
                        xlview.SelectedIndices.Add(0);
                    }
                }
            }
            else
                SendMessage(control.Handle, Functions.WM_VSCROLL, Convert.ToInt32(Functions.ScrollBarCommands.SB_TOP), 0);
        }

        /// <summary>
        /// Overload of the ScrollBottom method accepting System.Windows.Forms.Control.
        /// </summary>
        /// <param name="control"></param>
        public static void ScrollBottom(Control control)
        {
            // The ListBox branch requires the exact ListBox type. It scrolls so that the last item
            // is at the top, and it does so only when there are at least two items.
            if (Program.LinuxOS || testScroll)
            {
                // Listbox
                if (control.GetType() == typeof(ListBox))
                {
                    ListBox xlbox = control as ListBox;
                    if (xlbox != null)
                    {
                        if (xlbox.Items.Count > 0)
                            if (xlbox.Items.Count - 1 > 0) xlbox.TopIndex = xlbox.Items.Count - 1;
                    }
                }
                // Listview
                ListView xlview = control as ListView;
                if (xlview != null)
                {
                    if (xlview.Items.Count > 0)
                        if (xlview.Items.Count > 0)
                        {
                            int iIndex = xlview.Items.Count;
                            // SelectedIndices is not cleared here, so earlier selections of a
                            // multi-select ListView stay selected along with the last item.
                            xlview.SelectedIndices.Add(iIndex - 1);
                            xlview.EnsureVisible(iIndex - 1);
                        }
                }
            }
            else
                SendMessage(control.Handle, Functions.WM_VSCROLL, Convert.ToInt32(Functions.ScrollBarCommands.SB_BOTTOM), 0);
        }
    }
}
