using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PrinterDriverDLL.Components
{
    /// <summary>
    /// Reads a list of GS1 application identifiers (AIListe_en.xml), as
    /// &lt;AIList&gt;&lt;AI ID="1" NumberLength="2"&gt;&lt;InputField Length="14" /&gt;&lt;/AI&gt;...&lt;/AIList&gt;.
    /// </summary>
    public class AiReader
    {
        [XmlRoot("AIList")]
        public class AiList
        {
            [XmlElement("AI")]
            public List<ApplicationIdentifier> Items { get; set; } = new List<ApplicationIdentifier>();
        }

        /// <summary>One AI: its number, the count of its digits (with the tag digit, if it has one), its fields.</summary>
        public class ApplicationIdentifier
        {
            [XmlAttribute("ID")]
            public int AI_ID { get; set; }

            [XmlAttribute("NumberLength")]
            public int AI_NumberLength { get; set; }

            /// <summary>The last digit of the AI number is a tag (e.g. the decimal places of 310n).</summary>
            [XmlAttribute]
            public bool NeedsTag { get; set; }

            /// <summary>An FNC1 separator follows the value (AIs of variable length).</summary>
            [XmlAttribute]
            public bool AppendFNC1 { get; set; }

            [XmlElement("InputField")]
            public InputField[] InputFields { get; set; } = new InputField[0];
        }

        /// <summary>A value field of an AI; ParsedValue and ParsedTag hold what a parse found.</summary>
        public class InputField
        {
            [XmlAttribute]
            public int Length { get; set; }

            [XmlAttribute]
            public bool HasVariableLength { get; set; }

            [XmlIgnore]
            public string ParsedValue { get; set; } = "";

            [XmlIgnore]
            public string ParsedTag { get; set; } = "";
        }

        public static List<ApplicationIdentifier> Read(string path)
        {
            using (var stream = File.OpenRead(path))
                return ((AiList)new XmlSerializer(typeof(AiList)).Deserialize(stream)).Items;
        }
    }
}
