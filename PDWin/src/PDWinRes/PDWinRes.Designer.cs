namespace PDWin.PDWinRes {
    using System;

    /// <summary>
    /// Strongly typed access to the driver's messages (PDWinRes.resx).
    /// </summary>
    internal class PDWinRes {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal PDWinRes() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PDWin.PDWinRes.PDWinRes", typeof(PDWinRes).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string MsgErrorOnPrinting {
            get { return ResourceManager.GetString("MsgErrorOnPrinting", resourceCulture); }
        }

        internal static string MsgErrorSendDocument {
            get { return ResourceManager.GetString("MsgErrorSendDocument", resourceCulture); }
        }
    }
}
