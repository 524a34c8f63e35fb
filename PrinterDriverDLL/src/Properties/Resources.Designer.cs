namespace PrinterDriverDLL.Properties {
    using System;

    /// <summary>
    /// Strongly typed access to the library's resources (Properties/Resources.resx).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PrinterDriverDLL.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>The picture shown when a printer gives no post-view image.</summary>
        internal static System.Drawing.Bitmap noImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("noImage", resourceCulture);
            }
        }
    }
}
