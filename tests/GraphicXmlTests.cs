/*
 * Builds device description files and checks how VerifyXMLData, called by reflection, sorts them:
 * accepted paths come back in a list, and each rejected file yields one message whose title names
 * the kind of schema error. Device fills a fixed template in which the ID, IOType, InputLength and
 * attribute block can be replaced. Write saves the text to a new temp file with a UTF-8 byte order
 * mark. GraphicTests reuses both helpers.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace GarroLor.Tests
{
    public class GraphicXmlTests
    {
        /// <summary>
        /// A single complete Float attribute named Sine starting at 0, used as the default
        /// attribute block.
        /// </summary>
        private const string Attribute = "<Attribute><Name>Sine</Name><DataConvertToType>Float</DataConvertToType><Start>0</Start><Endian>Little</Endian><Gain>1</Gain><Offset>0</Offset><Unit>V</Unit></Attribute>";

        public static string Device(string ID = "4", string IOType = "4", string InputLength = "8", string Attributes = Attribute)
        {
            // The values are inserted unchecked, so callers can provoke each schema error.
            return "<DeviceConfiguration xmlns=\"http://tempuri.org/XMLSchema1.0.xsd\">\n<Device>\n<DeviceName>SIM-ANALOG</DeviceName>\n" +
                $"<ID>{ID}</ID>\n<IOType>{IOType}</IOType>\n<InputLength>{InputLength}</InputLength>\n<OutputLength>4</OutputLength>\n" +
                $"<DataAttributionCount>1</DataAttributionCount>\n<DataAttributes>\n{Attributes}\n</DataAttributes>\n</Device>\n</DeviceConfiguration>\n";
        }

        public static string Write(string Xml)
        {
            string path = Path.GetTempFileName() + ".xml";
            // UTF8Encoding(true) writes a byte order mark ahead of the text.
            File.WriteAllText(path, Xml, new UTF8Encoding(true));
            return path;
        }

        [Fact]
        public void SchemaAcceptsAGoodFileAndRefusesAnIDAbove63()
        {
            TestUi.Run(ui =>
            {
                string good = Write(Device());
                string bad = Write(Device(ID: "64"));
                // The array is cast to object so it is passed as one argument instead of being
                // spread over the parameters.
                var accepted = (List<string>)ui.Call("VerifyXMLData", (object)new[] { good, bad });
                Assert.Equal(new[] { good }, accepted);
                Assert.Single(ui.Messages);
                // ID 64 is just above the allowed maximum of 63, so only the good file comes back,
                // with one message.
                Assert.StartsWith("Xml MaxInclusive ERROR", ui.Messages[0]);
            }, 1, false);
        }

        [Theory]
        [InlineData("abc", "4", "8", Attribute, "Xml SByte ERROR")]
        [InlineData("4", "7", "8", Attribute, "Xml Enumeration ERROR")]
        [InlineData("4", "4", "70000", Attribute, "Xml UInt16 ERROR")]
        [InlineData("4", "4", "8", "<Attribute><Name>S</Name><DataConvertToType>Float</DataConvertToType><Start>0</Start><Gain>x</Gain></Attribute>", "Xml float ERROR")]
        [InlineData("4", "4", "8", "<Attribute><Name></Name><DataConvertToType>Float</DataConvertToType><Start>0</Start></Attribute>", "Xml Pattern ERROR")]
        [InlineData("4", "4", "8", "<Attribute><Name>S</Name><Start>0</Start></Attribute>", "Xml Format ERROR")]
        public void EachKindOfSchemaErrorGetsItsOwnMessage(string ID, string IOType, string InputLength, string Attributes, string Title)
        {
            TestUi.Run(ui =>
            {
                var accepted = (List<string>)ui.Call("VerifyXMLData", (object)new[] { Write(Device(ID, IOType, InputLength, Attributes)) });
                Assert.Empty(accepted);
                Assert.StartsWith(Title, Assert.Single(ui.Messages));
            }, 1, false);
        }
    }
}
