// Stand-in for the type library of Codesoft (LabelManager2), the label program that 018's CodesoftInterface drives
// over COM. Codesoft is not installed here: creating its Application fails as the COM class lookup fails on such a
// machine (class not registered), and CodesoftInterface takes its own "Codesoft not available" path. The other
// types hold the members CodesoftInterface calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LabelManager2
{
    public enum enumKindOfPrinters
    {
        lppxAllPrinters = 0
    }

    public class Application
    {
        public Application()
        {
            // REGDB_E_CLASSNOTREG: the Codesoft COM server is not registered on this machine.
            throw new COMException("Codesoft (LabelManager2.Application) is not installed", unchecked((int)0x80040154));
        }

        public Options Options { get; } = new Options();
        public Documents Documents { get; } = new Documents();
        public Document ActiveDocument { get; set; }
        public bool EnableEvents { get; set; }
        public PrinterSystem PrinterSystem() => new PrinterSystem();
        public void Quit()
        {
        }
    }

    public class Options
    {
        public string DefaultImagePath { get; set; }
    }

    public class Documents
    {
        private readonly List<Document> _open = new List<Document>();

        public Document Open(string fileName, bool readOnly)
        {
            var d = new Document { Name = fileName };
            _open.Add(d);
            return d;
        }

        public Document Add(string name)
        {
            var d = new Document { Name = name };
            _open.Add(d);
            return d;
        }

        public void CloseAll(bool save) => _open.Clear();
    }

    public class Document
    {
        public string Name { get; set; }
        public Variables Variables { get; } = new Variables();
        public Printer Printer { get; } = new Printer();
        public int PrintDocument(int quantity) => 0;
        public int PrintLabel(int quantity, int copies, int interCut, int pageCopies, int noFrom, string fileName) => 0;
        public void Close(bool save)
        {
        }

        public void FormFeed()
        {
        }

        public void CopyToClipboard()
        {
        }
    }

    public class Printer
    {
        public string FullName { get; private set; } = "";
        public bool SwitchTo(string name, string port = "")
        {
            FullName = name;
            return true;
        }
    }

    public class PrinterSystem
    {
        private readonly Strings _printers = new Strings();
        public Strings Printers(enumKindOfPrinters kind) => _printers;
        public void Add(string name, string port) => _printers.List.Add(name);
    }

    public class Strings
    {
        internal readonly List<string> List = new List<string>();
        public int Count => List.Count;
        public string Item(int index) => List[index];
    }

    public class Variable
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class Variables
    {
        private readonly List<Variable> _list = new List<Variable>();
        public int Count => _list.Count;
        /// <summary>One-based, as in the COM collection.</summary>
        public Variable Item(int index) => _list[index - 1];
        public void Refresh()
        {
        }
    }
}
