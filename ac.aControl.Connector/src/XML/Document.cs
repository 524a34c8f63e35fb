/*
 * Holds the generic machinery under the schema wrappers: Document owns the XmlDocument and saves
 * it, TypeBase ties a wrapper to one node, MemberElement lists a node's child elements of one
 * name, and the MemberAttribute classes read and write one attribute. The wrappers keep only a
 * parent or owner node and a name, so each read queries the live XML and each write changes the
 * document at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace ac.aControl.XML
{
    /// <summary>
    /// The XML binding of the aControl job and configuration files (aControl.xsd): a document whose
    /// elements are reached as collections (First, Last, Count, Append, Exists) and whose attributes
    /// as members with Value and Exists().
    /// </summary>
    public abstract class Document
    {
        protected Document(XmlDocument xml)
        {
            Xml = xml;
        }

        public XmlDocument Xml { get; }

        public void SaveToFile(string fileName, bool prettyPrint)
        {
            // Writes UTF-8 without a byte order mark; prettyPrint only switches indentation.
            var settings = new XmlWriterSettings { Indent = prettyPrint, Encoding = new UTF8Encoding(false) };
            using (var writer = XmlWriter.Create(fileName, settings))
                Xml.Save(writer);
        }

        /// <summary>
        /// Parse and Read pass XmlDocument's exceptions on, such as XmlException for malformed
        /// text.
        /// </summary>
        protected static XmlDocument Parse(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        protected static XmlDocument Read(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            return doc;
        }
    }

    /// <summary>An element of the document.</summary>
    public abstract class TypeBase
    {
        protected TypeBase(XmlNode node)
        {
            Node = node;
        }

        public XmlNode Node { get; }
    }

    /// <summary>The child elements of one name under a node.</summary>
    public class MemberElement<T> : IEnumerable<T> where T : TypeBase
    {
        private readonly XmlNode _parent;
        private readonly string _name;
        private readonly Func<XmlNode, T> _create;

        public MemberElement(XmlNode parent, string name, Func<XmlNode, T> create)
        {
            _parent = parent;
            _name = name;
            _create = create;
        }

        private List<XmlNode> Nodes()
        {
            var nodes = new List<XmlNode>();
            // A null parent gives an empty list, so Count is 0, Exists false and First and Last
            // null; Append still needs a real parent.
            if (_parent == null) return nodes;
            foreach (XmlNode n in _parent.ChildNodes)
                if (n.NodeType == XmlNodeType.Element && n.LocalName == _name)
                    nodes.Add(n);
            return nodes;
        }

        /// <summary>
        /// Count, Exists, First and Last each rescan the children, so they follow the current XML
        /// at the cost of one pass per call.
        /// </summary>
        public int Count => Nodes().Count;

        public bool Exists => Count > 0;

        /// <summary>The first element; null when there is none.</summary>
        public T First
        {
            get
            {
                var nodes = Nodes();
                return nodes.Count > 0 ? _create(nodes[0]) : null;
            }
        }

        public T Last
        {
            get
            {
                var nodes = Nodes();
                return nodes.Count > 0 ? _create(nodes[nodes.Count - 1]) : null;
            }
        }

        /// <summary>Adds a new element at the end and returns it.</summary>
        public T Append()
        {
            // For the root list the parent is the XmlDocument, which has no OwnerDocument; child
            // elements take their parent's namespace URI, a root element gets none.
            var doc = _parent as XmlDocument ?? _parent.OwnerDocument;
            var element = doc.CreateElement(_name, _parent is XmlDocument ? "" : _parent.NamespaceURI);
            _parent.AppendChild(element);
            return _create(element);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // The node list is taken once when enumeration starts, so elements appended inside a
            // foreach are not visited.
            foreach (var n in Nodes())
                yield return _create(n);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>An attribute of an element.</summary>
    public abstract class MemberAttribute
    {
        private readonly XmlNode _owner;
        private readonly string _name;

        protected MemberAttribute(XmlNode owner, string name)
        {
            _owner = owner;
            _name = name;
        }

        public bool Exists() => _owner?.Attributes?[_name] != null;

        protected string Text
        {
            // Missing and empty both read "", and a non-element owner has null Attributes and also
            // reads "".
            get => _owner?.Attributes?[_name]?.Value ?? "";
            set
            {
                var a = _owner.Attributes[_name];
                if (a == null)
                {
                    // The new attribute has no namespace; null is stored as "", so after any write
                    // the attribute exists.
                    a = _owner.OwnerDocument.CreateAttribute(_name);
                    _owner.Attributes.Append(a);
                }
                a.Value = value ?? "";
            }
        }

        public override string ToString() => Text;
    }

    /// <summary>A text attribute; "" when it is missing.</summary>
    public class StringAttribute : MemberAttribute
    {
        public StringAttribute(XmlNode owner, string name) : base(owner, name)
        {
        }

        public string Value
        {
            get => Text;
            set => Text = value;
        }
    }

    /// <summary>A whole-number attribute; 0 when it is missing or no number.</summary>
    public class IntAttribute : MemberAttribute
    {
        public IntAttribute(XmlNode owner, string name) : base(owner, name)
        {
        }

        public int Value
        {
            get
            {
                int i;
                // NumberStyles.Integer allows surrounding spaces and a sign: " -3 " reads -3,
                // while "1.5", "abc" or a number past the int range read 0.
                return int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
            }
            // Invariant culture keeps the written text in the form the getter parses back.
            set => Text = value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
