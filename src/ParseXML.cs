/*
 * Loads a device configuration XML file and copies its contents into public fields for the rest of
 * the program to read. ReadXML loads the document, reads the root element's namespace, maps that
 * namespace to a version, registers it under the prefix "ns", and then parses only if the version
 * is known. Only version "1.0" is handled: the device name, ID, I/O type, input and output lengths
 * and attribute count are read from fixed paths, then every Attribute element adds one entry to
 * each of seven parallel lists. A missing device element writes a console message and leaves its
 * field at its default instead of throwing. DisplayAll prints whatever the fields hold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Globalization;

namespace GarroLor
{
    /// <summary>
    ///  XML解析類別
    /// </summary>
    internal class ParseXML
    {
        /// <summary>
        /// XML檔案的路徑
        /// </summary>
        private string XMLFilePath;

        /// <summary>
        /// Stays empty unless the namespace matches the known schema, and an empty version makes
        /// SwitchXML parse nothing.
        /// </summary>
        private string XMLVersion = "";//XML版本

        /// <summary>
        /// XML檔案的命名空間
        /// </summary>
        private string XMLNameSpace;
        
        //裝置資訊
        public string DeviceName;
        /// <summary>
        /// These numeric fields keep their default of zero when their element is missing, so a zero
        /// read back cannot be told apart from a missing element.
        /// </summary>
        public byte DeviceID;
        public byte IOType;
        public ushort InputLength;
        public ushort OutputLength;
        public byte DataAttributeCount;

        //資料屬性
        public List<string> AttributeName = new List<string>(); // 資料屬性名稱
        /// <summary>
        /// AttributeName, DataConvertToType, Start, Unit, Gain, Endian and Offset are filled
        /// together, one entry per Attribute element, so the same index refers to the same
        /// attribute in every list.
        /// </summary>
        public List<string> DataConvertToType = new List<string>(); // 要轉換的資料型態
        public List<float?> Start = new List<float?>(); // 資料起始位置位移量
        public List<string> Unit = new List<string>();  // 資料單位
        public List<float?> Gain = new List<float?>();  // 資料增益
        public List<string> Endian = new List<string>(); // 資料端序Big/Little
        public List<float?> Offset = new List<float?>();  // 資料偏移量
        public List<string> RxTimeList = new List<string>(); //儲存每筆資料Rx到來的時間
        public List<string> RxRawData = new List<string>(); //儲存每筆資料Rx資料內容資訊
        /// <summary>
        /// The prefix ends in "ns:", so adding an element name gives a full absolute path, such as
        /// the prefix plus "DeviceName".
        /// </summary>
        private string DeviceXPath = "/ns:DeviceConfiguration/ns:Device/ns:"; 


        /// <summary>
        /// Only stores the path; the file is not opened until ReadXML is called.
        /// </summary>
        public ParseXML(string FilePath){
            XMLFilePath = FilePath; //設置配置檔檔名
        }

        /// <summary>
        /// 讀取XML黨解析XML配置檔
        /// </summary>
        public void ReadXML(){
            XmlDocument XMLDoc = new XmlDocument(); //建立XML文件物件
            // The file is decoded as UTF-8, the XML default, unless a byte order mark in it selects
            // another encoding.
            using (StreamReader XMLFile = new StreamReader(XMLFilePath, Encoding.UTF8)){
                XMLDoc.Load(XMLFile);
            }

            // The namespace must be known before the version check and before the "ns" prefix is
            // registered, since both steps use XMLNameSpace.
            GetXMLNameSpace(); //解析XML namespace名稱
            GetXMLVersion(); //解析XML版本

            XmlNamespaceManager Namespaces = new XmlNamespaceManager(XMLDoc.NameTable); //建立XML namespace管理物件
            // Every XPath query in the class uses the "ns" prefix, so it must map to the file's
            // own namespace or no element would match.
            Namespaces.AddNamespace("ns", XMLNameSpace); //設置XML namespace名稱到管理物件
            // If the version is not recognised, this call fills nothing and all fields keep their
            // previous values.
            SwitchXML(XMLDoc, Namespaces); //根據XML Schema版本來解析
        }

        /// <summary>
        /// 讀取XML黨解析XML Schema的NameSpace並獲取其設定值
        /// </summary>
        private void GetXMLNameSpace(){
            // The file is loaded a second time here, with the same UTF-8 reader settings, only to
            // read the root element's namespace.
            XmlDocument XMLDoc = new XmlDocument(); //建立XML文件物件
            using (StreamReader XMLFile = new StreamReader(XMLFilePath, Encoding.UTF8))
            {
                XMLDoc.Load(XMLFile);
            }

            //GetXMLNameSpace:獲取xml Schema的URI型態的名稱
            XmlElement root = XMLDoc.DocumentElement;
            // NamespaceURI is the empty string when the root element has no namespace; the version
            // then stays empty and nothing is parsed.
            XMLNameSpace = root.NamespaceURI; 
        }

        /// <summary>
        /// 獲取XML Schema的版本
        /// </summary>
        private void GetXMLVersion(){
            // Only one exact namespace string is recognised; any other value, even one differing
            // only in case, leaves the version empty.
            if (XMLNameSpace == "http://tempuri.org/XMLSchema1.0.xsd"){
                XMLVersion = "1.0";
            }
        }

        /// <summary>
        /// 依照XML Schema版本進行XML解析
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void SwitchXML(XmlDocument XMLDoc, XmlNamespaceManager Namespaces){
            // New schema versions would need their own case here; with no matching case the
            // default branch does nothing.
            switch(XMLVersion){
                case "1.0":

                    //解析XML1.0版本處理
                    GetDeviceName1_0(XMLDoc, Namespaces);           //取得Device Name
                    // The device fields are read one after another from their own elements; a
                    // missing element does not stop the later reads.
                    GetDeviceID1_0(XMLDoc, Namespaces);             //取得Device ID
                    GetIOType1_0(XMLDoc, Namespaces);               //取得I/O Type
                    GetInputLength1_0(XMLDoc, Namespaces);          //取得Input Length
                    GetOutputLength1_0(XMLDoc, Namespaces);         //取得Output Length
                    GetDataAttributeCount1_0(XMLDoc, Namespaces);   //取得DataAttributeCount
                    // The attributes are read last, because GetAllAttribute1_0 lowers
                    // DataAttributeCount, which must already hold the value from the file.
                    GetAllAttribute1_0(XMLDoc, Namespaces);         //取得AllAttribute

                    break;
                default: 
                break;
            }
        }

        /// <summary>
        /// 取得Device Name
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void GetDeviceName1_0(XmlDocument XMLDoc, XmlNamespaceManager Namespaces){
            //抓取該設備的基本配置數據
            XmlNode DeviceNameNode = XMLDoc.SelectSingleNode(DeviceXPath + "DeviceName", Namespaces);
            if (DeviceNameNode != null){
                DeviceName = DeviceNameNode.InnerText; 
            }
            else{
                Console.WriteLine("DeviceName node not found.");
            }
        }

        /// <summary>
        /// 取得Device ID
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void GetDeviceID1_0(XmlDocument XMLDoc, XmlNamespaceManager Namespaces)
        {
            XmlNode DeviceIDNode = XMLDoc.SelectSingleNode(DeviceXPath + "ID", Namespaces);
            if (DeviceIDNode != null){
                // Convert.ToByte throws for text that is not a whole number from 0 to 255, so a
                // bad ID stops ReadXML with an exception, unlike a missing one.
                DeviceID = Convert.ToByte(DeviceIDNode.InnerText); 
            }
            else{
                Console.WriteLine("DeviceID node not found.");
            }
        }

        /// <summary>
        /// 取得IOType
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void GetIOType1_0(XmlDocument XMLDoc, XmlNamespaceManager Namespaces)
        {
            XmlNode IOTypeNode = XMLDoc.SelectSingleNode(DeviceXPath + "IOType", Namespaces);
            if (IOTypeNode != null){
                IOType = Convert.ToByte(IOTypeNode.InnerText); 
            }
            else{
                Console.WriteLine("IOTypeNode node not found.");
            }
        }

        /// <summary>
        /// 取得InputLength
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void GetInputLength1_0(XmlDocument XMLDoc, XmlNamespaceManager Namespaces){
            XmlNode InputLengthNode = XMLDoc.SelectSingleNode(DeviceXPath + "InputLength", Namespaces);
            if (InputLengthNode != null){
                // Convert.ToUInt16 accepts 0 to 65535 and throws for anything else or for
                // non-numeric text.
                InputLength = Convert.ToUInt16(InputLengthNode.InnerText);
            }else{
                Console.WriteLine("InputLengthNode node not found.");
            }
        }

        /// <summary>
        /// 取得OutputLength
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void GetOutputLength1_0(XmlDocument XMLDoc, XmlNamespaceManager Namespaces){
            XmlNode OutputLengthNode = XMLDoc.SelectSingleNode(DeviceXPath + "OutputLength", Namespaces);
            if (OutputLengthNode != null){
                OutputLength = Convert.ToUInt16(OutputLengthNode.InnerText); 
            }else{
                Console.WriteLine("OutputLengthNode node not found.");
            }
        }

        /// <summary>
        /// 取得DataAttributeCount
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void GetDataAttributeCount1_0(XmlDocument XMLDoc, XmlNamespaceManager Namespaces){
            // The element read is named DataAttributionCount in the file, although the field is
            // called DataAttributeCount.
            XmlNode DataAttributeCountNode = XMLDoc.SelectSingleNode(DeviceXPath + "DataAttributionCount", Namespaces);
            if (DataAttributeCountNode != null){
                DataAttributeCount = Convert.ToByte(DataAttributeCountNode.InnerText); 
            }
            else{
                Console.WriteLine("DataAttributionCountNode node not found.");
            }
        }

        /// <summary>
        /// 取得AllAttribute
        /// </summary>
        /// <param name="XMLDoc"></param>
        /// <param name="Namespaces"></param>
        private void GetAllAttribute1_0(XmlDocument XMLDoc, XmlNamespaceManager Namespaces)
        {
            // 使用XPath查詢所有Attribute節點
            XmlNodeList DataAttributions = XMLDoc.SelectNodes("//ns:DataAttributes/ns:Attribute", Namespaces);
            // 遍歷每個Attribute節點
            foreach (XmlNode Attribution in DataAttributions){
                // Each attribute adds exactly one entry to each list, with null for a missing
                // child, so the lists stay aligned by index.
                AttributeName.Add(GetNodeValue(Attribution, "Name", Namespaces));
                DataConvertToType.Add(GetNodeValue(Attribution, "DataConvertToType", Namespaces));
                Start.Add(GetNodeFloatValue(Attribution, "Start", Namespaces));
                Endian.Add(GetNodeValue(Attribution, "Endian", Namespaces));
                Gain.Add(GetNodeFloatValue(Attribution, "Gain", Namespaces));
                Offset.Add(GetNodeFloatValue(Attribution, "Offset", Namespaces));
                Unit.Add(GetNodeValue(Attribution, "Unit", Namespaces));
            }
            // The count is only ever lowered: if the file claims 5 but holds 3 attributes, it
            // becomes 3; if it claims 2 but holds 4, it stays 2 while the lists hold 4 entries.
            if (AttributeName.Count < DataAttributeCount){
                DataAttributeCount = (byte)AttributeName.Count;
            }
        }

        /// <summary>
        /// 取的所有標籤文字值
        /// </summary>
        /// <param name="Parent"></param>
        /// <param name="ChildNodeName"></param>
        /// <param name="Namespaces"></param>
        /// <returns></returns>
        private string GetNodeValue(XmlNode Parent, string ChildNodeName, XmlNamespaceManager Namespaces){
            // Only a direct child with this name in the "ns" namespace is matched, and the text is
            // trimmed of surrounding whitespace.
            var ChildNode = Parent.SelectSingleNode("ns:" + ChildNodeName, Namespaces);
            if (ChildNode != null){
                return ChildNode.InnerText.Trim();
            }

            Console.WriteLine("Node not found: " + ChildNodeName); // 標籤不存在,回傳NULL
            // Null rather than an empty string lets callers tell a missing element from an empty
            // one.
            return null;
        }

        /// <summary>
        /// 取得所有浮點數值
        /// </summary>
        /// <param name="Parent"></param>
        /// <param name="ChildNodeName"></param>
        /// <param name="manager"></param>
        /// <returns></returns>
        private float? GetNodeFloatValue(XmlNode Parent, string ChildNodeName, XmlNamespaceManager manager){
            float result;
            // The file's numbers are schema floats with a point, so they are read in the invariant
            // culture, whatever the user's decimal separator is. Missing or unparsable text gives
            // null; for example, "abc" becomes null.
            return float.TryParse(GetNodeValue(Parent, ChildNodeName, manager), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result) ? (float?)result : null;
        }

        /// <summary>
        /// Each list is printed in its own block rather than grouped by attribute, so matching a
        /// value to its attribute means counting its position in each block.
        /// </summary>
        public void DisplayAll(){
            Console.WriteLine("DeviceName: " + DeviceName); // 裝置名稱
            Console.WriteLine("DeviceID: " + DeviceID.ToString()); // 裝置ID
            Console.WriteLine("IOType: " + IOType.ToString()); // IO類型
            Console.WriteLine("InputLength: " + InputLength.ToString()); // 輸入數據長度
            Console.WriteLine("OutputLength: " + OutputLength.ToString()); // 輸出數據長度
            Console.WriteLine("DataAttributeCount: " + DataAttributeCount.ToString()); // 數據屬性計數
            foreach (var Name in AttributeName){
                Console.WriteLine("AttributeName: " + Name);
            }
            foreach (var type in DataConvertToType){
                Console.WriteLine("DataConvertToType: " + type);
            }
            foreach (var start in Start){
                // A null entry prints as an empty value, since ToString on an empty nullable
                // returns the empty string, and floats print in the current culture.
                Console.WriteLine("Start: " + start.ToString());
            }
            foreach (var unit in Unit){
                Console.WriteLine("unit: " + unit);
            }
            foreach (var gain in Gain){
                Console.WriteLine("Gain: " + gain.ToString());
            }
            foreach (var endian in Endian){
                Console.WriteLine("endian: " + endian);
            }
            foreach (var offset in Offset){
                Console.WriteLine("offset: " + offset.ToString());
            }
        }
    }
}
