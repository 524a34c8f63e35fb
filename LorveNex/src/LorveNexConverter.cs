/*
 * Converts a parsed label into an XML document rooted at Format. ConvertJDS writes fixed header
 * settings, then one DataSource element per definition element, then one Object element per text
 * or printable element. It records in a dictionary the datasource name that each definition object
 * received. ConvertToAcc wraps it. The GetMessageValue overloads turn "[|...|]" tokens in message
 * content into sample text, datasource names or formula expressions, and two of them append
 * Formula DataSources. Graphics are decoded from PCX, rotated and stored as PNG bytes. Every
 * element comes from CreateXMLElement on the shared _xmlDoc, which ConvertJDS resets first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml;
using LorveNex.Common;
namespace LorveNex
{
    using Label;
    using Label.DataSourceObjects;
    using LTIConverter;
    using Labelparser;
    using Labelparser.PrintableElements;
    using Labelparser.DefinitionElement;
    using Labelparser.MessageSymbols;
    using Label.LabelObjects;
    using Label.LabelObjects.Barcodes;
    using Label.Textbox;
    using ZintBarcodeType = Label.LabelObjects.Barcodes.zint.BarcodeType;

    /// <summary>
    /// Convert to Acc Format
    /// </summary>
    public class LorveNexConverter
    {
        /// <summary>
        /// parses int from string with "string" | "number"
        /// </summary>
        /// <param name="value">0,021.35th is not readable for the internal parser.</param>
        public static int Val(string value)
        {
            string numberValue = String.Empty;
            // A null input returns 0 before any regex work, so callers can pass unset fields
            // directly.
            if (value == null) return 0;

            // Every run of digits is joined in order and everything else is dropped, so separators
            // and decimal points are not interpreted. For "0,021.35th" the runs "0", "021" and
            // "35" join to "002135", which parses to 2135.
            numberValue = Regex.Matches(value, @"\d+").Cast<Match>().Aggregate(numberValue, (current, match) => current + match);

            // Input with no digits at all, such as "abc" or "", would leave an empty string that
            // int.Parse rejects, so it is forced to "0" and the method returns 0.
            if (numberValue == "") numberValue = "0";

            // The sign comes only from a leading minus after trimming whitespace. " -12" returns
            // -12, while "5-3" returns 53 because the inner minus is dropped along with the other
            // non-digits.
            if (value.Trim().StartsWith("-", StringComparison.Ordinal))
            {
                return -int.Parse(numberValue);
            }
            // int.Parse throws OverflowException when the joined digits exceed the int range, for
            // example ten or more significant digits. This method does not catch it.
            return int.Parse(numberValue);
        }

        /// <summary>
        /// Shared by ConvertJDS, CreateXMLElement and the GetMessageValue overloads. It is replaced
        /// at the start of every ConvertJDS call, and that same instance is returned to the caller,
        /// so the converter keeps referring to the returned document until the next conversion.
        /// </summary>
        private XmlDocument _xmlDoc = new XmlDocument();

        /// <summary>
        /// Convert a Label to ACC
        /// </summary>
        public XmlDocument ConvertToAcc(Labelparser.Label label)
        {

            // The wait cursor is reset at the end. ConvertJDS catches exceptions inside its body,
            // so that reset is reached in the normal flow.
            Cursor.Current = Cursors.WaitCursor;

            // default(ObjectInfo) is passed instead of caller data, so this entry point supplies
            // no externally provided variables or texts. Anything ConvertJDS reads from objectInfo
            // comes from that default value.
            XmlDocument xmlDoc = ConvertJDS(label, default(ObjectInfo));

            // ConvertJDS can return a document whose InnerXml is empty if its first LoadXml
            // failed. Replacing that with a minimal Format document means callers get a document
            // with a root element.
            if (xmlDoc == null || (xmlDoc != null && xmlDoc.InnerXml == ""))
            {
                xmlDoc = new XmlDocument();
                xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Format></Format>");
            }


            Cursor.Current = Cursors.Default;
            return xmlDoc;

        }

        /// <summary>
        /// Convert a Label to JDS
        /// </summary>
        public XmlDocument ConvertJDS(Labelparser.Label label, ObjectInfo objectInfo)
        {
            // A fresh document per call keeps elements from a previous conversion out of this
            // result. CreateXMLElement builds its nodes from this same field, so it must be
            // assigned before any element is created.
            _xmlDoc = new XmlDocument();

            try
            {
                // All later AppendChild calls on DocumentElement depend on this Format root
                // existing. The null check only guards the header block.
                _xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Format></Format>");
                if (_xmlDoc.DocumentElement != null)
                {
                    // The header is written in a fixed order. Only FormatName and the two ribbon
                    // values come from the label; every other header value is a constant.
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("FormatName", label.LabelName));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("ApplicationVersion", Application.ProductVersion));
                    // Width and height are written as constants and do not depend on the label's
                    // own size.
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("FormatWidth", Convert.ToString(53)));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("FormatHeight", Convert.ToString(80)));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("ProtectionMode", "None"));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("ProtectionPassword", ""));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("AllowRegionSubdivide", Convert.ToString("False")));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("PrinterSpeed", "160"));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("PrinterDensity", "50"));
                    // Convert.ToString formats the ribbon values using the current culture if they
                    // are numeric types.
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("RibbonAdvance", Convert.ToString(label.RibbonAdvance)));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("RibbonRewind", Convert.ToString(label.RibbonRewind)));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("DocViewAngle", "0"));
                    _xmlDoc.DocumentElement.AppendChild(CreateXMLElement("PrinterModel", "NWIM53XL80U"));
                }

                // dictXml maps each object GUID to the Name written in the common block.
                // dictDatasource maps a definition element object to the datasource name written
                // for it, and GetMessageValue reads it in getName mode. dictObjects maps each
                // object GUID to its printable element.
                Dictionary<Guid, string> dictXml = new Dictionary<Guid, string>();
                Dictionary<object, string> dictDatasource = new Dictionary<object, string>();
                Dictionary<Guid, object> dictObjects = new Dictionary<Guid, object>();

                // These counters build object names. Text, line, rectangle and image counters are
                // read before they are incremented, so the first text is "Text0". The barcode
                // counter is incremented first, so the first barcode is "Barcode1_...".
                int iBarcode = 0;
                int iText = 0;
                int iLine = 0;
                int iRectangle = 0;
                int iImage = 0;


                // Each definition element yields at most one DataSource element per object,
                // guarded by dictDatasource. An exception inside one element is logged and the
                // loop moves on to the next element.
                foreach (BaseDefinitionElement dE in label.GetDefinitionElements())
                {
                    try
                    {
                    // The first four type tests are independent ifs, and from SevenDayBatch on
                    // they form an else-if chain. A one-day batch gets the datasource name "Date"
                    // plus its element number, for example "Date3".
                    if (dE is DefinitionOneDayBatch)
                    {

                        DefinitionOneDayBatch dEItem = (DefinitionOneDayBatch)dE;
                        string sName = "Date" + dEItem.ElementNumber;
                        if (!dictDatasource.ContainsKey(dEItem))
                        {
                            XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);

                            xmlObject.AppendChild(CreateXMLElement("Type", "DateTime"));
                            xmlObject.AppendChild(CreateXMLElement("HasSubstitutionRules", "False"));
                            xmlObject.AppendChild(CreateXMLElement("CodePropertiesOfDatumZeit1", ""));
                            // The separator is inserted once, between the first and second option.
                            // For options DD, MM, YY with separator "." the value grows to
                            // ",[DD],[.],[MM],[YY]", and Substring(1) then yields
                            // "[DD],[.],[MM],[YY]". bUqal blocks any further separators.
                            string val = "";
                            bool bUqal = false;
                            if (dEItem.PrintingOptions != null)
                            {
                                foreach (string po in dEItem.PrintingOptions)
                                {
                                    if (val.Length > 0 && !bUqal)
                                    {
                                        if (dEItem.Separator.Length > 0)
                                        {
                                            val += ",";
                                            val += "[" + dEItem.Separator + "]";

                                            bUqal = true;
                                        }

                                    }
                                    val += ",[" + po + "]";

                                }
                            }
                            else
                            {
                                // With no option list, val is a single space, so Substring(1)
                                // yields an empty Value instead of throwing.
                                val = " ";
                            }
                            // Substring(1) removes the leading comma that every ",[...]" fragment
                            // starts with. An empty option list leaves val empty, so this throws,
                            // and the per-definition catch logs it.
                            xmlObject.AppendChild(CreateXMLElement("Value", val.Substring(1)));


                            xmlObject.AppendChild(CreateXMLElement("Name", sName));
                            dictDatasource.Add(dEItem, sName);
                        }
                    }

                    // ---------------------------------------------------------------
                    // Time
                    // ---------------------------------------------------------------
                    if (dE is DefinitionTime)
                    {
                        DefinitionTime dEItem = (DefinitionTime)dE;
                        // Time definitions get the datasource name "Time" plus their element
                        // number.
                        string sName = "Time" + dEItem.ElementNumber;

                        if (!dictDatasource.ContainsKey(dEItem))
                        {
                            XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);

                            xmlObject.AppendChild(CreateXMLElement("Type", "DateTime"));
                            xmlObject.AppendChild(CreateXMLElement("HasSubstitutionRules", "False"));
                            xmlObject.AppendChild(CreateXMLElement("CodePropertiesOfDatumZeit1", ""));
                            string val = "";
                            bool bUqal = false;
                            // This uses the same separator rule as the date branches: it is
                            // inserted once, after the first attribute, and only when Seperator is
                            // not empty.
                            foreach (string po in dEItem.getAttributes())
                            {
                                if (val.Length > 0 && dEItem.Seperator != "" && !bUqal)
                                {
                                    val += ",";
                                    val += "[" + dEItem.Seperator + "]";
                                    bUqal = true;
                                }
                                string poItem = po;

                                // An attribute that starts with "M:" gets one extra M in front, so
                                // "M:SS" becomes "MM:SS" inside its brackets. Other attributes are
                                // copied unchanged.
                                if (poItem.StartsWith("M:"))
                                {
                                    poItem = "M" + po;
                                }

                                val += ",[" + poItem + "]";
                            }
                            xmlObject.AppendChild(CreateXMLElement("Value", val.Substring(1)));

                            xmlObject.AppendChild(CreateXMLElement("Name", sName));
                            dictDatasource.Add(dEItem, sName);
                        }
                    }

                    // ---------------------------------------------------------------
                    // Date
                    // ---------------------------------------------------------------
                    if (dE is DefinitionVariableDateCalendar)
                    {
                        DefinitionVariableDateCalendar dEItem = (DefinitionVariableDateCalendar)dE;
                        // Calendar dates are named "DateTime" plus the element number, and this is
                        // the name the title formula refers to.
                        string sName = "DateTime" + dEItem.ElementNumber;

                        if (!dictDatasource.ContainsKey(dEItem))
                        {
                            XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);

                            xmlObject.AppendChild(CreateXMLElement("Type", "DateTime"));
                            xmlObject.AppendChild(CreateXMLElement("HasSubstitutionRules", "False"));
                            xmlObject.AppendChild(CreateXMLElement("CodePropertiesOfDatumZeit1", ""));
                            string val = "";
                            bool bUqal = false;
                            if (dEItem.PrintingOptions != null)
                            {
                                foreach (string po in dEItem.PrintingOptions)
                                {
                                    if (val.Length > 0 && dEItem.Seperator.Length > 0 && !bUqal)
                                    {
                                        val += ",";
                                        val += "[" + dEItem.Seperator + "]";

                                        bUqal = true;
                                    }
                                    val += ",[" + po + "]";

                                }
                            }
                            else
                            {
                                val = " ";
                            }

                            xmlObject.AppendChild(CreateXMLElement("Value", val.Substring(1)));


                            xmlObject.AppendChild(CreateXMLElement("Name", sName));
                            // The dictionary does not yet hold this element at the next check, so
                            // a non-empty Title always adds a second Formula DataSource and
                            // registers the "_Title" name instead. For Title "Exp: " and element
                            // 2, the formula is "\"Exp: \" & DateTime2", named DateTime2_Title.
                            if (dEItem.Title.Length > 0)
                            {
                                string sNameFormula = "DateTime" + dE.ElementNumber + "_Title";
                                if (!dictDatasource.ContainsKey(dEItem))
                                {
                                    dictDatasource.Add(dEItem, sNameFormula);
                                    XmlElement xmlObjectFormula = _xmlDoc.CreateElement("DataSource");
                                    _xmlDoc.DocumentElement.AppendChild(xmlObjectFormula);

                                    xmlObjectFormula.AppendChild(CreateXMLElement("Type", "Formula"));
                                    xmlObjectFormula.AppendChild(CreateXMLElement("Name", sNameFormula));
                                    xmlObjectFormula.AppendChild(CreateXMLElement("FormulaExpression", "\"" + dEItem.Title + "\" & " + sName));
                                }
                            }
                            // This registers the plain DateTime name only when no title formula
                            // was registered above. GetMessageValue then resolves titled dates to
                            // the formula name instead.
                            if (!dictDatasource.ContainsKey(dEItem))
                            {
                                dictDatasource.Add(dEItem, sName);
                            }
                        }
                    }

                    // ---------------------------------------------------------------
                    // SEVENDAYBATCH
                    // ---------------------------------------------------------------
                    if (dE is DefinitionSevenDayBatch)
                    {
                        DefinitionSevenDayBatch dEItem = (DefinitionSevenDayBatch)dE;
                        string sName = "SevenDayBatch" + dEItem.ElementNumber;

                        // Unlike the other branches, the DataSource element is created and
                        // appended before the duplicate check runs.
                        XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                        _xmlDoc.DocumentElement.AppendChild(xmlObject);
                        if (!dictDatasource.ContainsKey(dEItem))
                        {
                            xmlObject.AppendChild(CreateXMLElement("Type", "DateTime"));
                            xmlObject.AppendChild(CreateXMLElement("HasSubstitutionRules", "False"));
                            // SevenDayBatch is the only extra flag that separates this DateTime
                            // datasource from the one-day and calendar variants.
                            xmlObject.AppendChild(CreateXMLElement("SevenDayBatch", "True"));
                            xmlObject.AppendChild(CreateXMLElement("CodePropertiesOfDatumZeit1", ""));
                            string val = "";
                            bool bUqal = false;
                            foreach (string po in dEItem.PrintingOptions)
                            {
                                if (val.Length > 0 && dEItem.Separator != "" && !bUqal)
                                {
                                    val += ",";
                                    val += "[" + dEItem.Separator + "]";
                                    bUqal = true;
                                }
                                val += ",[" + po + "]";
                            }
                            xmlObject.AppendChild(CreateXMLElement("Value", val.Substring(1)));
                            xmlObject.AppendChild(CreateXMLElement("Name", sName));
                            dictDatasource.Add(dEItem, sName);
                        }


                    }

                    // ---------------------------------------------------------------
                    // Text
                    // ---------------------------------------------------------------

                    else if (dE is DefinitionAlphaNumeric)
                    {
                        DefinitionAlphaNumeric dEItem = (DefinitionAlphaNumeric)dE;
                        string sName = "Variable" + dE.ElementNumber;




                        // Alphanumeric variables take their name, value, prompt and maximum length
                        // from objectInfo when it carries variables. Otherwise they are named from
                        // the element number.
                        if (!dictDatasource.ContainsKey(dEItem))
                        {
                            if (objectInfo.Variables != null && objectInfo.Variables.Count > 0)
                            {
                                // Element numbers are treated as 1-based, so element 1 reads
                                // Variables[0]. A list shorter than the element number throws
                                // ArgumentOutOfRangeException, which the per-definition catch
                                // logs.
                                var dsVariable = objectInfo.Variables[dE.ElementNumber - 1];

                                XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                                _xmlDoc.DocumentElement.AppendChild(xmlObject);
                                xmlObject.AppendChild(CreateXMLElement("Type", "Variable"));
                                xmlObject.AppendChild(CreateXMLElement("Name", dsVariable.Name));
                                xmlObject.AppendChild(CreateXMLElement("Value", dsVariable.Value));
                                xmlObject.AppendChild(CreateXMLElement("Prompt", dsVariable.Prompt));
                                xmlObject.AppendChild(CreateXMLElement("MaxLen", dsVariable.MaxLen.ToString()));
                                xmlObject.AppendChild(CreateXMLElement("MinLen", "1"));
                                // The registered name is the ObjectInfo variable's name, so
                                // getName lookups in GetMessageValue return it instead of
                                // "Variable" plus the number.
                                dictDatasource.Add(dEItem, dsVariable.Name);
                            }
                            else
                            {
                                XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                                _xmlDoc.DocumentElement.AppendChild(xmlObject);
                                xmlObject.AppendChild(CreateXMLElement("Type", "Variable"));
                                xmlObject.AppendChild(CreateXMLElement("Name", sName));
                                // Without ObjectInfo the value and prompt come from the
                                // definition, and MaxLen is fixed at 40.
                                xmlObject.AppendChild(CreateXMLElement("Value", dEItem.defaultValue));
                                xmlObject.AppendChild(CreateXMLElement("Prompt", dEItem.VariablePrompt));
                                xmlObject.AppendChild(CreateXMLElement("MaxLen", "40"));
                                xmlObject.AppendChild(CreateXMLElement("MinLen", "1"));
                                dictDatasource.Add(dEItem, sName);
                            }
                        }
                    }
                    // ---------------------------------------------------------------
                    // numeric
                    // ---------------------------------------------------------------
                    else if (dE is DefinitionNumeric)
                    {
                        DefinitionNumeric dEItem = (DefinitionNumeric)dE;
                        string sName = "NumericVariable" + dE.ElementNumber;




                        // Numeric variables are written as Variable datasources with a fixed
                        // MaxLen of 16. Their value is the definition's DefaultValue formatted by
                        // ToString.
                        if (!dictDatasource.ContainsKey(dEItem))
                        {
                            XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);
                            xmlObject.AppendChild(CreateXMLElement("Type", "Variable"));
                            xmlObject.AppendChild(CreateXMLElement("Name", sName));
                            xmlObject.AppendChild(CreateXMLElement("Value", dEItem.DefaultValue.ToString()));
                            xmlObject.AppendChild(CreateXMLElement("Prompt", dEItem.VariablePrompt));
                            xmlObject.AppendChild(CreateXMLElement("MaxLen", "16"));
                            
                            xmlObject.AppendChild(CreateXMLElement("MinLen", "1"));
                            dictDatasource.Add(dEItem, sName);
                        }
                    }

                    // ---------------------------------------------------------------
                    // Counter
                    // ---------------------------------------------------------------
                    else if (dE is DefinitionCounter)
                    {
                        DefinitionCounter dEItem = (DefinitionCounter)dE;
                        // Counters are named "Counter" plus the element number, the same name the
                        // GetMessageValue overloads use in formulas.
                        string sName = "Counter" + dEItem.ElementNumber;


                        if (!dictDatasource.ContainsKey(dEItem))
                        {
                            XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);
                            xmlObject.AppendChild(CreateXMLElement("Type", "Counter"));
                            xmlObject.AppendChild(CreateXMLElement("Name", sName));
                            xmlObject.AppendChild(CreateXMLElement("StartValue", dEItem.InitialValue.ToString()));
                            string val1 = "";

                            // StopValue is NumberOfDigits nines: 4 digits give "9999", and 0
                            // digits give an empty string.
                            for (int i = 0; i < dEItem.NumberOfDigits; i++)
                            {
                                val1 += "9";
                            }

                            xmlObject.AppendChild(CreateXMLElement("StopValue", val1));
                            xmlObject.AppendChild(CreateXMLElement("StepValue", dEItem.Step.ToString()));
                            // The definition's Frequency is written as the Duration, and
                            // InitialValue is written both as StartValue and as the current Value.
                            xmlObject.AppendChild(CreateXMLElement("Duration", dEItem.Frequency.ToString()));
                            xmlObject.AppendChild(CreateXMLElement("Value", dEItem.InitialValue.ToString()));

                            xmlObject.AppendChild(CreateXMLElement("Base", ""));
                            xmlObject.AppendChild(CreateXMLElement("TriggerUsage", "0"));

                            xmlObject.AppendChild(CreateXMLElement("Prefix", ""));
                            xmlObject.AppendChild(CreateXMLElement("Suffix", ""));

                            // Alphanumeric counters pad with a space, numeric ones with "0", and
                            // alternative counters turn padding off. Any other counter type writes
                            // no padding elements at all.
                            if (dEItem.CounterType == CounterTypes.Alphanumeric)
                            {
                                xmlObject.AppendChild(CreateXMLElement("PadChar", " "));
                                xmlObject.AppendChild(CreateXMLElement("UsePadChar", "True"));
                                xmlObject.AppendChild(CreateXMLElement("PadDirection", "0"));
                            }
                            else if (dEItem.CounterType == CounterTypes.Numeric)
                            {
                                xmlObject.AppendChild(CreateXMLElement("PadChar", "0"));
                                xmlObject.AppendChild(CreateXMLElement("UsePadChar", "True"));
                                xmlObject.AppendChild(CreateXMLElement("PadDirection", "0"));
                            }
                            else if (dEItem.CounterType == CounterTypes.alternative)
                            {
                                xmlObject.AppendChild(CreateXMLElement("PadChar", ""));
                                xmlObject.AppendChild(CreateXMLElement("UsePadChar", "False"));
                                xmlObject.AppendChild(CreateXMLElement("PadDirection", "0"));
                            }


                            // MaxLen gets the same nines string as StopValue, for example "9999",
                            // while MinLen is the digit count, "4".
                            xmlObject.AppendChild(CreateXMLElement("MaxLen", val1));
                            xmlObject.AppendChild(CreateXMLElement("MinLen", dEItem.NumberOfDigits.ToString()));
                            dictDatasource.Add(dEItem, sName);
                        }
                    }

                    // ---------------------------------------------------------------
                    // SchiftCode
                    // ---------------------------------------------------------------
                    else if (dE is DefinitionShiftCode)
                    {
                        DefinitionShiftCode dEItem = (DefinitionShiftCode)dE;
                        string sName = "ShiftCode" + dEItem.ElementNumber;
                        // Shift codes write Name before Type, the reverse of the other datasource
                        // branches.
                        if (!dictDatasource.ContainsKey(dEItem))
                        {

                            XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);
                            xmlObject.AppendChild(CreateXMLElement("Name", sName));
                            xmlObject.AppendChild(CreateXMLElement("Type", "Shiftcode"));

                            // Slots are filled in the order of Weekdays, starting at index 0. Each
                            // slot is marked active with 1 and gets that weekday's start and end
                            // minutes and shift data.
                            DsShiftcode dsShiftcode = new DsShiftcode();
                            int i = 0;
                            foreach (Weekday w in dEItem.Weekdays)
                            {
                                dsShiftcode.ShiftCodeInfo.Days[i] = 1;
                                // The cast to ushort keeps only the low 16 bits. Minute values
                                // inside a day, at most 1440, pass through unchanged.
                                dsShiftcode.ShiftCodeInfo.Start[i] = (ushort)(w.ShiftStartInMinutes);
                                dsShiftcode.ShiftCodeInfo.End[i] = (ushort)(w.ShiftEndInMinutes);
                                
                                
                                dsShiftcode.ShiftCodeInfo.Date[i] = w.ShiftData;
                                i++;

                            }
                            // The filled ShiftCodeInfo is serialized to a Base64 string, and that
                            // string becomes the datasource Value.
                            var sShiftcode = DataSourceObject.SerializeToBase64String(dsShiftcode.ShiftCodeInfo);

                            xmlObject.AppendChild(CreateXMLElement("Value", sShiftcode));
                            // The prompt comes from the newly created DsShiftcode, not from the
                            // definition element.
                            xmlObject.AppendChild(CreateXMLElement("Prompt", dsShiftcode.Prompt));
                            dictDatasource.Add(dEItem, sName);
                        }
                    }

                    }
                    catch (Exception ex)
                    {
                        // Logging here lets the loop continue with the next definition. The
                        // DataSource element may already have been appended with some of its
                        // children.
                        Logger.Log(ex, "", this, Logger.LogType.Error);
                    }
                }

                // Texts supplied through objectInfo are written before any printable element.
                // Their presence also makes the printable-element loop skip PrintableText
                // elements.
                if (objectInfo.Texts != null && objectInfo.Texts.Count > 0)
                {
                    foreach (MyText txt in objectInfo.Texts)
                    {
                        XmlElement xmlObject = null;
                        Guid g = Guid.NewGuid();
                        // The object name is the text's own Name, and a new GUID identifies it in
                        // dictXml and in the GUID element.
                        dictXml.Add(g, txt.Name);

                        xmlObject = _xmlDoc.CreateElement("Object");
                        _xmlDoc.DocumentElement.AppendChild(xmlObject);
                        xmlObject.AppendChild(CreateXMLElement("Type", "Text"));
                        string x;
                        string y;
                        x = "";
                        y = "";

                        // Height is the text height converted with Document.MmToPixel, divided by
                        // 10 and truncated to int. Width is written as a fixed 1.
                        string cHeight = Convert.ToString((int)(Document.MmToPixel(txt.Height) / 10));
                        xmlObject.AppendChild(CreateXMLElement("Width", "1"));

                        xmlObject.AppendChild(CreateXMLElement("Height", cHeight));



                        xmlObject.AppendChild(CreateXMLElement("Text", txt.Text));



                        Font font = txt.InnerTextBox.Font;


                        SizeF anySize = new SizeF(10000, 10000);

                        PerformanceTextbox textbox1 = new PerformanceTextbox(txt.Text, font, anySize);
                        textbox1.WidthPercent = 100;
                        textbox1.NormalizeSize();

                        xmlObject.AppendChild(CreateXMLElement("Angle", Convert.ToString(txt.Angle)));



                        float mmTotalY = txt.Y;
                        float mmTotalX = txt.X;


                        // All four handled angles convert X and Y the same way. Any other angle
                        // leaves x and y empty, so the X and Y elements are written blank.
                        switch (txt.Angle)
                        {

                            case 0:
                                y = Convert.ToString((int)(Document.MmToPixel(mmTotalY)));
                                x = Convert.ToString((int)(Document.MmToPixel(mmTotalX)));
                                break;
                            case 180:
                                y = Convert.ToString((int)(Document.MmToPixel(mmTotalY)));
                                x = Convert.ToString((int)(Document.MmToPixel(mmTotalX)));
                                break;
                            case 270:
                                y = Convert.ToString((int)(Document.MmToPixel(mmTotalY)));
                                x = Convert.ToString((int)(Document.MmToPixel(mmTotalX)));
                                break;
                            case 90:
                                y = Convert.ToString((int)(Document.MmToPixel(mmTotalY)));
                                x = Convert.ToString((int)(Document.MmToPixel(mmTotalX)));
                                break;
                        }

                        xmlObject.AppendChild(CreateXMLElement("X", x));
                        xmlObject.AppendChild(CreateXMLElement("Y", y));



                        // Font name, style and size are taken from the text's inner textbox. The
                        // size is truncated to an int, so 10.5 becomes "10".
                        xmlObject.AppendChild(CreateXMLElement("FontName", txt.InnerTextBox.Font.Name));
                        xmlObject.AppendChild(CreateXMLElement("IsInternal", "False"));
                        xmlObject.AppendChild(CreateXMLElement("FontStyle", txt.InnerTextBox.Font.Style.ToString()));
                        xmlObject.AppendChild(CreateXMLElement("FontSize", ((int)(txt.InnerTextBox.Font.Size)).ToString()));


                        xmlObject.AppendChild(CreateXMLElement("FontAlignment", "Left"));
                        xmlObject.AppendChild(CreateXMLElement("WidthPercent", "100"));
                        xmlObject.AppendChild(CreateXMLElement("Name", dictXml[g]));
                        xmlObject.AppendChild(CreateXMLElement("PenDashStyle", "Solid"));
                        xmlObject.AppendChild(CreateXMLElement("HasBorder", "True"));
                        xmlObject.AppendChild(CreateXMLElement("BorderColor", "-16777216"));
                        xmlObject.AppendChild(CreateXMLElement("IsFilled", "False"));
                        xmlObject.AppendChild(CreateXMLElement("FillColor", "16777215"));
                        xmlObject.AppendChild(CreateXMLElement("IsLocked", txt.IsLocked.ToString()));
                        // These texts are written with IsGhost True, and their lock and inversion
                        // state come from the MyText object. Printable elements instead get
                        // IsGhost False in the common block.
                        xmlObject.AppendChild(CreateXMLElement("IsGhost", "True"));
                        xmlObject.AppendChild(CreateXMLElement("IsInverted", txt.IsInverted.ToString()));
                        xmlObject.AppendChild(CreateXMLElement("IsGraphic", "False"));
                        xmlObject.AppendChild(CreateXMLElement("TextPosition", "0"));
                        xmlObject.AppendChild(CreateXMLElement("AlwaysSendAsGraphic", "False"));
                        // The GUID is written upper-case and matches the key used for this object
                        // in dictXml.
                        xmlObject.AppendChild(CreateXMLElement("GUID", g.ToString().ToUpper()));
                    }
                }

                // Every printable element gets a GUID before any type test. The object element is
                // appended to the document as soon as it is created, which is why the catch below
                // removes it again on failure.
                foreach (BasePrintableElement dP in label.GetPrintableElements())
                {
                    bool bConvert = false;
                    XmlElement xmlObject = null;

                    Guid g = Guid.NewGuid();
                    dictObjects.Add(g, dP);
                    try
                    {
                    // ---------------------------------------------------------------
                    // TEXT
                    // ---------------------------------------------------------------

                    if (dP is PrintableText)
                    {


                        // PrintableText elements are converted only when objectInfo supplied no
                        // texts. Otherwise the ObjectInfo texts written above replace them, and
                        // bConvert stays false.
                        if (objectInfo.Texts == null || (objectInfo.Texts != null && objectInfo.Texts.Count == 0))
                        {
                            PrintableText dPItem = (PrintableText)dP;

                            // The name uses the current text counter, so the first converted text
                            // is "Text0".
                            dictXml.Add(g, "Text" + iText);
                            xmlObject = _xmlDoc.CreateElement("Object");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);
                            xmlObject.AppendChild(CreateXMLElement("Type", "Text"));

                            
                            string cHeight = Convert.ToString((int)(Document.MmToPixel(dPItem.CharHeight) / 10));
                            xmlObject.AppendChild(CreateXMLElement("Width", "1"));

                            xmlObject.AppendChild(CreateXMLElement("Height", cHeight));


                            // Three passes over the same message are made. getName returns the
                            // datasource or Formula name, the default pass substitutes sample
                            // values, and getFormula substitutes datasource names and writes a
                            // Formula DataSource. For "Lot [|c,1|]" with counter 1 at InitialValue
                            // 42 and 4 digits, val is "\"Lot \" & 0042" and valx is "\"Lot \" &
                            // Counter1".
                            string varValue = (string)GetMessageValue(label, dPItem, dictDatasource, true);
                            string val = (string)GetMessageValue(label, dPItem, dictDatasource);
                            string valx = (string)GetMessageValue(label, dPItem, dictDatasource, false, true);

                            // Text with variable data is written as the formula expression valx,
                            // and plain text is written as its literal value.
                            if (varValue.Length > 0)
                            {
                                if (valx != val)
                                {
                                    // This strips formula punctuation from val so that the
                                    // measurement below uses display text. "\"Lot \" & 0042"
                                    // becomes "Lot 0042".
                                    val = val.Replace(" & ", "").Replace("\"", "");
                                }
                                xmlObject.AppendChild(CreateXMLElement("Text", valx));
                            }
                            else
                            {
                                xmlObject.AppendChild(CreateXMLElement("Text", val));
                            }

                            // A non-empty name from the getName pass links the text to its
                            // datasource and marks it as variable data.
                            if (varValue != "")
                            {
                                xmlObject.AppendChild(CreateXMLElement("DataSourceName", varValue));
                                xmlObject.AppendChild(CreateXMLElement("HasVariableData", "True"));
                            }
                            else
                            {
                                xmlObject.AppendChild(CreateXMLElement("DataSourceName", ""));
                                xmlObject.AppendChild(CreateXMLElement("HasVariableData", "False"));
                            }



                            // The NFont setting picks the font. Value 1 selects Swiss Bold in
                            // bold, value 2 selects Swiss Roman in regular, and any other value
                            // keeps the News Gothic defaults.
                            string internalFont = "News Gothic Bold";
                            string internalFontShort = "NewsGoth Cn BT";
                            string Style = "Regular";

                            switch (dPItem.NFont)
                            {
                                case 1:
                                    internalFont = "Swiss Bold";
                                    internalFontShort = "Swis721 WGL4 BT";
                                    Style = "Bold";
                                    break;

                                case 2:
                                    internalFontShort = "Swis721 WGL4 BT";
                                    Style = "Regular";
                                    internalFont = "Swiss Roman";
                                    break;
                            }

                            // Width and height come from measuring val with the long internal font
                            // name at CharHeight and PercentWidthF. Both results are used below to
                            // shift the position for rotated text.
                            int iWidth = GetFontSize(internalFont, dPItem, val).Width;
                            int iHeight = GetFontSize(internalFont, dPItem, val).Height;


                            float x = 0;
                            float y = 0;
                            // Each direction shifts the origin by measured text size. For 0
                            // degrees, Y moves up by twice the height. For 90, X moves left by
                            // half the height. For 180, Y moves by the height and X by the width
                            // after conversion. For 270, Y moves by the width and X by twice the
                            // height. Other directions keep 0,0 and write no Angle.
                            switch (dPItem.PrintDirection)
                            {
                                case PrintDirections.Zero:
                                    y = Document.MmToPixel(dPItem.YPosition - (iHeight * 2)) / 10;

                                    x = Document.MmToPixel(dPItem.XPosition) / 10;

                                    xmlObject.AppendChild(CreateXMLElement("Angle", "0"));
                                    break;
                                case PrintDirections.Ninety:
                                    x = Document.MmToPixel(dPItem.XPosition - (iHeight / 2)) / 10;

                                    y = Document.MmToPixel(dPItem.YPosition / 10f);

                                    xmlObject.AppendChild(CreateXMLElement("Angle", "90"));
                                    break;
                                case PrintDirections.OneEighty:
                                    y = Document.MmToPixel(dPItem.YPosition - (iHeight)) / 10;

                                    x = Document.MmToPixel(dPItem.XPosition / 10f) - iWidth;

                                    xmlObject.AppendChild(CreateXMLElement("Angle", "180"));
                                    break;
                                case PrintDirections.TwoSeventy:
                                    y = Document.MmToPixel(dPItem.YPosition) / 10 - iWidth;
                                    x = Document.MmToPixel(dPItem.XPosition - (iHeight * 2)) / 10;
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "270"));
                                    break;
                            }



                            // Positions are truncated, not rounded, so 12.9 is written as "12".
                            xmlObject.AppendChild(CreateXMLElement("X", ((int)x).ToString()));
                            xmlObject.AppendChild(CreateXMLElement("Y", ((int)y).ToString()));


                            if (dPItem.CharAttribute == CharacterAttribute.Inverted)
                            {
                                xmlObject.AppendChild(CreateXMLElement("IsInverted", "True"));
                            }
                            xmlObject.AppendChild(CreateXMLElement("FontName", internalFontShort));
                            xmlObject.AppendChild(CreateXMLElement("IsInternal", "True"));
                            xmlObject.AppendChild(CreateXMLElement("FontStyle", Style));
                            xmlObject.AppendChild(CreateXMLElement("FontSize", ((int)(dPItem.CharHeight)).ToString()));
                            // InternalFont joins the long font name and the character height with
                            // a semicolon, for example "Swiss Bold;12".
                            xmlObject.AppendChild(CreateXMLElement("InternalFont", internalFont + ";" + (dPItem.CharHeight)));

                            xmlObject.AppendChild(CreateXMLElement("FontAlignment", "Left"));
                            // PercentWidthF is truncated to an int, so 87.5 percent is written as
                            // "87".
                            xmlObject.AppendChild(CreateXMLElement("WidthPercent", ((int)dPItem.PercentWidthF).ToString()));
                            xmlObject.AppendChild(CreateXMLElement("IsInverted", "False"));
                            bConvert = true;
                            iText++;
                        }
                    }
                    else if (dP is PrintableGraphic)
                    {
                        PrintableGraphic dPItem = (PrintableGraphic)dP;
                        // GetImageFromPcx returns a fallback 1x1 bitmap instead of null when the
                        // header cannot be read.
                        Image img = GetImageFromPcx(dPItem);
                        if (img != null)
                        {
                            xmlObject = _xmlDoc.CreateElement("Object");
                            _xmlDoc.DocumentElement.AppendChild(xmlObject);
                            xmlObject.AppendChild(CreateXMLElement("Type", "Image"));

                            // The image is stored as PNG bytes, each byte turned into one
                            // character by ByteArrayToString rather than Base64 encoding.
                            xmlObject.AppendChild(CreateXMLElement("OrginalImage", ConvertImageToString(img)));
                            float thresholdMM = 0.83f;

                            // The pixel counts are scaled by thresholdMM, converted with
                            // Document.MmToPixel, divided by 10 and truncated, the same way as
                            // positions.
                            string imgWidth = Convert.ToString((int)(Document.MmToPixel(img.Width * thresholdMM) / 10));
                            string imgHeight = Convert.ToString((int)(Document.MmToPixel(img.Height * thresholdMM) / 10));

                            // The enum is compared by its numeric value against 270. For 90 and
                            // 270 only the order of Height and Width changes; the values are not
                            // swapped.
                            if (((int)(dPItem.PrintDirection)) == 270 ||
                                dPItem.PrintDirection == PrintDirections.Ninety)
                            {
                                xmlObject.AppendChild(CreateXMLElement("Height", imgHeight));
                                xmlObject.AppendChild(CreateXMLElement("Width", imgWidth));
                            }
                            else
                            {
                                xmlObject.AppendChild(CreateXMLElement("Width", imgWidth));
                                xmlObject.AppendChild(CreateXMLElement("Height", imgHeight));
                            }



                            // The image position is converted without any adjustment for rotation.
                            // The bitmap itself was already rotated in GetImageFromPcx.
                            string iX = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition) / 10));
                            string iY = Convert.ToString((int)(Document.MmToPixel(dPItem.YPosition) / 10));

                            switch (dPItem.PrintDirection)
                            {
                                case PrintDirections.Zero:
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "0"));
                                    break;
                                case PrintDirections.Ninety:
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "90"));
                                    break;
                                case PrintDirections.OneEighty:
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "180"));
                                    break;
                                case PrintDirections.TwoSeventy:
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "270"));
                                    break;
                            }
                            xmlObject.AppendChild(CreateXMLElement("X", iX));
                            xmlObject.AppendChild(CreateXMLElement("Y", iY));
                            // Every image gets the same processing settings: monochrome conversion
                            // with the fixed SwallowValue, no flipping, and aspect-ratio resizing.
                            xmlObject.AppendChild(CreateXMLElement("ImageAlgo", "MakeMonochrome"));
                            xmlObject.AppendChild(CreateXMLElement("SwallowValue", "128"));
                            xmlObject.AppendChild(CreateXMLElement("FlippedVertikal", "False"));
                            xmlObject.AppendChild(CreateXMLElement("FlippedHorizontal", "False"));
                            xmlObject.AppendChild(CreateXMLElement("ResizeMode", "KeepAspectRatio"));

                            xmlObject.AppendChild(CreateXMLElement("IsPDF", "False"));
                            // The name is registered only after all image elements are written,
                            // but before the common block reads it.
                            dictXml.Add(g, "Image" + iImage);
                            iImage++;
                            bConvert = true;

                        }
                    }
                    else if (dP is PrintableLineFrame)
                    {
                        PrintableLineFrame dPItem = (PrintableLineFrame)dP;
                        xmlObject = _xmlDoc.CreateElement("Object");
                        _xmlDoc.DocumentElement.AppendChild(xmlObject);
                        bool doWithoutH = false;


                        // Converted positions below zero are clamped to 0 so that no object starts
                        // off the format.
                        float xMM = Document.MmToPixel(dPItem.XPosition) / 10;
                        float yMM = Document.MmToPixel(dPItem.YPosition) / 10;

                        if (xMM < 0)
                            xMM = 0;
                        if (yMM < 0)
                            yMM = 0;

                        // Length is written as the float result of Convert.ToString, so it can
                        // have a fractional part, unlike the truncated positions.
                        string dLength = Convert.ToString(Document.MmToPixel(dPItem.Length) / 10);

                        if (dPItem.PrintDirection != PrintDirections.Zero)
                        {
                            // A rotated element with zero height or zero length becomes a "Linie"
                            // object. Its StartPoint carries the X value and its EndPoint is 0,0.
                            if (dPItem.Height == 0 || dPItem.Length == 0)
                            {
                                dictXml.Add(g, "Line" + iLine);
                                xmlObject.AppendChild(CreateXMLElement("Type", "Linie"));
                                iLine++;
                                xmlObject.AppendChild(CreateXMLElement("StartPoint", xMM.ToString() + ",0"));
                                xmlObject.AppendChild(CreateXMLElement("EndPoint", "0,0"));
                                xmlObject.AppendChild(CreateXMLElement("X", xMM.ToString()));
                                xmlObject.AppendChild(CreateXMLElement("Y", yMM.ToString()));

                                // At 90 degrees the length becomes the Width. At any other
                                // non-zero direction it becomes the Height, with the other size
                                // fixed at 0.
                                if (dPItem.PrintDirection == PrintDirections.Ninety)
                                {
                                    xmlObject.AppendChild(CreateXMLElement("Height", "0"));
                                    xmlObject.AppendChild(CreateXMLElement("Width", dLength));
                                }
                                else
                                {
                                    xmlObject.AppendChild(CreateXMLElement("Width", "0"));
                                    xmlObject.AppendChild(CreateXMLElement("Height", dLength));
                                }
                                doWithoutH = true;
                            }
                        }

                        // Every element at direction Zero, and every rotated element with both
                        // sizes non-zero, becomes a Rectangle.
                        if (!doWithoutH)
                        {
                            string dHeight = Convert.ToString(Document.MmToPixel(dPItem.Height) / 10);

                            // Y is recomputed from YPosition minus Height, then clamped at 0. With
                            // YPosition 50 and Height 20, it is MmToPixel(30) / 10.
                            yMM = Document.MmToPixel(dPItem.YPosition - dPItem.Height) / 10;

                            if (yMM < 0)
                                yMM = 0;

                            xmlObject.AppendChild(CreateXMLElement("X", xMM.ToString()));
                            xmlObject.AppendChild(CreateXMLElement("Y", yMM.ToString()));
                            xmlObject.AppendChild(CreateXMLElement("Type", "Rectangle"));
                            dictXml.Add(g, "Rectangle" + iRectangle);
                            iRectangle++;

                            xmlObject.AppendChild(CreateXMLElement("Width", dLength));
                            xmlObject.AppendChild(CreateXMLElement("Height", dHeight));
                        }

                        // Pen width is the thickness converted with Document.MmToPixel, divided by
                        // 10 and truncated to an int.
                        float thickness = (float)Document.MmToPixel(dPItem.Thickness) / 10;
                        xmlObject.AppendChild(CreateXMLElement("PenWidth", ((int)thickness).ToString()));
                        xmlObject.AppendChild(CreateXMLElement("IsInverted", "False"));
                        bConvert = true;
                    }
                    else if (dP is PrintableBarcode)
                    {
                        // The counter is incremented before the switch, so a barcode that later
                        // fails still uses up a number, and the names of later barcodes skip it.
                        iBarcode++;



                        // These defaults apply to every barcode type. HV_LH is written as
                        // PenWidth, txtPos as TextPosition, and lineWidth is changed only by the
                        // 2D cases.
                        string txtPos = "0";
                        string lineWidth = "0";
                        string HV_LH = "0,4444444";


                        PrintableBarcode dPItem = (PrintableBarcode)dP;
                        xmlObject = _xmlDoc.CreateElement("Object");
                        _xmlDoc.DocumentElement.AppendChild(xmlObject);
                        // correctRatio is the library's AreaLeft times its LineWidth. The
                        // linear-barcode positions below use it as an offset.
                        int correctRatio = 0;
                        MyBarcode barcodeLib = null;
                        xmlObject.AppendChild(CreateXMLElement("Type", "Barcode"));

                        // Every case must add dictXml[g]. A barcode type with no case leaves
                        // barcodeLib null, correctRatio 0 and no BarcodeSubType, and the Name
                        // lookup in the common block then throws into the per-element catch.
                        switch (dPItem.BarcodeType)
                        {
                            case BarcodeTypes.EAN13:

                                barcodeLib = new BC_EAN13();

                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_EAN13");
                                break;
                            case BarcodeTypes.EAN8:
                                barcodeLib = new BC_EAN8();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_EAN8");
                                break;
                            case BarcodeTypes.UPCA:
                                barcodeLib = new BC_UPC_A();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_CodeUPC_A");
                                break;
                            case BarcodeTypes.UPCE:
                                barcodeLib = new BC_UPC_E();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_CodeUPC_E");
                                break;
                            case BarcodeTypes.CODE128:
                                barcodeLib = new BC_Code128();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_Code128");
                                break;
                            case BarcodeTypes.EAN128:
                                barcodeLib = new BC_EAN128();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_EAN128");
                                break;
                            // JAN13 uses the EAN13 library and the same "_EAN13" name suffix as
                            // EAN13.
                            case BarcodeTypes.JAN13:
                                barcodeLib = new BC_EAN13();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_EAN13");
                                break;
                            case BarcodeTypes.RSS14deprecated:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                // The Zint type is written as the enum's integer value, which
                                // selects the DataBar variant inside the shared BC_Databar
                                // subtype.
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType.BARCODE_RSS14).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_Code93");
                                break;

                            case BarcodeTypes.Code39:
                                barcodeLib = new BC_Code39();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_Code39");
                                break;
                            case BarcodeTypes.Standard2of5:
                                barcodeLib = new BC_2of5();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_2Of5");
                                break;

                            case BarcodeTypes.DUM14deprecated:
                                barcodeLib = new BC_ITF14();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_DUN14");
                                break;

                            case BarcodeTypes.PDF417:

                                barcodeLib = new BC_PDF417();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_PDF417");
                                break;

                            case BarcodeTypes.RSS14omnidirectional:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType.BARCODE_RSS14_OMNI_CC).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_RSS14Omnidirectional");
                                break;

                            case BarcodeTypes.RSS14Truncated:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType._BARCODE_RSS14).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_RSS14Truncated");
                                break;

                            case BarcodeTypes.RSS14Limited:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType.BARCODE_RSS_LTD).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_RSS14Limited");
                                break;

                            case BarcodeTypes.RSS14Stacked:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType.BARCODE_RSS14STACK).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_RSS14Stacked");
                                break;

                            case BarcodeTypes.RSS14StackedOmnidirectional:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType.BARCODE_RSS14STACK_OMNI).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_RSS14StackedOmnidirectional");
                                break;

                            case BarcodeTypes.RSS14Expanded:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType.BARCODE_RSS_EXP).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_RSS14Expanded");
                                break;

                            case BarcodeTypes.RSS14ExpandedStacked:
                                barcodeLib = new BC_Databar();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                xmlObject.AppendChild(CreateXMLElement("ZintBarcodeType", ((int)ZintBarcodeType.BARCODE_RSS_EXPSTACK).ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_RSS14ExpandedStacked");
                                break;

                            case BarcodeTypes.Datamatrix:
                                barcodeLib = new BC_DataMatrix();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_DataMatrix");
                                // The module size is four times the bar ratio, so a ratio of 2
                                // writes "8". It is formatted with the current culture.
                                lineWidth = (dPItem.RatioBetweenBars * 4d).ToString();
                                break;

                            case BarcodeTypes.QRCode:
                                barcodeLib = new BC_QRCode();
                                correctRatio = barcodeLib.AreaLeft * barcodeLib.LineWidth;

                                xmlObject.AppendChild(CreateXMLElement("BarcodeSubType", barcodeLib.GetType().ToString()));
                                dictXml.Add(g, "Barcode" + iBarcode + "_QRCode");
                                // The QR module size is half the bar ratio, so a ratio of 3 gives
                                // 1.5, written with the current culture's decimal separator.
                                lineWidth = (dPItem.RatioBetweenBars / 2d).ToString();
                                // The error-correction level is the sixth comma-separated field of
                                // the raw element bytes read as ASCII. Fewer than six fields throw
                                // IndexOutOfRangeException and a non-numeric field throws
                                // FormatException; both reach the per-element catch. 2, 3 and 4 map to
                                // M, Q and H, and every other number maps to L.
                                int iEcc = Int32.Parse(Encoding.ASCII.GetString(dPItem.ElementBytes).Split(",".ToCharArray()[0])[5]);
                                txtPos = "0";

                                HV_LH = "0,3333334";

                                string ecc = "L";
                                switch (iEcc)
                                {
                                    case 2:
                                        ecc = "M";
                                        break;
                                    case 3:
                                        ecc = "Q";
                                        break;
                                    case 4:
                                        ecc = "H";
                                        break;
                                }
                                xmlObject.AppendChild(CreateXMLElement("Ecc", ecc));
                                break;
                        }
                        // Counter-style fields are written with fixed defaults for every barcode.
                        // They do not depend on the element's content.
                        xmlObject.AppendChild(CreateXMLElement("Suffix", ""));
                        xmlObject.AppendChild(CreateXMLElement("PadChar", ""));
                        xmlObject.AppendChild(CreateXMLElement("Prefix", ""));
                        xmlObject.AppendChild(CreateXMLElement("Prompt", ""));
                        xmlObject.AppendChild(CreateXMLElement("PromptUser", ""));
                        xmlObject.AppendChild(CreateXMLElement("StartValue", "0"));

                        xmlObject.AppendChild(CreateXMLElement("MaxValue", "999999"));

                        xmlObject.AppendChild(CreateXMLElement("InternalCount", Convert.ToString("0")));
                        xmlObject.AppendChild(CreateXMLElement("Step", "1"));
                        xmlObject.AppendChild(CreateXMLElement("StepAt", "1"));

                        xmlObject.AppendChild(CreateXMLElement("ValueAfterReset", "0"));
                        xmlObject.AppendChild(CreateXMLElement("MaxLength", "999"));
                        xmlObject.AppendChild(CreateXMLElement("PadChar", ""));
                        xmlObject.AppendChild(CreateXMLElement("Prompt", ""));
                        xmlObject.AppendChild(CreateXMLElement("PromptUser", ""));
                        xmlObject.AppendChild(CreateXMLElement("Prefix", ""));
                        xmlObject.AppendChild(CreateXMLElement("Suffix", ""));

                        xmlObject.AppendChild(CreateXMLElement("HasChecksum", "False"));
                        xmlObject.AppendChild(CreateXMLElement("TextAlignment", "1"));
                        xmlObject.AppendChild(CreateXMLElement("Font_Name", "Microsoft Sans Serif"));
                        xmlObject.AppendChild(CreateXMLElement("Font_Size", "14"));
                        // For barcodes with two or more symbols, this default pass also appends a
                        // Formula DataSource, and the expression becomes the Value. With fewer
                        // symbols it returns the literal content or a resolved sample value.
                        var val = GetMessageValue(label, dPItem, dictDatasource);

                        xmlObject.AppendChild(CreateXMLElement("Value", (string)val));
                        // The getName pass returns the Formula name, or a single datasource name,
                        // before any DataSource is written. An empty result marks the barcode as
                        // fixed data.
                        var varValue = GetMessageValue(label, dPItem, dictDatasource, true);

                        if ((string)varValue != "")
                        {
                            xmlObject.AppendChild(CreateXMLElement("DataSourceName", (string)varValue));
                            xmlObject.AppendChild(CreateXMLElement("HasVariableData", "True"));
                        }
                        else
                        {
                            xmlObject.AppendChild(CreateXMLElement("DataSourceName", ""));
                            xmlObject.AppendChild(CreateXMLElement("HasVariableData", "False"));
                        }



                        xmlObject.AppendChild(CreateXMLElement("AutoFont", "True"));

                        string x = "";
                        string y = "";


                        // QR codes write the computed module size as both ModSize and LineWidth.
                        // Their position is converted without rotation adjustment, and no Width,
                        // Height or Angle element is written.
                        if (dPItem.BarcodeType == BarcodeTypes.QRCode)
                        {
                            xmlObject.AppendChild(CreateXMLElement("ModSize", lineWidth));
                            xmlObject.AppendChild(CreateXMLElement("Rows", "0"));
                            xmlObject.AppendChild(CreateXMLElement("Cols", "0"));
                            y = Convert.ToString((int)(Document.MmToPixel(dPItem.YPosition) / 10));
                            x = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition) / 10));
                            xmlObject.AppendChild(CreateXMLElement("LineWidth", lineWidth));
                            xmlObject.AppendChild(CreateXMLElement("Relation", "1"));
                        }

                        else if (dPItem.BarcodeType == BarcodeTypes.Datamatrix)
                        {
                            xmlObject.AppendChild(CreateXMLElement("ModSize", lineWidth));
                            xmlObject.AppendChild(CreateXMLElement("Rows", "0"));
                            xmlObject.AppendChild(CreateXMLElement("Cols", "0"));



                            y = Convert.ToString((int)(Document.MmToPixel(dPItem.YPosition) / 10));
                            x = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition) / 10));
                            xmlObject.AppendChild(CreateXMLElement("LineWidth", dPItem.RatioBetweenBars.ToString()));
                            xmlObject.AppendChild(CreateXMLElement("Relation", Convert.ToString(dPItem.RatioBetweenBars / 10d)));
                        }
                        else
                        {
                            if (barcodeLib != null)
                                barcodeLib.Value = dPItem.MessageContent;

                            // Linear barcodes write NarrowBar as LineWidth and the bar ratio,
                            // truncated to an int, as Relation.
                            xmlObject.AppendChild(CreateXMLElement("LineWidth", dPItem.NarrowBar.ToString()));
                            xmlObject.AppendChild(CreateXMLElement("Relation", ((int)(dPItem.RatioBetweenBars)).ToString()));
                            // The human-readable text is measured in Swiss Roman at ratio times
                            // narrow bar plus 5 points. A ratio of 3 and a narrow bar of 2 give 11
                            // points.
                            double fontSize = (dPItem.RatioBetweenBars * dPItem.NarrowBar) + 5;
                            Font f = new Font("Swiss Roman", (float)fontSize);
                            SizeF s = new SizeF(10000, 10000);
                            
                            
                            PerformanceTextbox pTxt = new PerformanceTextbox(dPItem.MessageContent, f, s);

                            pTxt.NormalizeSize();

                            // The barcode width is estimated from the measured text width times
                            // 0.4, then converted with Document.MmToPixel.
                            float widthX = Document.MmToPixel(pTxt.Width * 0.4f);

                            float heightY = (Document.MmToPixel(dPItem.BarcodeHeightInMillimeters) / 10);


                            // With human-readable text the height grows by the text height and is
                            // then scaled by 0.9. Without it, the height is scaled by 0.92. A
                            // height of 100 with text height 20 gives 108; without text it gives
                            // 92.
                            if (dPItem.HumanReadable != Readable.NO)
                            {
                                txtPos = "1";
                                heightY = heightY + pTxt.Height;
                                heightY *= 0.9f;
                            }
                            else
                            {
                                heightY *= 0.92f;
                            }


                            // At 90 and 270 degrees width and height are swapped. Each direction
                            // moves the origin by its own combination of barcode height, text
                            // height, estimated width and correctRatio. A direction outside these
                            // four leaves X and Y empty and writes no size.
                            switch (dPItem.PrintDirection)
                            {
                                case PrintDirections.Zero:
                                    xmlObject.AppendChild(CreateXMLElement("Width", Convert.ToString((int)(widthX))));
                                    xmlObject.AppendChild(CreateXMLElement("Height", Convert.ToString((int)(heightY))));
                                    y = Convert.ToString((int)(Document.MmToPixel(dPItem.YPosition - dPItem.BarcodeHeightInMillimeters) / 10));
                                    // At 0 degrees Y is the top edge, YPosition minus the barcode
                                    // height. X is moved by the text height minus correctRatio
                                    // before conversion.
                                    x = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition + pTxt.Height - correctRatio) / 10));
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "0"));
                                    break;
                                case PrintDirections.Ninety:
                                    xmlObject.AppendChild(CreateXMLElement("Width", Convert.ToString((int)heightY)));
                                    xmlObject.AppendChild(CreateXMLElement("Height", Convert.ToString((int)(widthX))));
                                    if (dPItem.HumanReadable != Readable.NO)
                                    { x = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition - (2 * pTxt.Height)) / 10)); }
                                    else
                                    { x = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition) / 10)); }

                                    y = Convert.ToString((int)(Document.MmToPixel(dPItem.YPosition + (correctRatio)) / 10));
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "90"));
                                    break;
                                case PrintDirections.OneEighty:
                                    xmlObject.AppendChild(CreateXMLElement("Width", Convert.ToString((int)(widthX))));
                                    xmlObject.AppendChild(CreateXMLElement("Height", Convert.ToString((int)(heightY))));
                                    // At 180 degrees Y is a truncated int minus the float heightY,
                                    // so the string can carry a fractional part, unlike the other
                                    // directions.
                                    y = Convert.ToString((int)(Document.MmToPixel(dPItem.YPosition + (dPItem.BarcodeHeightInMillimeters)) / 10) - heightY);
                                    x = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition - ((2) * (widthX + correctRatio))) / 10));
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "180"));
                                    break;
                                case PrintDirections.TwoSeventy:
                                    xmlObject.AppendChild(CreateXMLElement("Width", Convert.ToString((int)heightY)));
                                    xmlObject.AppendChild(CreateXMLElement("Height", Convert.ToString((int)(widthX))));
                                    y = Convert.ToString((int)(Document.MmToPixel(dPItem.YPosition - (2 * (widthX + (2 * correctRatio)))) / 10));
                                    x = Convert.ToString((int)(Document.MmToPixel(dPItem.XPosition - dPItem.BarcodeHeightInMillimeters) / 10));
                                    xmlObject.AppendChild(CreateXMLElement("Angle", "270"));
                                    break;
                            }

                        }
                        // For QR and DataMatrix these come from their own branches. For linear
                        // barcodes they stay empty when the direction matched no case.
                        xmlObject.AppendChild(CreateXMLElement("X", x));
                        xmlObject.AppendChild(CreateXMLElement("Y", y));

                        xmlObject.AppendChild(CreateXMLElement("PenWidth", HV_LH));
                        xmlObject.AppendChild(CreateXMLElement("TextPosition", txtPos));
                        xmlObject.AppendChild(CreateXMLElement("IsVariable", "False"));
                        xmlObject.AppendChild(CreateXMLElement("IsCounter", "False"));
                        xmlObject.AppendChild(CreateXMLElement("SendAsGraphic", "False"));
                        xmlObject.AppendChild(CreateXMLElement("Value2D", ""));


                        // Inversion is written from the barcode's Attribute as True or False.
                        xmlObject.AppendChild(CreateXMLElement("IsInverted", (dPItem.Attribute == CharacterAttribute.Inverted).ToString()));

                        bConvert = true;
                    }

                    // The text, line/frame, barcode and image branches set bConvert, so each
                    // written object ends with this Name and GUID block. dictXml[g] throws
                    // KeyNotFoundException when a branch did not register g. That exception
                    // reaches the per-element catch, and the next element is still converted.
                    if (bConvert && xmlObject != null)
                    {
                        xmlObject.AppendChild(CreateXMLElement("Name", dictXml[g]));
                        xmlObject.AppendChild(CreateXMLElement("PenDashStyle", "Solid"));
                        xmlObject.AppendChild(CreateXMLElement("HasBorder", "True"));
                        xmlObject.AppendChild(CreateXMLElement("BorderColor", "-16777216"));
                        xmlObject.AppendChild(CreateXMLElement("IsFilled", "False"));
                        xmlObject.AppendChild(CreateXMLElement("FillColor", "16777215"));
                        xmlObject.AppendChild(CreateXMLElement("IsLocked", "False"));
                        xmlObject.AppendChild(CreateXMLElement("IsGhost", "False"));
                        xmlObject.AppendChild(CreateXMLElement("IsGraphic", "False"));
                        xmlObject.AppendChild(CreateXMLElement("AlwaysSendAsGraphic", "False"));

                        xmlObject.AppendChild(CreateXMLElement("GUID", g.ToString().ToUpper()));
                    }

                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this, Logger.LogType.Error);
                        // Removing the half-built object keeps partial objects out of the result.
                        // Its dictXml and dictObjects entries remain, and counters already
                        // incremented are not rolled back.
                        if (xmlObject != null && xmlObject.ParentNode != null)
                            xmlObject.ParentNode.RemoveChild(xmlObject);
                    }
                }




            }
            catch (Exception ex)
            { Logger.Log(ex, "", this, Logger.LogType.Error); }



            // An exception outside the per-definition and per-element catches ends the conversion,
            // and the document built so far is returned, so the result may be partial.
            return _xmlDoc;

        }


        /// <summary>
        /// The text is measured in a large 10000 by 10000 layout box so that it does not wrap.
        /// PercentWidthF is applied before NormalizeSize, so the width reflects the condensed
        /// percentage.
        /// </summary>
        private Size GetFontSize(string internalFont, PrintableText printableText, string value)
        {
            Font f = new Font(internalFont, printableText.CharHeight);
            SizeF s = new SizeF(10000, 10000);
            PerformanceTextbox t = new PerformanceTextbox(value, f, s);
            t.GetBaseLineY(0);
            t.WidthPercent = printableText.PercentWidthF;
            t.NormalizeSize();
            return new Size(t.Width, t.Height);
        }

        /// <summary>
        /// The image is saved as PNG into memory, and each byte becomes one character, so the
        /// string length equals the PNG byte count.
        /// </summary>
        private string ConvertImageToString(Image img)
        {
            MemoryStream ms = new MemoryStream();
            img.Save(ms, ImageFormat.Png);
            return ByteArrayToString(ms.ToArray());
        }


        /// <summary>
        /// Creates an Image object from the PCX data of a printable graphic.
        /// </summary>
        /// <param name="printableGraphic">Graphic element containing the PCX data.</param>
        /// <returns>An image object</returns>
        public Image GetImageFromPcx(PrintableGraphic printableGraphic)
        {


            // The element's raw PCX file bytes are read here, including the header.
            byte[] pcx = printableGraphic.ContentInByteOfThePicture;


            #region new old File

            try
            {
                // The PCX header stores Xmin, Ymin, Xmax and Ymax as 16-bit values at offsets 4,
                // 6, 8 and 10. The size is max minus min plus one, so Xmin 0 and Xmax 199 give
                // width 200. BitConverter reads them in machine byte order.
                int width = BitConverter.ToUInt16(pcx, 8) - BitConverter.ToUInt16(pcx, 4) + 1;
                int height = BitConverter.ToUInt16(pcx, 10) - BitConverter.ToUInt16(pcx, 6) + 1;
                // This blank bitmap of the header size is kept whenever decompression or pixel
                // generation throws, because the empty catch swallows that failure.
                Bitmap bitmap = new Bitmap(width, height);
                try
                {
                    // Image data starts at offset 128, right after the fixed-size PCX header.
                    byte[] image_bytes = DecompressData(pcx, 128);
                    bitmap = GenerateImage(width, height, image_bytes);
                }
                catch (Exception)
                {
                }

                // rotate
                Bitmap bmpRotated = RotateImage(bitmap, printableGraphic.PrintDirection);
                // Each of the four handled directions returns a new bitmap from RotateImg, so the
                // unrotated source is disposed here.
                bitmap.Dispose();

                return bmpRotated;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this, Logger.LogType.Error);
            }

            // Reached when the header cannot be read, for example with fewer than 12 bytes. The
            // caller then still gets a 1x1 bitmap instead of null.
            return new Bitmap(1, 1);
            #endregion

        }






        /// <summary>
        /// PCX decompression routine, converting RLE encoded data into raw bitmap data suitable for .NET
        /// </summary>
        /// <param name="data">Byte array containing the PCX file.</param>
        /// <param name="offset">The offset of the raw image data in the file.</param>
        /// <returns>Raw image bitmap data</returns>
        private static byte[] DecompressData(byte[] data, int offset)
        {
            // This expands PCX run-length encoding. A byte above 0xC0 gives a repeat count in its
            // low 6 bits and repeats the byte after it. The bytes C3 55 expand to 55 55 55. Every
            // other byte, including 0xC0 itself, is copied as-is.
            List<byte> bytes = new List<byte>();
            for (int i = offset; i < data.Length; i++)
            {
                if (data[i] > 0xC0) // If it's a RLE block, then
                {
                    byte count = (byte)(0x3F & data[i]);
                    // If a run marker is the last byte, this index goes past the end, and data[i]
                    // throws IndexOutOfRangeException. GetImageFromPcx catches it and keeps its
                    // blank bitmap.
                    i++;
                    for (byte j = 0; j < count; j++)
                        bytes.Add(data[i]);
                }
                else
                    bytes.Add(data[i]);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Converts raw image data to an image object.
        /// </summary>
        /// <param name="x">X-dimension of the image.</param>
        /// <param name="y">Y-dimension of the image.</param>
        /// <param name="data">Raw image data</param>
        /// <returns>Image</returns>
        private static Bitmap GenerateImage(int x, int y, byte[] data)
        {

            // The data is treated as one continuous bitstream laid out row by row with width x.
            // More than x*y bits push yPos past the last row, and SetPixel then throws; fewer bits
            // leave the rest of the bitmap at its initial value.
            Bitmap bitmap = new Bitmap(x, y);
            for (int i = 0; i < data.Length; i++)
            {
                byte b = data[i];
                // Bits are read from the most significant bit down, so bit 7 of byte i is pixel
                // i*8. With width 10, byte 1 at j = 2 is pixel 10, which maps to column 0 of row
                // 1.
                for (int j = 0; j < 8; j++)
                {
                    // Get the bit we want
                    int pixel = i * 8 + j;

                    // Calculate the X and Y of the bit we're setting.
                    int xPos = pixel % x;
                    int yPos = pixel / x; // <- whole number division is intended.

                    // Set the pixel. Pixels arranged bitwise. If the position is occupied, paint it black. Otherwise set it white.
                    bitmap.SetPixel(xPos, yPos, ((b & (0x80 >> (j % 32))) == 0 ? Color.Black : Color.White));


                }
            }

            return bitmap;

        }

        /// <summary>
        /// Rotate and flip pictures
        /// </summary>
        /// <param name="originalBitmap"></param>
        /// <param name="direction"></param>
        public static Bitmap RotateImage(Bitmap originalBitmap, PrintDirections direction)
        {
            // Each direction maps to its angle in degrees with a white background. A direction
            // outside the four cases returns the same bitmap object that was passed in.
            switch (direction)
            {
                case PrintDirections.Zero:
                    return RotateImg(originalBitmap, 0, Color.White);
                case PrintDirections.OneEighty:
                    return RotateImg(originalBitmap, 180, Color.White);
                case PrintDirections.TwoSeventy:
                    return RotateImg(originalBitmap, 270, Color.White);
                case PrintDirections.Ninety:
                    return RotateImg(originalBitmap, 90, Color.White);
                default:
                    return originalBitmap;
            }
        }

        /// <summary>
        /// Rotate an Image
        /// </summary>
        /// <param name="bmp">Image</param>
        /// <param name="angle">float</param>
        /// <param name="bkColor">Color</param>
        public static Bitmap RotateImg(Bitmap bmp, float angle, Color bkColor)
        {
            // The angle is normalised to the range from -180 to 180, so 270 becomes -90 and 360
            // becomes 0.
            angle = angle % 360;
            if (angle > 180)
                angle -= 360;

            // Only a transparent background switches to 32bpp RGB. Every other colour keeps the
            // source pixel format, and Graphics.FromImage throws on indexed formats.
            PixelFormat bitmapFormat = PixelFormat.Undefined;
            if (bkColor == Color.Transparent)
            {
                bitmapFormat = PixelFormat.Format32bppRgb;
            }
            else
            {
                bitmapFormat = bmp.PixelFormat;
            }
            // Calculate Picture aspects
            float sin = (float)Math.Abs(Math.Sin(angle * Math.PI / 180.0));
            float cos = (float)Math.Abs(Math.Cos(angle * Math.PI / 180.0));
            // The new canvas is the bounding box of the rotated image. A 100 by 40 bitmap at 90 or
            // -90 degrees gives a canvas of about 40 by 100, truncated to int below.
            float newImgWidth = sin * bmp.Height + cos * bmp.Width;
            float newImgHeight = sin * bmp.Width + cos * bmp.Height;
            float originX = 0f;
            float originY = 0f;

            // The origin is the canvas point where the source's top-left corner lands. At 90
            // degrees it is (height, 0), at -90 degrees (0, width), and at 180 degrees the far
            // corner of the canvas.
            if (angle > 0)
            {
                if (angle <= 90)
                    originX = sin * bmp.Height;
                else
                {
                    originX = newImgWidth;
                    originY = newImgHeight - sin * bmp.Width;
                }
            }
            else
            {
                if (angle >= -90)
                    originY = sin * bmp.Width;
                else
                {
                    originX = newImgWidth - sin * bmp.Height;
                    originY = newImgHeight;
                }
            }


            // The float sizes are truncated, so a value like 40.0000001 becomes 40 and rounding
            // noise from Math.Cos does not add a pixel.
            Bitmap newImg = new Bitmap((int)newImgWidth, (int)newImgHeight, bitmapFormat);
            Graphics g = Graphics.FromImage(newImg);

            // includes all canvas areas
            g.Clear(bkColor);
            // at destination, has moved to the rotation center
            g.TranslateTransform(originX, originY);
            // The translation must come before the rotation so that the rotation turns around the
            // shifted origin. In the other order the image would rotate around the canvas corner
            // and partly leave the canvas.
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            // The source is drawn at its own pixel size at the transformed origin. The canvas was
            // cleared to the background colour, so any uncovered area shows that colour.
            g.DrawImageUnscaled(bmp, 0, 0);
            g.Dispose();


            return newImg;
        }

        /// <summary>
        /// Each byte becomes the character with the same code from 0 to 255, so bytes 65, 66 give
        /// "AB", and the length equals the byte count. This is not an encoding round trip such as
        /// Base64.
        /// </summary>
        private string ByteArrayToString(byte[] b)
        {
            int iPos = 0;
            int iLen = b.Length;
            StringBuilder sb = new StringBuilder();

            while (iPos < iLen)
            {
                sb.Append(Convert.ToChar(b[iPos++]));
            }
            return (sb.ToString());
        }


        /// <summary>
        /// Barcodes with fewer than two symbols go through the string overload. Otherwise a formula
        /// is built from literal parts and datasource names.
        /// </summary>
        private object GetMessageValue(Labelparser.Label lp, PrintableBarcode printableBarcode, Dictionary<object, string> dictDatasource, bool getName = false)
        {
            if (printableBarcode.MessageSymbols.Count < 2)
            {
                return GetMessageValue(lp, printableBarcode.MessageContent, dictDatasource, getName);
            }


            string messageContent = "";
            int fill = 1;
            // The content is split at each token end. "AB[|a,1|]CD[|c,2|]" gives "AB[|a,1",
            // "CD[|c,2" and "". The literal parts produce "\"AB\" & <1> & \"CD\" & <2>", where
            // each placeholder number is the piece's position in the split.
            var arrMsg = printableBarcode.MessageContent.Split(new string[] { "|]" }, StringSplitOptions.None);
            foreach (string item in arrMsg)
            {
                if (item.StartsWith("[|"))
                {
                    if (messageContent.Length > 0)
                    {
                        messageContent += " & ";
                    }

                    messageContent += "<" + fill + ">";
                }
                else
                {
                    string strFixed = item.Split(new string[] { "[|" }, StringSplitOptions.None)[0];
                    if (strFixed.Length > 0)
                    {
                        if (messageContent.Length > 0)
                        {
                            messageContent += " & ";
                        }

                        messageContent += "\"" + strFixed + "\" & <" + fill + ">";
                    }
                }
                fill++;
            }

            // The formula name joins "Formula" with each symbol's ElementCode and ElementNumber in
            // symbol order. Barcodes with the same symbols therefore get the same name.
            string fString = "Formula";
            fill = 1;
            foreach (BaseMessageSymbol ms in printableBarcode.MessageSymbols)
            {

                BaseDefinitionElement value = ms.DefinitionElementReference;

                fString = fString + value.ElementCode + value.ElementNumber;

                // The n-th symbol fills placeholder <n> with its datasource name, such as
                // "Variable1" or "Counter2". When that placeholder is missing, the name is
                // appended with " & " instead.
                if (value is DefinitionAlphaNumeric)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "Variable" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & Variable" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionNumeric)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "NumericVariable" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & NumericVariable" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionCounter)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "Counter" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & Counter" + value.ElementNumber;
                    }
                }

                else if (value is DefinitionShiftCode)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "ShiftCode" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & ShiftCode" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionVariableDateCalendar)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "DateTime" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & DateTime" + value.ElementNumber;
                    }
                }


                else if (value is DefinitionSevenDayBatch)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "SevenDayBatch" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & SevenDayBatch" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionTime)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "Time" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & Time" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionOneDayBatch)
                {
                    if (messageContent.Contains("<" + fill + ">"))
                    {
                        messageContent = messageContent.Replace("<" + fill + ">", "Date" + value.ElementNumber);
                    }
                    else
                    {
                        messageContent += " & Date" + value.ElementNumber;
                    }
                }
                fill++;
            }

            // In getName mode the formula name is returned before any DataSource is written.
            // ConvertJDS relies on this to ask for the name without adding a second formula.
            if (getName)
            {
                return fString;
            }



            // This trims the joiner left at the start when the first appended part had nothing
            // before it.
            if (messageContent.StartsWith(" & "))
            {
                messageContent = messageContent.Substring(2);
            }

            // Every "è" character in the expression is replaced by the literal text {FNC1}.
            messageContent = messageContent.Replace("è", "{FNC1}");

            // Each non-name call appends a new Formula DataSource without checking for an existing
            // one. ConvertJDS makes exactly one such call per multi-symbol barcode.
            XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
            _xmlDoc.DocumentElement.AppendChild(xmlObject);
            xmlObject.AppendChild(CreateXMLElement("Type", "Formula"));
            xmlObject.AppendChild(CreateXMLElement("Name", fString));
            xmlObject.AppendChild(CreateXMLElement("FormulaExpression", messageContent));
            return messageContent;
        }



        /// <summary>
        /// Text messages can start with a title, the literal text before the first token. The
        /// method returns sample text, a datasource or formula name, or a formula expression
        /// depending on the flags, and writes a DataSource only in getFormula mode.
        /// </summary>
        private object GetMessageValue(Labelparser.Label lp, PrintableText printableText, Dictionary<object, string> dictDatasource, bool getName = false, bool getFormula = false)
        {
            string messageContent = printableText.MessageContent;

            // For "Lot [|c,1|]" the title is "Lot " and the content continues as "[|c,1|]". A
            // message without any token keeps the whole text as content and gets an empty title.
            string titleString = messageContent.Split(new string[] { "[|" }, StringSplitOptions.None)[0];

            if (messageContent == titleString)
            {
                titleString = "";
            }
            else
            {
                messageContent = messageContent.Substring(titleString.Length);
            }
            bool OnlyTitle = false;

            // Upper-case A, N and F tokens carry a flag in their third comma field, and "1"
            // replaces the title with a definition's Title. The token must have at least three
            // comma fields, otherwise the index throws into ConvertJDS's per-element catch. The field is
            // compared raw, so in "[|A,1,1|]" it reads "1|]" and does not match.
            if (messageContent.StartsWith("[|A") || messageContent.StartsWith("[|N") || messageContent.StartsWith("[|F"))
            {
                if (messageContent.Split(",".ToCharArray()[0])[2] == "1")
                {
                    titleString = getTitle(printableText);
                }
            }

            // Only a message with fewer than two symbols and no title is handed to the string
            // overload. Any title forces the formula path, even for a single symbol.
            if (!OnlyTitle && printableText.MessageSymbols.Count < 2 && titleString == "")
            {
                return GetMessageValue(lp, (string)messageContent, dictDatasource, getName);
            }


            string messageString = "";
            // A title made only of whitespace is dropped. Otherwise it becomes the quoted first
            // operand of the expression.
            if (titleString.Trim().Length > 0)
            {
                messageString = "\"" + titleString + "\"";
            }


            int fill = 1;

            // This builds the same placeholder template as the barcode overload, but it starts
            // after the quoted title.
            var arrMsg = messageContent.Split(new string[] { "|]" }, StringSplitOptions.None);
            foreach (string item in arrMsg)
            {
                if (item.StartsWith("[|"))
                {
                    if (messageString.Length > 0)
                    {
                        messageString += " & ";
                    }

                    messageString += "<" + fill + ">";
                }
                else
                {
                    string strFixed = item.Split(new string[] { "[|" }, StringSplitOptions.None)[0];
                    if (strFixed.Length > 0)
                    {
                        if (messageString.Length > 0)
                        {
                            messageString += " & ";
                        }

                        messageString += "\"" + strFixed + "\" & <" + fill + ">";
                    }
                }
                fill++;
            }

            string fString = "Formula";
            fill = 1;
            foreach (BaseMessageSymbol ms in printableText.MessageSymbols)
            {

                BaseDefinitionElement value = ms.DefinitionElementReference;

                fString = fString + value.ElementCode + value.ElementNumber;


                if (value is DefinitionAlphaNumeric)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "Variable" + value.ElementNumber;
                        // In the default mode the placeholder gets the sample value from the
                        // string overload, using a lowercase token such as "[|a,3". In getFormula
                        // and getName modes it keeps the datasource name.
                        if (getName == false)
                        {
                            if (getFormula == false)
                            {
                                replace = (string)GetMessageValue(lp, "[|a," + value.ElementNumber, dictDatasource, getName);
                            }
                        }
                        messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        // When no placeholder matches, the datasource name is appended in every
                        // mode, including the default sample-value mode.
                        messageString += " & Variable" + value.ElementNumber;

                    }
                }
                else if (value is DefinitionNumeric)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "NumericVariable" + value.ElementNumber;
                        if (getName == false && getFormula == false)
                        {
                            replace = (string)GetMessageValue(lp, "[|n," + value.ElementNumber, dictDatasource, getName);
                        }
                        messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        messageString += " & NumericVariable" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionCounter)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "Counter" + value.ElementNumber;
                        if (getName == false)
                        {
                            if (getFormula == false)
                            {
                                replace = (string)GetMessageValue(lp, "[|c," + value.ElementNumber, dictDatasource, getName);
                            }
                        }
                        
                        messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        messageString += " & Counter" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionShiftCode)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "ShiftCode" + value.ElementNumber;
                        if (getName == false)
                        {
                            if (getFormula == false)
                            {
                                replace = (string)GetMessageValue(lp, "[|k," + value.ElementNumber, dictDatasource);
                            }
                        }
                        messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        messageString += " & ShiftCode" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionVariableDateCalendar)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "DateTime" + value.ElementNumber;
                        if (getName == false)
                        {
                            if (getFormula == false)
                            {

                                replace = (string)GetMessageValue(lp, "[|f," + value.ElementNumber, dictDatasource);
                            }
                        }
                        messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        messageString += " & DateTime" + value.ElementNumber;
                    }
                }

                else if (value is DefinitionSevenDayBatch)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "SevenDayBatch" + value.ElementNumber;
                        if (getName == false)
                        {
                            if (getFormula == false)
                            {
                                replace = (string)GetMessageValue(lp, "[|h," + value.ElementNumber, dictDatasource);
                            }
                        }
                        messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        messageString += " & SevenDayBatch" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionTime)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "Time" + value.ElementNumber;
                        if (getName == false)
                        {

                            if (getFormula == false)
                            {
                                replace = (string)GetMessageValue(lp, "[|w," + value.ElementNumber, dictDatasource);
                            }
                            
                        }
                        
                            messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        messageString += " & Time" + value.ElementNumber;
                    }
                }
                else if (value is DefinitionOneDayBatch)
                {
                    if (messageString.Contains("<" + fill + ">"))
                    {
                        string replace = "Date" + value.ElementNumber;
                        if (getName == false)
                        {
                            if (getFormula == false)
                            {
                                replace = (string)GetMessageValue(lp, "[|d," + value.ElementNumber, dictDatasource);
                            }
                        }
                        messageString = messageString.Replace("<" + fill + ">", (string)replace);
                    }
                    else
                    {
                        messageString += " & Date" + value.ElementNumber;
                    }
                }
                fill++;
            }

            // getName returns the Formula name even for texts that resolve to a single datasource.
            // Single-datasource texts without a title never get here, because they take the
            // shortcut above.
            if (getName)
            {
                return fString;
            }



            if (messageString.StartsWith(" & "))
            {
                messageString = messageString.Substring(2);
            }

            messageString = messageString.Replace("è", "{FNC1}");


            // Only the getFormula pass writes the Formula DataSource, so ConvertJDS writes one per
            // text that takes the formula path.
            if (getFormula)
            {
                
                XmlElement xmlObject = _xmlDoc.CreateElement("DataSource");
                _xmlDoc.DocumentElement.AppendChild(xmlObject);
                xmlObject.AppendChild(CreateXMLElement("Type", "Formula"));
                xmlObject.AppendChild(CreateXMLElement("Name", fString));
                xmlObject.AppendChild(CreateXMLElement("FormulaExpression", messageString));
            }
            return messageString;

        }

        /// <summary>
        /// The Title of the last referenced alphanumeric, numeric or calendar-date definition wins.
        /// Symbols with no definition are skipped, and the result is "" when none match.
        /// </summary>
        private string getTitle(PrintableText printableText)
        {
            string result = "";
            foreach (BaseMessageSymbol ms in printableText.MessageSymbols)
            {
                if (ms.DefinitionElementReference != null)
                {
                    BaseDefinitionElement value = ms.DefinitionElementReference;
                    if (value is DefinitionAlphaNumeric)
                    {
                        result = ((DefinitionAlphaNumeric)(value)).Title;
                    }
                    if (value is DefinitionNumeric)
                    {
                        result = ((DefinitionNumeric)(value)).Title;

                    }
                    if (value is DefinitionVariableDateCalendar)
                    {
                        result = ((DefinitionVariableDateCalendar)(value)).Title;

                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The content is split at token ends, and each piece is tested against the token prefixes.
        /// The first piece that resolves to an existing definition decides the result.
        /// </summary>
        private string GetMessageValue(Labelparser.Label lp, string messageContent, Dictionary<object, string> dictDatasource, bool getName = false)
        {
            var datasources = messageContent.Split(new string[] { "|]" }, StringSplitOptions.None);

            foreach (string datasource in datasources)
            {
                try
                {
                    // A piece matches only if it starts with "[|". Literal text before a token, as
                    // in "AB[|k,1", hides that token from this method.
                    if (datasource.StartsWith("[|K,") || datasource.StartsWith("[|k,"))
                    {
                        // Everything after "[|K," is parsed as the number, so "[|K,2,1" throws
                        // FormatException. The catch logs it, and the next piece is tried.
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|K,", "").Replace("[|k,", ""));
                        DefinitionShiftCode ds = lp.GetADefinitionElement(ElementCodeTypes.SB3Shiftcode, definitionNr) as DefinitionShiftCode;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "ShiftCode" + definitionNr;
                            }
                            // The sample value is the first weekday's shift data. An empty
                            // Weekdays list throws into the catch below.
                            return ds.Weekdays[0].ShiftData;
                        }
                    }

                    // Counter
                    if (datasource.ToUpper().StartsWith("[|I,"))
                    {
                        // The prefix test is case-insensitive through ToUpper. The value is the
                        // counter's current VariableContent, while "[|C," tokens use its
                        // InitialValue.
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|I,", "").Replace("[|i,", ""));
                        DefinitionCounter ds = lp.GetADefinitionElement(ElementCodeTypes.SB2Counter, definitionNr) as DefinitionCounter;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "Counter" + definitionNr;
                            }
                            return ds.VariableContent.ToString();
                        }
                    }

                    if (datasource.ToUpper().StartsWith("[|C,"))
                    {
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|C,", "").Replace("[|c,", ""));
                        DefinitionCounter ds = lp.GetADefinitionElement(ElementCodeTypes.SB2Counter, definitionNr) as DefinitionCounter;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "Counter" + definitionNr;
                            }
                            // The initial value is padded with zeros to NumberOfDigits. With 5
                            // digits and InitialValue 42 the result is "00042", and with 0 digits
                            // the value is unpadded.
                            string format = "";
                            for (int i = 0; i < ds.NumberOfDigits; i++)
                            {
                                format += "0";
                            }
                            return ds.InitialValue.ToString(format);
                        }

                    }

                    // Date
                    if (datasource.StartsWith("[|f,") || datasource.StartsWith("[|F,"))
                    {
                        // Only the first comma field after the prefix is the definition number, so
                        // "[|f,3,1" refers to definition 3.
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|F,", "").Replace("[|f,", "").Split(",".ToCharArray()[0])[0]);
                        DefinitionVariableDateCalendar ds = lp.GetADefinitionElement(ElementCodeTypes.SB5DateCalendar, definitionNr) as DefinitionVariableDateCalendar;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "DateTime" + definitionNr;
                            }
                            return ds.VariableContent.ToString();
                        }
                    }
                    // SevenDayBatch
                    if (datasource.StartsWith("[|h,") || datasource.StartsWith("[|H,"))
                    {
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|H,", "").Replace("[|h,", "").Split(",".ToCharArray()[0])[0]);
                        DefinitionSevenDayBatch ds = lp.GetADefinitionElement(ElementCodeTypes.SB7SevenDayBatch, definitionNr) as DefinitionSevenDayBatch;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "SevenDayBatch" + definitionNr;
                            }
                            // Seven-day and one-day batches show today's date in the current
                            // culture's short date format as their sample value.
                            return DateTime.Now.ToShortDateString();
                        }
                    }

                    // OneDayBatch
                    if (datasource.StartsWith("[|d,") || datasource.StartsWith("[|D,"))
                    {
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|D,", "").Replace("[|d,", "").Split(",".ToCharArray()[0])[0]);
                        DefinitionOneDayBatch ds = lp.GetADefinitionElement(ElementCodeTypes.SB4OneDayBatch, definitionNr) as DefinitionOneDayBatch;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "Date" + definitionNr;
                            }
                            return DateTime.Now.ToShortDateString();
                        }
                    }

                    // Time
                    if (datasource.StartsWith("[|w,") || datasource.StartsWith("[|W,"))
                    {
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|W,", "").Replace("[|w,", "").Split(",".ToCharArray()[0])[0]);
                        DefinitionTime ds = lp.GetADefinitionElement(ElementCodeTypes.SB12Time, definitionNr) as DefinitionTime;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "Time" + definitionNr;
                            }
                            // Time tokens show the current time in the current culture's short
                            // time format.
                            return DateTime.Now.ToShortTimeString();
                        }
                    }

                    if (datasource.StartsWith("[|N,") || datasource.StartsWith("[|n,"))
                    {
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|n,", "").Replace("[|N,", "").Split(",".ToCharArray()[0])[0]);
                        DefinitionNumeric ds = lp.GetADefinitionElement(ElementCodeTypes.SB10NumericVariable, definitionNr) as DefinitionNumeric;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "NumericVariable" + definitionNr;
                            }
                            return ds.VariableContent.ToString();
                        }
                    }

                    if (datasource.StartsWith("[|A,") || datasource.StartsWith("[|a,"))
                    {
                        int definitionNr = Convert.ToInt32(datasource.Replace("[|a,", "").Replace("[|A,", "").Split(",".ToCharArray()[0])[0]);
                        DefinitionAlphaNumeric ds = lp.GetADefinitionElement(ElementCodeTypes.SB1AlphaNumericVariable, definitionNr) as DefinitionAlphaNumeric;
                        if (ds != null)
                        {
                            if (getName)
                            {
                                if (dictDatasource.ContainsKey(ds))
                                {
                                    return dictDatasource[ds];
                                }
                                return "Variable" + definitionNr;
                            }
                            // Alphanumeric tokens return the definition's VariableContent as the
                            // sample value.
                            return ds.VariableContent;
                        }
                    }
                }
                catch (Exception ex)
                {

                    // A failure on one piece, such as a non-numeric number, is logged, and the
                    // remaining pieces are still tried.
                    Logger.Log(ex, "", this, Logger.LogType.Error);
                }
            }

            // When nothing resolves, sample-value mode returns the original content unchanged, so
            // "Hello" returns "Hello". getName mode returns "" to mean there is no datasource.
            if (!getName)
            {
                return messageContent;
            }

            return "";

        }

        /// <summary>
        /// Elements are created by the current _xmlDoc but not appended. AppendChild rejects nodes
        /// made by another document, so this must run after ConvertJDS has assigned the document it
        /// fills. InnerText escapes markup characters.
        /// </summary>
        private XmlElement CreateXMLElement(string sName, string sInnerText)
        {
            XmlElement item = _xmlDoc.CreateElement(sName);

            item.InnerText = sInnerText;

            return item;

        }


    }



}
