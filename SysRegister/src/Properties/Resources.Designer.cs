namespace SysRegister.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("SysRegister.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// The licence issuer's certificate (DER, public key only) that licences are verified against.
        /// </summary>
        internal static byte[] licenseverify {
            get {
                return (byte[])ResourceManager.GetObject("licenseverify", resourceCulture);
            }
        }
    }
}
