/*
 * Binds the aControl XML schema to typed wrappers: Connector loads a document from a file or a
 * string and exposes its root element, and each wrapper class reaches its child elements through
 * MemberElement and its attributes through StringAttribute or IntAttribute. No wrapper stores data
 * of its own; every property builds a new wrapper over the same live XmlNode on each access, so
 * reads see the current XML and writes go straight into the document the Connector holds. The tree
 * runs aControl, then Printer or Configuration, then CMD, then Variables (Variable, Counter),
 * Parameters (Parameter), Image or Format (Content).
 */
using System.Xml;

namespace ac.aControl.XML
{
    /// <summary>An aControl job or configuration file: its root element is aControl.</summary>
    public class Connector : Document
    {
        /// <summary>
        /// Private, so a Connector comes from LoadFromFile or LoadFromString; malformed input
        /// throws in Read or Parse before any Connector exists.
        /// </summary>
        private Connector(XmlDocument xml) : base(xml)
        {
        }

        public static Connector LoadFromFile(string fileName) => new Connector(Read(fileName));

        public static Connector LoadFromString(string xml) => new Connector(Parse(xml));

        /// <summary>
        /// The parent here is the XmlDocument node itself, so Count is 0 or 1 because a document
        /// has one root element; a root with another local name gives First null rather than an
        /// error, and Append only succeeds while the document has no root element yet.
        /// </summary>
        public MemberElement<aControlType> aControl => new MemberElement<aControlType>(Xml, "aControl", n => new aControlType(n));
    }

    /// <summary>The root: the printers with their commands, and the configurations.</summary>
    public class aControlType : TypeBase
    {
        public aControlType(System.Xml.XmlNode node) : base(node)
        {
        }

        public MemberElement<PrinterType> Printer => new MemberElement<PrinterType>(Node, "Printer", n => new PrinterType(n));
        public MemberElement<ConfigurationType> Configuration => new MemberElement<ConfigurationType>(Node, "Configuration", n => new ConfigurationType(n));
    }

    /// <summary>A printer (by id or name) and the commands for it.</summary>
    public class PrinterType : TypeBase
    {
        public PrinterType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute name
        {
            get => new StringAttribute(Node, "name");
            // Setting copies the text of another attribute into this element's name attribute and
            // creates it when missing; a null argument or a missing source attribute both write
            // "", so the attribute then exists with an empty value instead of being removed.
            set => name.Value = value?.Value;
        }
        public StringAttribute id => new StringAttribute(Node, "id");
        public MemberElement<CMDType> CMD => new MemberElement<CMDType>(Node, "CMD", n => new CMDType(n));
    }

    /// <summary>The configurations: commands with action "Configuration".</summary>
    public class ConfigurationType : TypeBase
    {
        public ConfigurationType(System.Xml.XmlNode node) : base(node)
        {
        }

        /// <summary>
        /// These CMD children use the same CMDType as the ones under a printer; nothing in this
        /// class checks their action attribute.
        /// </summary>
        public MemberElement<CMDType> CMD => new MemberElement<CMDType>(Node, "CMD", n => new CMDType(n));
    }

    /// <summary>What a command, a variable and a parameter share: name, value, id and where the value comes from.</summary>
    public abstract class SourceType : TypeBase
    {
        /// <summary>
        /// In this file CMDType, VariableType and ParameterType derive from it, and each adds its
        /// own sql attribute on top of these shared ones.
        /// </summary>
        protected SourceType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute name
        {
            get => new StringAttribute(Node, "name");
            set => name.Value = value?.Value;
        }
        /// <summary>
        /// value2 reads and writes the XML attribute named value; a missing attribute reads "", so
        /// Exists() is the only way to tell it from an empty one.
        /// </summary>
        public StringAttribute value2 => new StringAttribute(Node, "value");
        public StringAttribute id => new StringAttribute(Node, "id");
        public StringAttribute fields => new StringAttribute(Node, "fields");
        public StringAttribute keyfield => new StringAttribute(Node, "keyfield");
        public StringAttribute table => new StringAttribute(Node, "table");
        public StringAttribute global => new StringAttribute(Node, "global");
        public StringAttribute configuration => new StringAttribute(Node, "configuration");
        public StringAttribute database => new StringAttribute(Node, "database");
        public StringAttribute dbtype => new StringAttribute(Node, "dbtype");
        /// <summary>
        /// global, base64 and prompt are read as plain text; nothing here turns them into booleans,
        /// so callers compare the strings themselves.
        /// </summary>
        public StringAttribute base64 => new StringAttribute(Node, "base64");
        public StringAttribute prompt => new StringAttribute(Node, "prompt");
    }

    /// <summary>A command: action (SetVariable, SetParameter, SetCounter, LoadFormat, LoadConfiguration, Configuration...) and its values.</summary>
    public class CMDType : SourceType
    {
        public CMDType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute action => new StringAttribute(Node, "action");
        public StringAttribute sql => new StringAttribute(Node, "sql");
        /// <summary>
        /// These read 0 when the attribute is missing or is not a whole number, so a real 0 can
        /// only be told from an absent attribute with Exists().
        /// </summary>
        public IntAttribute start => new IntAttribute(Node, "start");
        public IntAttribute stop => new IntAttribute(Node, "stop");
        public IntAttribute step => new IntAttribute(Node, "step");
        public IntAttribute duration => new IntAttribute(Node, "duration");
        /// <summary>
        /// Each is a list: a CMD may hold several of these children, and First returns null when
        /// there is none.
        /// </summary>
        public MemberElement<VariablesType> Variables => new MemberElement<VariablesType>(Node, "Variables", n => new VariablesType(n));
        public MemberElement<ParametersType> Parameters => new MemberElement<ParametersType>(Node, "Parameters", n => new ParametersType(n));
        public MemberElement<ImageType> Image => new MemberElement<ImageType>(Node, "Image", n => new ImageType(n));
        public MemberElement<FormatType> Format => new MemberElement<FormatType>(Node, "Format", n => new FormatType(n));
    }

    /// <summary>Variables and counters.</summary>
    public class VariablesType : TypeBase
    {
        public VariablesType(System.Xml.XmlNode node) : base(node)
        {
        }

        /// <summary>
        /// Variable and Counter are separate lists filtered by element name, so the order in which
        /// variables and counters are mixed in the file is not visible through them.
        /// </summary>
        public MemberElement<VariableType> Variable => new MemberElement<VariableType>(Node, "Variable", n => new VariableType(n));
        public MemberElement<CounterType> Counter => new MemberElement<CounterType>(Node, "Counter", n => new CounterType(n));
    }

    /// <summary>A variable: name and value, or where the value comes from (sql, table, fields, keyfield).</summary>
    public class VariableType : SourceType
    {
        public VariableType(System.Xml.XmlNode node) : base(node)
        {
        }

        /// <summary>The sql attribute of a variable.</summary>
        public class MemberAttribute_sql : StringAttribute
        {
            /// <summary>
            /// Adds nothing to StringAttribute: a missing sql attribute reads "" and is created on
            /// the first write.
            /// </summary>
            public MemberAttribute_sql(XmlNode owner, string name) : base(owner, name)
            {
            }
        }

        public MemberAttribute_sql sql => new MemberAttribute_sql(Node, "sql");
    }

    /// <summary>A counter: start, stop, step, duration (prints per step) and value.</summary>
    public class CounterType : TypeBase
    {
        public CounterType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute name
        {
            get => new StringAttribute(Node, "name");
            set => name.Value = value?.Value;
        }
        public StringAttribute id => new StringAttribute(Node, "id");
        /// <summary>
        /// Unlike a variable's value, a counter's value is an IntAttribute: "12" reads 12, while
        /// "abc", "1.5" or a missing attribute all read 0.
        /// </summary>
        public IntAttribute value2 => new IntAttribute(Node, "value");
        public IntAttribute start => new IntAttribute(Node, "start");
        public IntAttribute stop => new IntAttribute(Node, "stop");
        public IntAttribute step => new IntAttribute(Node, "step");
        public IntAttribute duration => new IntAttribute(Node, "duration");
    }

    /// <summary>Parameters.</summary>
    public class ParametersType : TypeBase
    {
        public ParametersType(System.Xml.XmlNode node) : base(node)
        {
        }

        public MemberElement<ParameterType> Parameter => new MemberElement<ParameterType>(Node, "Parameter", n => new ParameterType(n));
    }

    /// <summary>A printer parameter: name and value.</summary>
    public class ParameterType : SourceType
    {
        public ParameterType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute sql => new StringAttribute(Node, "sql");
    }

    /// <summary>An image.</summary>
    public class ImageType : TypeBase
    {
        public ImageType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute name
        {
            get => new StringAttribute(Node, "name");
            set => name.Value = value?.Value;
        }
        public StringAttribute id => new StringAttribute(Node, "id");
        public StringAttribute value2 => new StringAttribute(Node, "value");
        public StringAttribute sql => new StringAttribute(Node, "sql");
        public StringAttribute base64 => new StringAttribute(Node, "base64");
    }

    /// <summary>A format and its content.</summary>
    public class FormatType : TypeBase
    {
        public FormatType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute name
        {
            get => new StringAttribute(Node, "name");
            set => name.Value = value?.Value;
        }
        public StringAttribute id => new StringAttribute(Node, "id");
        public MemberElement<ContentType> Content => new MemberElement<ContentType>(Node, "Content", n => new ContentType(n));
    }

    /// <summary>Format content, base64 coded or read by sql.</summary>
    public class ContentType : TypeBase
    {
        public ContentType(System.Xml.XmlNode node) : base(node)
        {
        }

        public StringAttribute name
        {
            get => new StringAttribute(Node, "name");
            set => name.Value = value?.Value;
        }
        /// <summary>
        /// ContentType repeats the value, sql, base64, fields, keyfield and table attributes of
        /// SourceType but derives from TypeBase, so it cannot be passed where a SourceType is
        /// expected.
        /// </summary>
        public StringAttribute value2 => new StringAttribute(Node, "value");
        public StringAttribute sql => new StringAttribute(Node, "sql");
        public StringAttribute base64 => new StringAttribute(Node, "base64");
        public StringAttribute fields => new StringAttribute(Node, "fields");
        public StringAttribute keyfield => new StringAttribute(Node, "keyfield");
        public StringAttribute table => new StringAttribute(Node, "table");
    }
}
