/*
 * Passes ml.ml_string(StringID, Text) to XmlElementAttribute to set the serialized XML element
 * name.
 */
using System.Xml.Serialization;

namespace MultiLang
{
    class ml_XmlElementAttribute : XmlElementAttribute
    {
        public ml_XmlElementAttribute(int StringID, string Text)
            : base(ml.ml_string(StringID, Text))
        {

        }
    }
}
