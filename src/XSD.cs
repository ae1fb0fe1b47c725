/*
 * Supplies, as one string literal, the XML Schema that a device description document must pass: a
 * DeviceConfiguration root holding exactly one Device, whose ID, IO type, input and output
 * lengths, attribute count and list of data attributes are each checked for type, range and order.
 */
namespace GarroLor
{
    /// <summary>
    /// Schema of the Graphic tab's device description files. The version is told by the root
    /// element's namespace; XSDVersion1_0 returns the schema text for namespace
    /// http://tempuri.org/XMLSchema1.0.xsd, in the element order that ParseXML reads.
    /// </summary>
    public class XSD
    {
        /// <summary>
        /// Returns the same verbatim literal on every call; inside it each doubled quote stands for
        /// one quote character of the schema text. Because elementFormDefault is qualified, every
        /// element of a valid document must be in the target namespace, not just the root.
        /// DeviceName, Endian, Gain, Offset and Unit may be left out.
        /// </summary>
        public string XSDVersion1_0()
        {
            // The schema sets these limits: ID is a byte from 0 to 63, IOType is one of 1 to 4,
            // each length is at most 512, DataConvertToType is one of eight names, and Endian is
            // Little or Big. The pattern .+ must match the whole value, and its dot excludes line
            // breaks, so a Name must be one or more characters on a single line. Each xs:sequence
            // fixes the order of its children, so an Attribute that gives Gain before Endian
            // fails. DataAttributionCount is only an unsigned byte; the schema does not tie it to
            // how many Attribute elements follow.
            return
@"<?xml version=""1.0"" encoding=""utf-8""?>
<xs:schema targetNamespace=""http://tempuri.org/XMLSchema1.0.xsd"" xmlns=""http://tempuri.org/XMLSchema1.0.xsd"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"" elementFormDefault=""qualified"">
  <xs:simpleType name=""NotEmptyString"">
    <xs:restriction base=""xs:string"">
      <xs:pattern value="".+"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""MACIDType"">
    <xs:restriction base=""xs:byte"">
      <xs:minInclusive value=""0"" />
      <xs:maxInclusive value=""63"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""IOTypeType"">
    <xs:restriction base=""xs:byte"">
      <xs:enumeration value=""1"" />
      <xs:enumeration value=""2"" />
      <xs:enumeration value=""3"" />
      <xs:enumeration value=""4"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""IOLengthType"">
    <xs:restriction base=""xs:unsignedShort"">
      <xs:maxInclusive value=""512"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""DataConvertToTypeType"">
    <xs:restriction base=""NotEmptyString"">
      <xs:enumeration value=""Bool"" />
      <xs:enumeration value=""SignedByte"" />
      <xs:enumeration value=""UnsignedByte"" />
      <xs:enumeration value=""Int16"" />
      <xs:enumeration value=""UInt16"" />
      <xs:enumeration value=""Int32"" />
      <xs:enumeration value=""UInt32"" />
      <xs:enumeration value=""Float"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:simpleType name=""EndianType"">
    <xs:restriction base=""xs:string"">
      <xs:enumeration value=""Little"" />
      <xs:enumeration value=""Big"" />
    </xs:restriction>
  </xs:simpleType>
  <xs:element name=""DeviceConfiguration"">
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""Device"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""DeviceName"" type=""xs:string"" minOccurs=""0"" />
              <xs:element name=""ID"" type=""MACIDType"" />
              <xs:element name=""IOType"" type=""IOTypeType"" />
              <xs:element name=""InputLength"" type=""IOLengthType"" />
              <xs:element name=""OutputLength"" type=""IOLengthType"" />
              <xs:element name=""DataAttributionCount"" type=""xs:unsignedByte"" />
              <xs:element name=""DataAttributes"">
                <xs:complexType>
                  <xs:sequence>
                    <xs:element name=""Attribute"" minOccurs=""0"" maxOccurs=""unbounded"">
                      <xs:complexType>
                        <xs:sequence>
                          <xs:element name=""Name"" type=""NotEmptyString"" />
                          <xs:element name=""DataConvertToType"" type=""DataConvertToTypeType"" />
                          <xs:element name=""Start"" type=""xs:float"" />
                          <xs:element name=""Endian"" type=""EndianType"" minOccurs=""0"" />
                          <xs:element name=""Gain"" type=""xs:float"" minOccurs=""0"" />
                          <xs:element name=""Offset"" type=""xs:float"" minOccurs=""0"" />
                          <xs:element name=""Unit"" type=""xs:string"" minOccurs=""0"" />
                        </xs:sequence>
                      </xs:complexType>
                    </xs:element>
                  </xs:sequence>
                </xs:complexType>
              </xs:element>
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        }
    }
}
