using System.Xml.Serialization;
using System.Management;

using QLicense;

namespace MultiLang
{
    /// <summary>
    /// Allows to exclude certain properties from the entire serialized license or from license computer-info or license-info sections
    /// </summary>
    class ml_ShowInLicenseInfoAttribute : ShowInLicenseInfoAttribute
    {
        /// <summary>
        /// Allows to exclude certain properties from the entire serialized license or from license computer-info or license-info sections
        /// </summary>
        /// <param name="show">whether to show the property in the license info</param>
        /// <param name="StringID">id of the localized display name of the property</param>
        /// <param name="Text">default display name of the property</param>
        /// <param name="type">format of the property value</param>
        public ml_ShowInLicenseInfoAttribute(bool show, int StringID, string Text, FormatType type)
            : base(show, ml.ml_string(StringID, Text), type)
        {

        }
    }
}
