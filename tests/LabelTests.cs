/*
 * Builds one label in the printer's text format and follows it through the code that handles it.
 * The Label class parses and rebuilds it, a converter turns it into an ACC XML document, and a
 * preview draws that document. A printer driver lists, selects and draws the label on a
 * StandInPrinter. TestLabel and Convert create fresh objects on every call, so no test changes
 * what another sees; the date encoder tests read the current clock.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using ac.NGLibrary;
using ac.NGLibrary.LorveNexModels;
using Labelparser;
using Labelparser.DefinitionElement;
using Labelparser.MessageSymbols;
using Labelparser.PrintableElements;
using LorveNex;
using LorveNex.Label.Date;
using PrinterDriverDLL.DataSources.Sources;
using PrinterStandIn;
using Xunit;

namespace aControl.Tests
{
    public class LabelTests
    {
        // A label made for the tests: a variable, a counter, a titled date, a text using the
        // variable and the counter, an EAN13 barcode, a frame and a 16 x 2 PCX picture.
        internal static byte[] TestLabel()
        {
            // A 128-byte picture header followed by four data bytes; the graphic element carries
            // every byte as two hex digits.
            var pcx = new byte[128 + 4];
            pcx[8] = 15;
            pcx[10] = 1;
            pcx[128] = (byte)','; pcx[129] = (byte)'>'; pcx[130] = 0x0F; pcx[131] = 0xF0;
            return System.Text.Encoding.ASCII.GetBytes(
                "<LI,Test label,Test label;7,60,53,0,0,2.5,1.5,0;" +
                "\rSB1,1,Product,Enter product,Cheese," +
                "\rSB2,1,N,4,7,1,1,," +
                "\rSB5,1,.,DD;MM;YY,EXP ," +
                "\rPT,50,300,0,30,100,1,0,Lot [|a,1|] [|c,1|]" +
                "\rPB,50,600,0,0,100,0,2,3,1,0,4006381333931" +
                "\rPL,10,790,0,500,780,3" +
                "\rPG,40,40,0," + string.Concat(pcx.Select(b => b.ToString("X2"))) + ">");
        }

        [Fact]
        public void LabelParsesItsElementsAndRebuildsThem()
        {
            // the printer's answer to a label request: the label without "LI,Test label,"
            var reply = System.Text.Encoding.ASCII.GetBytes("<" + System.Text.Encoding.ASCII.GetString(TestLabel()).Substring(15) + "\r");
            // The reply lacks the 15 characters of "<LI,Test label,", yet the parsed label still
            // gives back the full test bytes, name included.
            var label = new Label(reply);
            Assert.Equal(TestLabel(), label.LabelContentBytes);
            Assert.Equal("Test label", label.LabelName);
            // The second header field, 60, is read as printHeigh and the sixth, 2.5, as
            // RibbonAdvance.
            Assert.Equal(60f, label.printHeigh);
            Assert.Equal(2.5f, label.RibbonAdvance);

            var variable = (DefinitionAlphaNumeric)label.GetADefinitionElement(ElementCodeTypes.SB1AlphaNumericVariable, 1);
            Assert.Equal("Cheese", variable.VariableContent);
            Assert.Equal("Enter product", variable.VariablePrompt);
            var counter = (DefinitionCounter)label.GetDefinitionElements().Single(d => d is DefinitionCounter);
            Assert.Equal(4, counter.NumberOfDigits);
            Assert.Equal(7, counter.InitialValue);

            var printables = label.GetPrintableElements();
            // Only the four P lines are printable; the SB definitions are kept apart, so the text
            // comes first and the picture last.
            Assert.Equal(4, printables.Count);
            var text = (PrintableText)printables[0];
            Assert.Equal("Lot [|a,1|] [|c,1|]", text.MessageContent);
            // The two symbols refer to the variable and the counter definitions, in the order they
            // appear in the text.
            Assert.Equal(new BaseDefinitionElement[] { variable, counter }, text.MessageSymbols.Select(s => s.DefinitionElementReference));
            // Past the 128-byte header, the picture keeps its four data bytes unchanged.
            Assert.Equal(new byte[] { (byte)',', (byte)'>', 0x0F, 0xF0 }, ((PrintableGraphic)printables[3]).ContentInByteOfThePicture.Skip(128));

            // The variable's content is written into the label only with SaveVariableField.
            variable.VariableContent = "Milk";
            // A rebuild parsed into a new label still holds the old content while
            // SaveVariableField is off.
            Assert.Equal("Cheese", ((DefinitionAlphaNumeric)new Label(label.Rebuild()).GetDefinitionElements()[0]).VariableContent);
            label.SaveVariableField = true;
            // Load parses into the same object; the count of four afterwards shows the reload
            // replaced the elements rather than adding to them.
            label.Load(label.Rebuild());
            Assert.Equal("Milk", ((DefinitionAlphaNumeric)label.GetDefinitionElements()[0]).VariableContent);
            Assert.Equal(4, label.GetPrintableElements().Count);
        }

        [Fact]
        public void FreeVariableInATextIsAVXSymbol()
        {
            var label = new Label(System.Text.Encoding.ASCII.GetBytes("<LI,Free,Free;7,60,53,0,0,2.5,1.5,0;\rSB8,1,Enter code,A1\rPT,50,300,0,30,100,1,0,Code [|x,1|]>"));
            // An SB8 definition referred to as [|x,1|] gives the symbol VX.
            Assert.Equal(MessageSymbol.VX, ((PrintableText)label.GetPrintableElements().Single()).MessageSymbols.Single().Symbol);
        }

        [Fact]
        public void FilePrinterLayoutConvertsToALabel()
        {
            var layout = System.Text.Encoding.ASCII.GetBytes("{FI,Old,1;0,70,53,2,3,4,0;\rPL,10,10,0,100,0,3}");
            // The layout's header fields 70, 3 and 4 come out as print height, YOffset and
            // RibbonRewind, and its single PL line as a line frame.
            var label = new Label(LorveNex.LTIConverter.LTIConverter.ConvertToLtuFormat(layout));
            Assert.Equal("Old", label.LabelName);
            Assert.Equal(70f, label.printHeigh);
            Assert.Equal(3f, label.YOffset);
            Assert.Equal(4f, label.RibbonRewind);
            Assert.IsType<PrintableLineFrame>(label.GetPrintableElements().Single());
        }

        [Fact]
        public void LabelWithoutHeaderIsRejected()
        {
            // The LI line stops before any ';'-closed header fields, so parsing throws
            // FormatException.
            Assert.Throws<FormatException>(() => new Label(System.Text.Encoding.ASCII.GetBytes("<LI,x,\rPT,1,1,0>")));
        }

        private static XmlDocument Convert()
        {
            // Each call parses a new test label, so each test gets its own document.
            return new LorveNexConverter().ConvertToAcc(new Label(TestLabel()));
        }

        [Fact]
        public void ConverterWritesTheLabelsObjectsAsAcc()
        {
            var root = Convert().DocumentElement;
            Assert.Equal("Test label", root["FormatName"].InnerText);

            var sources = root.SelectNodes("DataSource").Cast<XmlElement>().ToList();
            // Single throws when a name is missing or appears twice, so each lookup also checks
            // that the source is unique.
            Func<string, XmlElement> source = name => sources.Single(s => s["Name"].InnerText == name);
            Assert.Equal("Cheese", source("Variable1")["Value"].InnerText);
            // The counter's four digits give 9999, the largest four-digit value, as its stop
            // value.
            Assert.Equal("9999", source("Counter1")["StopValue"].InnerText);
            // The date's title "EXP " becomes a quoted prefix joined to the date source in a
            // formula.
            Assert.Equal("\"EXP \" & DateTime1", source("DateTime1_Title")["FormulaExpression"].InnerText);

            var objects = root.SelectNodes("Object").Cast<XmlElement>().ToList();
            // The objects keep the order of the printable elements, and the line frame becomes a
            // Rectangle.
            Assert.Equal(new[] { "Text", "Barcode", "Rectangle", "Image" }, objects.Select(o => o["Type"].InnerText));
            var text = objects[0];
            Assert.Equal("True", text["HasVariableData"].InnerText);
            // The text's data source joins its quoted literal parts with Variable1 and Counter1,
            // which stand for the [|a,1|] and [|c,1|] symbols.
            Assert.Equal("\"Lot \" & Variable1 & \" \" & Counter1", source(text["DataSourceName"].InnerText)["FormulaExpression"].InnerText);
            Assert.Equal("LorveNex.Label.LabelObjects.Barcodes.BC_EAN13", objects[1]["BarcodeSubType"].InnerText);
            Assert.Equal("4006381333931", objects[1]["Value"].InnerText);
            Assert.Equal("600", objects[2]["Width"].InnerText);
        }

        [Fact]
        public void ConverterNamesTheImageObject()
        {
            var image = Convert().DocumentElement.SelectNodes("Object").Cast<XmlElement>().Single(o => o["Type"].InnerText == "Image");
            // Name is read with ?. so that a missing element fails the equality instead of
            // throwing a null reference.
            Assert.Equal("Image0", image["Name"]?.InnerText);
            Assert.NotNull(image["GUID"]);
        }

        [Fact]
        public void PreviewDrawsTheConvertedFormat()
        {
            var temp = Path.GetTempFileName();
            try
            {
                Convert().Save(temp);
                var preview = new Preview();
                preview.Initialize();
                // Render options come from the saved file; Monochrome is switched off so the
                // pixels can be compared with Color.Black and Color.White by ARGB value.
                var options = Preview.GetRenderOptions(temp);
                options.Monochrome = false;
                options.PrintArea = new Preview.PrintArea { Length = 60, Dots = 640, Width = 53.3f };
                using (var bitmap = preview.Create(ref options))
                {
                    Assert.Equal(640, bitmap.Width);
                    // 720 rows match 60 mm at 640 dots across 53.3 mm, about 12 dots per mm.
                    Assert.Equal(720, bitmap.Height);
                    // the frame's left edge
                    Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(12, 300).ToArgb());
                    // The bottom-right corner of the drawn area is expected to stay white.
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(630, 710).ToArgb());
                }
            }
            finally
            {
                File.Delete(temp);
            }
        }

        [Fact]
        public void DateEncoderRendersBothSyntaxes()
        {
            var source = new DateTimeSource();
            Assert.Equal(DateTime.Now.ToString("dd.MM.yyyy"), DateEncoder.GetDateValue("dd\".\"MM\".\"yyyy", source));

            // The OFFSET_1 property of 1 moves the XLU date one day ahead. [D:2], [M:2] and [A:2]
            // give a two-digit day, month and year, and [.] a literal dot.
            source.Properties.Add(new DatePropertyProxy("OFFSET_1", "1"));
            Assert.Equal(DateTime.Now.AddDays(1).ToString("dd.MM.yy"), DateEncoder.GetDateValueXLU("[D:2],[.],[M:2],[.],[A:2]", source, "XLU", ""));
        }

        [Fact]
        public void DateEncoderPutsFreeTextOnceBetweenFields()
        {
            // The free text [ - ] appears once between year and month, while month and day follow
            // each other with no separator.
            Assert.Equal(DateTime.Now.ToString("yyyy - MMdd"), DateEncoder.GetDateValueXLU("[A:4],[ - ],[M:2],[D:2]", new DateTimeSource(), "XLU", ""));
        }

        [Fact]
        public void LorveNexDriverListsSelectsAndDrawsALabel()
        {
            using (var printer = new StandInPrinter())
            {
                printer.Start(0);
                var driver = new LorveNexPrinterDriver();
                try
                {
                    // "Netzwerk" is the interface type, and the address carries the printer's
                    // chosen port.
                    Assert.True(driver.CreateConnection("Netzwerk", "127.0.0.1:" + printer.Port));
                    Assert.NotNull(driver.Initialize(System.Globalization.CultureInfo.InvariantCulture));
                    // The label is sent to the printer as raw bytes, after which Formats must list
                    // it by name.
                    driver.SendRawData(TestLabel(), false, false);
                    Assert.Equal(new[] { "Test label" }, driver.Formats);

                    // The slot is looked up by label name and selected; the format bytes read back
                    // from slot 0 parse to the same label.
                    driver.SetSlot(driver.GetSlot("Test label"));
                    Assert.Equal("Test label", driver.FormatName);
                    Assert.Equal("Test label", new Label(driver.GetPrintFormatBytes(0)).LabelName);
                    using (var preview = driver.PostViewImage())
                        Assert.Equal(new Size(640, 720), preview.Size);
                }
                finally
                {
                    // The connection is destroyed even when an assert fails, before the using
                    // block stops the printer.
                    driver.DestroyConnection();
                }
            }
        }
    }
}
