/*
 * Checks XML device-description files against an embedded schema, fills the attribute grid from
 * the parsed device list (XMLList), starts the devices, and runs one reading thread per started
 * device that decodes its input bytes into values for the grids and chart. VerifyXMLData and
 * ValidationCallBack share two fields: CurrentXMLFileName names the file being checked, and
 * IsXMLValid is reset to true per file and cleared by any validation event. SetAttributeInfo must
 * have built dgvAttribute before reception starts, because the start buttons do nothing on an
 * empty grid and device errors are shown by finding rows with a matching ID. StopGraphicRx is
 * cleared by tsbStartRx_Click, and every worker loop runs only while it stays false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        // Verify XML schema
        private List<string> VerifyXMLData(string[] XMLFiles)
        {
            // Returns the paths of the files that pass both the namespace check and validation
            // against the version's schema, in input order. A file that fails either check, or
            // throws while being read, is left out after its error has been shown; an empty array
            // gives an empty list.
            List<string> XMLFullPath = new List<string>();
            string XsdTag = "";

            foreach (var XMLFile in XMLFiles)
            {
                string XMLVersion = VerifyXMLRootAndVersion(XMLFile);
                // Reset before the schema is even read, because ValidationCallBack only ever
                // clears the flag; without this reset, one bad file would make every later file
                // count as invalid.
                IsXMLValid = true;
                if (!string.IsNullOrEmpty(XMLVersion))
                {
                    // VerifyXMLRootAndVersion returns only "1.0" or "", so XsdTag is always set by
                    // the time the schema is read.
                    if (XMLVersion == "1.0")
                    {
                        XSD mXSD = new XSD();
                        XsdTag = mXSD.XSDVersion1_0();
                    }

                    try
                    {
                        Console.WriteLine("Verifing File: " + XMLFile);
                        // ValidationCallBack and AnalyzeXMLError read this field to name the file
                        // and to re-read its failing line, so it must be set before the schema or
                        // the file is read.
                        CurrentXMLFileName = XMLFile;
                        //1. Read the XML schema string
                        XmlSchemaSet XSDLoader = new XmlSchemaSet();
                        using (StringReader reader = new StringReader(XsdTag))
                        {
                            // The same callback is given to the schema reader, so an error in the
                            // schema text also goes through AnalyzeXMLError and marks the current
                            // file invalid.
                            XSDLoader.Add(XmlSchema.Read(reader, ValidationCallBack));
                        }

                        //2. XmlReader targeted load, schema validation
                        XmlReaderSettings myXmlLoaderSettings = new XmlReaderSettings();
                        myXmlLoaderSettings.ValidationType = ValidationType.Schema;

                        myXmlLoaderSettings.Schemas = XSDLoader;
                        // Disposing XmlLoader therefore also closes the StreamReader it was given,
                        // so the file is not left open.
                        myXmlLoaderSettings.CloseInput = true;

                        // With a handler attached, validation errors are reported to
                        // ValidationCallBack instead of being thrown, so reading goes on to the
                        // end and one file can raise several message boxes.
                        myXmlLoaderSettings.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

                        // The loop body is empty because reading each node is what drives
                        // validation; the file is parsed a second time here, after
                        // VerifyXMLRootAndVersion has already loaded it.
                        using (XmlReader XmlLoader = XmlReader.Create(new StreamReader(XMLFile), myXmlLoaderSettings))
                        {
                            //3. Verification XML file
                            while (XmlLoader.Read()) { }
                        }

                        // Kept only if no validation event fired; a malformed file never gets here
                        // because it throws XmlException instead.
                        if (IsXMLValid) XMLFullPath.Add(XMLFile);
                    }
                    catch (XmlException ex)
                    {
                        Console.WriteLine("XML Parsing Error: " + ex.Message);
                        MessageBox.Show("XML Parsing Error: " + ex.Message, "XML Parsing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        // Covers other failures, such as a file that cannot be opened; the file is
                        // skipped and the loop goes on with the next one.
                        Console.WriteLine("File Error: " + ex.Message);

                        MessageBox.Show("File Error: " + ex.Message, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            Console.WriteLine("驗證完成");

            return XMLFullPath;
        }

        // CheckXMLRoot
        private string VerifyXMLRootAndVersion(string XMLFileName)
        {
            // Returns "1.0" when the document element is in the expected namespace or the document
            // has no element, and "" after showing a message box for a wrong namespace or a load
            // failure; VerifyXMLData skips a file when it gets "".
            string version = "";
            try
            {
                XmlDocument doc = new XmlDocument();

                // A file without a byte order mark is read as UTF-8, the XML default. StreamReader
                // still follows a byte order mark if the file has one, such as UTF-16's.
                using (StreamReader XMLStreamReader = new StreamReader(XMLFileName, Encoding.UTF8))
                {
                    doc.Load(XMLStreamReader);
                }

                // 獲取根元素
                XmlElement root = doc.DocumentElement;

                // Only the namespace URI is compared; the root's local name is not checked, so any
                // element in this namespace passes.
                if (root == null || root.NamespaceURI == "http://tempuri.org/XMLSchema1.0.xsd")
                {
                    version = "1.0";
                }
                else
                {
                    MessageBox.Show("The root element of the XML document is not correctly named with a namespace.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return version = "";
                }
            }
            catch (XmlException ex)
            {
                Console.WriteLine("XML Root Parsing Error: " + ex.Message);
                MessageBox.Show("XML Root Parsing Error: " + ex.Message, "XML Root Parsing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML Root Error: " + ex.Message);

                MessageBox.Show("XML Root Error: " + ex.Message, "XML Root Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return version;
        }

        /// <summary>
        /// Handles every error event from reading the schema or validating the file:
        /// AnalyzeXMLError shows it first, then IsXMLValid is cleared, which keeps the file out of
        /// VerifyXMLData's result.
        /// </summary>
        private void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            AnalyzeXMLError(args);
            IsXMLValid = false;
        }

        /// <summary>
        /// Writes one validation event to the console and shows it in a message box. The case is
        /// chosen by substrings of the message text, in a fixed order: range facets, enumeration,
        /// pattern, then the type names Single, UInt16 and SByte, with anything else reported as
        /// missing, duplicate or out-of-order data. Because the first match wins, a message
        /// containing both "MaxInclusive" and "UInt16" gets the range message.
        /// </summary>
        private void AnalyzeXMLError(ValidationEventArgs args)
        {
            int ErrorLine = 0;
            int ErrorPosition = 0;
            string ErrorData = "";
            string ErrorLineContent = "";
            string valErrorMessage = "Validation error: ";
            string Msg = args.Message;
            string valErrorCode = " Error code: ";
            // HResult of the exception carried by the event, printed below as the error code.
            int valErrorHR = args.Exception.HResult;

            Console.WriteLine(valErrorMessage + Msg + valErrorCode + valErrorHR.ToString());

            // Only schema validation exceptions supply a position; for other events, such as one
            // raised while reading the schema, line and position stay 0 and no line text is shown.
            if (args.Exception is XmlSchemaValidationException)
            {
                // 帶有行號和列號信息的異常
                ErrorLine = args.Exception.LineNumber;
                ErrorPosition = args.Exception.LinePosition;
                // 讀取 XML 文件的行
                string[] XMLLines = File.ReadAllLines(CurrentXMLFileName);
                // Guards against a reported line past the end of the file; in that case the line
                // text stays empty.
                if (ErrorLine <= XMLLines.Length)
                {
                    ErrorLineContent = XMLLines[ErrorLine - 1]; // 行號從 1 開始
                    ErrorLineContent = ErrorLineContent.Trim();
                    Console.WriteLine("Error Line Content: " + XMLLines[ErrorLine - 1]);
                }
            }

            Console.WriteLine("ErrorLine: " + ErrorLine.ToString());
            Console.WriteLine("ErrorPosition: " + ErrorPosition.ToString());
            Console.WriteLine("ErrorData: " + ErrorData);

            // These tests depend on the wording the validator uses in its messages, since they
            // search the message text rather than an error code.
            if (args.Message.Contains("MaxInclusive"))//Value out of range.
            {
                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Error: Out of maximum limit\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information: {ErrorLineContent}\n\nError Detail:\n{args.Message}",
                    "Xml MaxInclusive ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
            else if (args.Message.Contains("MinInclusive"))
            {
                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Error: Out of minimum limit\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information: {ErrorLineContent}\n\nError Detail:\n{args.Message}",
                    "Xml MinInclusive ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
            else if (args.Message.Contains("Enumeration"))//e.g. IOType, Status, Type verify, wrong output('Test' is wrong)
            {
                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Error: Wrong data format\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information: {ErrorLineContent}\n\nError Detail:\n{args.Message}",
                    "Xml Enumeration ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
            else if (args.Message.Contains("Pattern"))//e.g. DataConvertToType, string no data
            {
                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Error: Wring format (String no data)\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information: {ErrorLineContent}\n\nError Detail:\n{args.Message}",
                    "Xml Pattern ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
            else if (args.Message.Contains("Single"))//e.g. float
            {
                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Error: Wrong float format\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information: {ErrorLineContent}\n\nError Detail:\n{args.Message}", "Xml float ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
            else if (args.Message.Contains("UInt16"))//e.g. UInt16
            {
                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Error: Wrong UInt16 format\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information: {ErrorLineContent}\n\nError Detail:\n{args.Message}", "Xml UInt16 ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
            else if (args.Message.Contains("SByte"))//e.g. SByte
            {
                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Error: Wrong SByte format\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information: {ErrorLineContent}\n\nError Detail:\n{args.Message}", "Xml SByte ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
            else //forgot key (e.g. forgot DeviceId, Name)
            {
                // The text between the last two single quotes is shown as the element hint; for a
                // message ending "expected: 'DeviceId'." the result is DeviceId. With fewer than
                // two quotes, result stays "" and the box shows "<>".
                string input = args.Message;
                string result = "";
                // 找到最後一個單引號的索引
                int lastQuoteIndex = input.LastIndexOf('\'');
                if (lastQuoteIndex != -1)
                {
                    // 找到倒數第二個單引號的索引
                    int secondLastQuoteIndex = input.LastIndexOf('\'', lastQuoteIndex - 1);
                    if (secondLastQuoteIndex != -1 && secondLastQuoteIndex < lastQuoteIndex)
                    {
                        // 取出倒數第二個和最後一個單引號之間的字串
                        result = input.Substring(secondLastQuoteIndex + 1, lastQuoteIndex - secondLastQuoteIndex - 1);
                        Console.WriteLine("The last element is: " + result);
                    }
                }

                Console.WriteLine("Error XML: " + CurrentXMLFileName + "\n" + args.Message);
                // 顯示錯誤信息
                MessageBox.Show($"Possible Error Type: Missing Data, Duplicate Data, Wrong sequence. Get more information in detail.\nXML file: {CurrentXMLFileName}\nLine: {ErrorLine} Position: {ErrorPosition}\nLine information:<{result}>\n\nError Detail:\n{args.Message}", "Xml Format ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsXMLValid = false;
            }
        }

        /// <summary>
        /// Rebuilds dgvAttribute from XMLList with one row per attribute of each device, in list
        /// order, each unchecked with the device ID, the attribute name and a random colour.
        /// Clearing the rows also drops any earlier red, read-only error marks. AttributeName must
        /// hold at least DataAttributeCount entries for each device.
        /// </summary>
        private void SetAttributeInfo()
        {
            byte DeviceID;
            int DataAttributeCount;
            string AttributeName;
            // A new Random on each call, so every rebuild gives the rows new colours.
            Random DisplayColor = new Random();
            dgvAttribute.Rows.Clear();
            foreach (ParseXML xmldata in XMLList)
            {
                DeviceID = xmldata.DeviceID;
                DataAttributeCount = xmldata.DataAttributeCount;

                for (int j = 0; j < DataAttributeCount; j++)
                {
                    int RowIndex = dgvAttribute.Rows.Add();
                    AttributeName = xmldata.AttributeName[j];
                    dgvAttribute.Rows[RowIndex].Cells["dgvAttributeCheckBox"].Value = false;
                    dgvAttribute.Rows[RowIndex].Cells["dgvAttributeID"].Value = DeviceID;
                    dgvAttribute.Rows[RowIndex].Cells["dgvAttributeName"].Value = AttributeName;
                    // Next(256) gives 0–255 for each of red, green and blue, and this
                    // three-argument FromArgb makes the colour fully opaque.
                    Color ChartColor = Color.FromArgb(DisplayColor.Next(256), DisplayColor.Next(256), DisplayColor.Next(256));
                    dgvAttribute.Rows[RowIndex].Cells["dgvAttributeColor"].Style.BackColor = ChartColor;
                }
            }
        }

        /// <summary>
        /// Lets the user recolour a series by clicking the colour button cell; header clicks (index
        /// -1) are ignored. Old and new colour both start as the current one, and the new one
        /// changes only when the dialog returns OK, so UpdateChartColor runs only on a real change,
        /// not on Cancel or when the same colour is picked.
        /// </summary>
        private void dgvAttribute_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                Color OldCellColor = dgvAttribute.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor;
                Color NewCellColor = dgvAttribute.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor;

                if (dgvAttribute.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell
                    && e.ColumnIndex == dgvAttribute.Columns["dgvAttributeColor"].Index)
                {
                    ColorDialog colorDialog = new ColorDialog();

                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        dgvAttribute.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = colorDialog.Color;
                        NewCellColor = dgvAttribute.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor;
                    }
                    // 僅在顏色發生變化時更新墊表顏色
                    if (OldCellColor != NewCellColor)
                    {
                        UpdateChartColor(e.RowIndex, e.ColumnIndex, NewCellColor);
                    }
                }
                // Deselecting any clicked cell lets its own back colour show instead of the
                // selection highlight.
                dgvAttribute.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;
            }
        }

        /// <summary>
        /// Passes the row's check state to SetDisplayChart. EditedFormattedValue is read because
        /// the new state from the click is not yet committed to Value; EndEdit then commits it. The
        /// type test is on the check box column's cell, not on the clicked one, so a content click
        /// anywhere in the row, such as on the colour button, also passes the row's current state.
        /// </summary>
        private void dgvAttribute_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 檢查點擊的是否是有效的單元格
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgvAttribute.Rows[e.RowIndex].Cells["dgvAttributeCheckBox"] is DataGridViewCheckBoxCell)
            {
                // 獲取 CheckBox 的狀態
                bool isChecked = Convert.ToBoolean(((DataGridViewCheckBoxCell)dgvAttribute.Rows[e.RowIndex].Cells["dgvAttributeCheckBox"]).EditedFormattedValue);
                dgvAttribute.EndEdit();
                SetDisplayChart(e.RowIndex, isChecked);
            }
        }

        /// <summary>
        /// Toggles an image cell between highlighted and not, using its Tag string as the state.
        /// Any Tag other than "HighLight", null included, counts as not highlighted, so the first
        /// click highlights the cell. Clicks on cells that are not image cells change nothing.
        /// </summary>
        private void dgvValue_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 檢查點擊的是否是有效的單元格
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                DataGridViewImageCell HighLightCell = dgvValue.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell;

                if (HighLightCell != null)
                {
                    // 如果這個 cell的Tag 是 HighLight, 去高亮
                    if (HighLightCell.Tag as string == "HighLight")
                    {
                        HighLightCell.Value = Properties.Resources.NotHighLight;
                        HighLightCell.Tag = "NotHighLight";
                    }
                    else
                    {
                        // 如果不是, 設定為高亮
                        HighLightCell.Value = Properties.Resources.HighLight;
                        HighLightCell.Tag = "HighLight";
                    }
                }
                
            }
        }

        /// <summary>
        /// Starts reception. It needs a working master and a non-empty attribute grid. It clears
        /// the shared stop flag, locks the open and start buttons, and clears the output grids and
        /// counters. It then starts each device once: a device that fails is marked in the grid and
        /// left out, and each device that starts gets its value rows and its own reading thread.
        /// Last, it sets up the chart and ticks every check box that is not read-only.
        /// </summary>
        private void tsbStartRx_Click(object sender, EventArgs e)
        {
            if (!CheckMasterStatus("IsMasterOK"))
            {
                return;
            }

            if (dgvAttribute.Rows.Count == 0)
            {
                return;
            }
            // Must be cleared before any worker starts, because each worker's loop ends as soon as
            // it sees this flag set.
            StopGraphicRx = false;

            // Convert.ToByte throws unless the text is a whole number from 0 to 255.
            byte MasterNo = Convert.ToByte(cbxModulesNo.Text);
            byte SlaveDeviceID = 0;
            uint ret = 0;

            List<ParseXML> StartDeviceSuccessList = new List<ParseXML>();//"Start Device"successful ones are added to XMLList.

            tsbOpenXMLFile.Enabled = false;
            tsdbStartRx.Enabled = false;
            tsbStopRx.Enabled = true;
            tsdbChartType.Enabled = true;
            tsdbChartShowFormat.Enabled = true;
            dgvRawData.Rows.Clear();
            dgvValue.Rows.Clear();
            tbLogLastUpdateTime.Clear();
            tbRxReceiveDataCount.Clear();
            ReceiveDataCount = 0;

            checkBoxShowHighLight.Checked = false; // Set back as unchecked, therefore "HideChartUnHighLigthData" does not work, otherwise can not observe new data.

            dgvAttribute.EndEdit();//so that the first selected attribute of "CheckBoxColumn" can be read.

            foreach (ParseXML IOInfo in XMLList)
            {
                SlaveDeviceID = IOInfo.DeviceID;
                // A non-zero return is an error code, which DNMAPI_GetErrorMSG turns into text.
                ret = dnmApi.DNMAPI_StartDevice(MasterNo, SlaveDeviceID);
                if (ret != 0)
                {
                    string ErrMsg = String.Format("Device {0} :" + dnmApi.DNMAPI_GetErrorMSG(ret), SlaveDeviceID);
                    MessageBox.Show(ErrMsg, "Error StartDevice: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Turns every grid row of this device red and makes its check box read-only,
                    // which also keeps the tick loop at the end from checking it.
                    SetErrorDeviceIDAttribute(Convert.ToString(SlaveDeviceID), ErrMsg);
                }
                else
                {
                    StartDeviceSuccessList.Add(IOInfo);
                }
            }

            foreach (ParseXML IOInfo in StartDeviceSuccessList)
            {
                byte DataAttributeCount = IOInfo.DataAttributeCount;
                for (int i = 0; i < DataAttributeCount; i++)
                {
                    // One value row per attribute. Its image cell starts with the tag
                    // "NotHighLight", which dgvValue_CellContentClick then uses as the toggle
                    // state.
                    int RowIndex = dgvValue.Rows.Add();

                    dgvValue.Rows[RowIndex].Cells["dgvValueName"].Value = IOInfo.AttributeName[i];
                    dgvValue.Rows[RowIndex].Cells["dgvValueID"].Value = IOInfo.DeviceID;
                    dgvValue.Rows[RowIndex].Cells["dgvValueUnit"].Value = IOInfo.Unit[i];
                    dgvValue.Rows[RowIndex].Cells["dgvValueHighLight"].Value = Properties.Resources.NotHighLight;
                    dgvValue.Rows[RowIndex].Cells["dgvValueHighLight"].Tag = "NotHighLight"; // Set Tag
                }
                // One thread per started device, given the device's ParseXML as its start argument
                // and named after its device ID.
                Thread GraphicRxWorker = new Thread(new ParameterizedThreadStart(GraphicReadInputData));
                GraphicRxWorker.Name = Convert.ToString(IOInfo.DeviceID);
                GraphicRxThread.Add(GraphicRxWorker);
                RunningThreads.Add(GraphicRxWorker);
                GraphicRxWorker.Start(IOInfo);
            }
            // The chart is set up only for the devices that started, and only after their worker
            // threads are already running.
            InitChartInfo(StartDeviceSuccessList);

            // Check every CheckBox value
            foreach (DataGridViewRow row in dgvAttribute.Rows)
            {
                // The pattern match also skips cells that are not check boxes; rows of devices
                // that failed to start were made read-only above, so they stay unchecked.
                if (row.Cells["dgvAttributeCheckBox"] is DataGridViewCheckBoxCell cell && !cell.ReadOnly)
                {
                    // Set CheckBox value
                    cell.Value = true;
                }
            }
            dgvAttribute.Refresh();
        }

        /// <summary>
        /// Asks for a CSV path, writes the header there, then starts reception through
        /// tsbStartRx_Click. The logging flag and path are reset first, so cancelling the dialog,
        /// which leaves FileName empty, keeps logging off and starts nothing. The master and grid
        /// checks run again inside tsbStartRx_Click.
        /// </summary>
        private void tsbStartRxAndSaveLog_Click(object sender, EventArgs e)
        {
            // Check DNM Status //
            if (!CheckMasterStatus("IsMasterOK"))
            {
                return;
            }

            if (dgvAttribute.Rows.Count == 0)
            {
                return;
            }
            Console.WriteLine("Start");
            IsSaveLogEnabled = false;
            LogFilePath = "";

            //1. Save File Dialog
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "CSV files (*.csv)|*.csv";
            saveDialog.Title = "Save as CSV file";
            saveDialog.ShowDialog();
            if (saveDialog.FileName == "") return;
            IsSaveLogEnabled = true;
            LogFilePath = saveDialog.FileName;
            // If the header cannot be written, AddCSVHeader turns logging off, but reception still
            // starts on the next line.
            AddCSVHeader();
            tsbStartRx_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Creates LogFilePath, or empties it if it exists, and writes one header line of five
        /// comma-separated columns; it relies on LogFilePath having been set first. Encoding.UTF8
        /// also writes a byte order mark at the start of the file.
        /// </summary>
        private void AddCSVHeader()
        {
            try
            {
                // Create the file, or overwrite it if it exists
                using (StreamWriter writer = new StreamWriter(LogFilePath, false, System.Text.Encoding.UTF8))
                {
                    writer.WriteLine("Time(Hour:Minutes:Seconds:MilliSeconds),ID,Attribute Name,Value(float),Raw Data");
                }
                return;
            }
            catch (Exception ex)
            {
                // The user is told, and reading goes on without a log.
                Console.WriteLine("Error AddCSVHeader: " + ex.Message);
                IsSaveLogEnabled = false;
                MessageBox.Show("Error AddCSVHeader: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks every row whose ID cell text equals ErrorDeviceID with the message, a red
        /// background and a read-only check box. The match is by string, so the ID must be passed
        /// as the decimal text of the byte, as Convert.ToString gives. With no matching row nothing
        /// changes, and exceptions are only logged. It touches controls, so worker threads reach it
        /// through Invoke.
        /// </summary>
        private void SetErrorDeviceIDAttribute(string ErrorDeviceID, string ErrMsg)
        {
            try
            {
                foreach (DataGridViewRow dgvRow in dgvAttribute.Rows)
                {
                    if (dgvRow.Cells["dgvAttributeID"].Value != null && dgvRow.Cells["dgvAttributeID"].Value.ToString() == ErrorDeviceID)
                    {
                        dgvRow.Cells["dgvAttributeStatus"].Value = ErrMsg;
                        dgvRow.DefaultCellStyle.BackColor = Color.Red;
                        dgvRow.Cells["dgvAttributeCheckBox"].ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error SetErrorDeviceIDAttribute: " + ex.Message);
            }
        }

        /// <summary>
        /// Body of one device's worker thread; its argument must be a ParseXML, or the cast throws.
        /// Each pass checks the master, then the slave's status, then reads input data, updates
        /// that device's row status, and decodes and shows the data. It loops until StopGraphicRx
        /// is set or the master check fails, with no wait between passes.
        /// </summary>
        private void GraphicReadInputData(object XMLParameter)
        {
            byte MasterNo = 0;
            byte SlaveDeviceID = 0;
            byte IOType = 0;
            ushort InputLength = 0;
            uint ret = 0;

            // One 512-byte buffer, reused and filled by the read call on every pass.
            byte[] IOData = new byte[512];

            ParseXML IOInfo = (ParseXML)XMLParameter;
            SlaveDeviceID = IOInfo.DeviceID;
            IOType = IOInfo.IOType;
            // Starts from the XML value and is passed by ref below, so whatever length the read
            // leaves in it is used for decoding and as the request length on the next pass.
            InputLength = IOInfo.InputLength;

            // Controls belong to the UI thread, so the master number is read there through Invoke,
            // once, before the loop.
            if (cbxModulesNo.InvokeRequired)
            {
                cbxModulesNo.Invoke(new Action(() =>
                {
                    MasterNo = Convert.ToByte(cbxModulesNo.Text);
                }));
            }

            while (!StopGraphicRx)
            {
                // Checked on every pass; when it fails, only this thread ends and StopGraphicRx is
                // left unchanged.
                if (!CheckMasterStatus("IsMasterOK"))
                {
                    return;
                }

                //1.Update Status
                ret = dnmApi.DNMAPI_GetSlaveStatus(MasterNo, SlaveDeviceID);
                // When the status call fails, this pass only marks the device's rows; no read or
                // decoding happens.
                if (ret != 0)
                {
                    string ErrMsg = String.Format("Error Device {0} GetSlaveStatus :" + dnmApi.DNMAPI_GetErrorMSG(ret), SlaveDeviceID);
                    try
                    {
                        // Invoke runs the update on the UI thread and waits for it. An exception
                        // from the update, or from Invoke on a grid that can no longer be invoked,
                        // is caught and logged so the loop keeps running.
                        if (dgvAttribute.InvokeRequired)
                        {
                            dgvAttribute.Invoke(new Action(() =>
                            {
                                SetErrorDeviceIDAttribute(Convert.ToString(SlaveDeviceID), ErrMsg);
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Error SetErrorDeviceIDAttribute: " + ex.Message);
                    }
                }
                else
                {
                    //2.Read IO Data
                    ret = dnmApi.DNMAPI_ReadInputData(MasterNo, SlaveDeviceID, IOType, ref InputLength, IOData);
                    // A read error marks the rows, but execution still goes on to the timestamp
                    // and decoding below.
                    if (ret != 0)
                    {
                        string ErrMsg = String.Format("Error Device {0} ReadInputData :" + dnmApi.DNMAPI_GetErrorMSG(ret), SlaveDeviceID);
                        try
                        {
                            if (dgvAttribute.InvokeRequired)
                            {
                                dgvAttribute.Invoke(new Action(() =>
                                {
                                    SetErrorDeviceIDAttribute(Convert.ToString(SlaveDeviceID), ErrMsg);
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error SetErrorDeviceIDAttribute: " + ex.Message);
                        }
                    }
                    else
                    {
                        try
                        {
                            if (dgvAttribute.InvokeRequired)
                            {
                                dgvAttribute.Invoke(new Action(() =>
                                {
                                    // After a good read, the device's rows are updated through
                                    // SetNoErrorDeviceIDAttribute, on the UI thread.
                                    SetNoErrorDeviceIDAttribute(Convert.ToString(SlaveDeviceID));
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error SetErrorDeviceIDAttribute: " + ex.Message);
                        }
                    }

                    // For example "14:05:09:123", 24-hour time with milliseconds, matching the CSV
                    // header's time column; one stamp is shared by the decoded values and the raw
                    // row of this pass.
                    string Time = System.DateTime.Now.ToString("HH:mm:ss:fff");
                    // Decoding is skipped when the length is 0.
                    if (InputLength > 0)
                    {
                        AnalyzeRxData(Time, IOInfo, IOData, InputLength);

                    }
                    // Checked again because a stop may be requested while this pass was running;
                    // the raw-data row is then left out.
                    if (!StopGraphicRx)//stop add value to dgvRawData to save CPU
                    {
                        SetRawData(Time, SlaveDeviceID, InputLength, IOData);
                    }
                }
            }
        }

        /// <summary>
        /// Decodes every attribute of one device from one input packet. For each attribute it picks
        /// a decoder by DataConvertToType, passing the start byte, plus gain and offset for numeric
        /// types and the endian for multi-byte ones. Each result goes to SetRxValueToChart with the
        /// time, ID, name and the hex text of the whole packet. A type name not in the list is
        /// skipped without any message. The per-attribute lists are all indexed by i, so each must
        /// hold at least DataAttributeCount entries.
        /// </summary>
        private void AnalyzeRxData(string Time, ParseXML xml, byte[] IOData, UInt16 IOLen)
        {
            string DataConvertToType;
            float StartByte = 0;
            float RxFloatData = 0;
            bool RxBoolData = false;
            int DataAttributeCount = xml.DataAttributeCount;
            byte DeviceID = xml.DeviceID;
            DataConverter dataConverter = new DataConverter();
            // Hex text of the first IOLen bytes, built once per packet and shared by every
            // attribute.
            string RawData = dataConverter.HexByteArr2Str(IOData, IOLen);

            for (int i = 0; i < DataAttributeCount; i++)
            {
                DataConvertToType = xml.DataConvertToType[i];

                // StartByte is declared outside the loop, so an attribute with no start value
                // reuses the previous attribute's value, or 0 for the first attribute.
                float? StartByteValue = xml.Start[i];
                if (StartByteValue.HasValue)
                {
                    StartByte = StartByteValue.Value;
                }

                string AttributeName = xml.AttributeName[i];

                // Type names are matched exactly and case-sensitively.
                if (DataConvertToType == "Bool")
                {
                    RxBoolData = RxDataConvertToBool(IOData, IOLen, StartByte, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxBoolData, RawData);
                }
                else if (DataConvertToType == "UnsignedByte")
                {
                    // A missing gain defaults to 1 and a missing offset to 0; the numeric branches
                    // below use the same defaults.
                    float DataGain = 1;
                    float DataOffset = 0;
                    float? DataGainValue = xml.Gain[i];
                    float? DataOffsetValue = xml.Offset[i];
                    if (DataGainValue.HasValue)
                    {
                        DataGain = (float)DataGainValue;
                    }
                    if (DataOffsetValue.HasValue)
                    {
                        DataOffset = (float)DataOffsetValue;
                    }
                    RxFloatData = RxDataConvertToUnsignedByte(IOData, IOLen, StartByte, DataGain, DataOffset, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxFloatData, RawData);
                }
                else if (DataConvertToType == "SignedByte")
                {
                    float DataGain = 1;
                    float DataOffset = 0;
                    float? DataGainValue = xml.Gain[i];
                    float? DataOffsetValue = xml.Offset[i];
                    if (DataGainValue.HasValue)
                    {
                        DataGain = (float)DataGainValue;
                    }
                    if (DataOffsetValue.HasValue)
                    {
                        DataOffset = (float)DataOffsetValue;
                    }
                    RxFloatData = RxDataConvertToSignedByte(IOData, IOLen, StartByte, DataGain, DataOffset, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxFloatData, RawData);
                }
                else if (DataConvertToType == "UInt16")
                {
                    // The endian text is passed unchanged to the helper, which decides how it is
                    // read.
                    string DataConvertEndian = xml.Endian[i];
                    float DataGain = 1;
                    float DataOffset = 0;
                    float? DataGainValue = xml.Gain[i];
                    float? DataOffsetValue = xml.Offset[i];
                    if (DataGainValue.HasValue)
                    {
                        DataGain = (float)DataGainValue;
                    }
                    if (DataOffsetValue.HasValue)
                    {
                        DataOffset = (float)DataOffsetValue;
                    }
                    RxFloatData = RxDataConvertToUInt16(IOData, IOLen, StartByte, DataConvertEndian, DataGain, DataOffset, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxFloatData, RawData);
                }
                else if (DataConvertToType == "UInt32")
                {
                    string DataConvertEndian = xml.Endian[i];
                    float DataGain = 1;
                    float DataOffset = 0;
                    float? DataGainValue = xml.Gain[i];
                    float? DataOffsetValue = xml.Offset[i];
                    if (DataGainValue.HasValue)
                    {
                        DataGain = (float)DataGainValue;
                    }
                    if (DataOffsetValue.HasValue)
                    {
                        DataOffset = (float)DataOffsetValue;
                    }
                    RxFloatData = RxDataConvertToUInt32(IOData, IOLen, StartByte, DataConvertEndian, DataGain, DataOffset, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxFloatData, RawData);
                }
                else if (DataConvertToType == "Int16")
                {
                    string DataConvertEndian = xml.Endian[i];
                    float DataGain = 1;
                    float DataOffset = 0;
                    float? DataGainValue = xml.Gain[i];
                    float? DataOffsetValue = xml.Offset[i];
                    if (DataGainValue.HasValue)
                    {
                        DataGain = (float)DataGainValue;
                    }
                    if (DataOffsetValue.HasValue)
                    {
                        DataOffset = (float)DataOffsetValue;
                    }
                    RxFloatData = RxDataConvertToInt16(IOData, IOLen, StartByte, DataConvertEndian, DataGain, DataOffset, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxFloatData, RawData);
                }
                else if (DataConvertToType == "Int32")
                {
                    string DataConvertEndian = xml.Endian[i];
                    float DataGain = 1;
                    float DataOffset = 0;
                    float? DataGainValue = xml.Gain[i];
                    float? DataOffsetValue = xml.Offset[i];
                    if (DataGainValue.HasValue)
                    {
                        DataGain = (float)DataGainValue;
                    }
                    if (DataOffsetValue.HasValue)
                    {
                        DataOffset = (float)DataOffsetValue;
                    }
                    RxFloatData = RxDataConvertToInt32(IOData, IOLen, StartByte, DataConvertEndian, DataGain, DataOffset, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxFloatData, RawData);
                }
                else if (DataConvertToType == "Float")
                {
                    string DataConvertEndian = xml.Endian[i];
                    float DataGain = 1;
                    float DataOffset = 0;
                    float? DataGainValue = xml.Gain[i];
                    float? DataOffsetValue = xml.Offset[i];
                    if (DataGainValue.HasValue)
                    {
                        DataGain = (float)DataGainValue;
                    }
                    if (DataOffsetValue.HasValue)
                    {
                        DataOffset = (float)DataOffsetValue;
                    }
                    RxFloatData = RxDataConvertToFloat(IOData, IOLen, StartByte, DataConvertEndian, DataGain, DataOffset, AttributeName, DeviceID);
                    SetRxValueToChart(Time, DeviceID, AttributeName, RxFloatData, RawData);
                }
            }
        }

        /// <summary>
        /// Decodes a Bool attribute with a new AnalyzeRxData helper, so ErrMSG reflects only this
        /// call. When ErrMSG is empty, the value and the one byte at StartByte are shown in the
        /// value grid; otherwise the error is shown in its place. The value is returned either way,
        /// so the chart still gets it.
        /// </summary>
        private bool RxDataConvertToBool(byte[] IOData, UInt16 IOLen, float StartByte, string Name, byte DeviceID)
        {
            bool Value = false;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetBoolValue(IOData, IOLen, StartByte);

            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 1);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }

        /// <summary>
        /// Same flow as RxDataConvertToBool for an unsigned byte with gain and offset; the one byte
        /// at StartByte is shown as its raw data.
        /// </summary>
        private float RxDataConvertToUnsignedByte(byte[] IOData, UInt16 IOLen, float StartByte, float Gain, float Offset, string Name, byte DeviceID)
        {
            float Value = 0;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetUnsignedByteValue(IOData, IOLen, StartByte, Gain, Offset);
            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 1);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }

        /// <summary>
        /// Same flow for a signed byte with gain and offset; the one byte at StartByte is shown as
        /// its raw data.
        /// </summary>
        private float RxDataConvertToSignedByte(byte[] IOData, UInt16 IOLen, float StartByte, float Gain, float Offset, string Name, byte DeviceID)
        {
            float Value = 0;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetSignedByteValue(IOData, IOLen, StartByte, Gain, Offset);
            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 1);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }

        /// <summary>
        /// Same flow for a 16-bit unsigned value read in the given endian; two bytes from StartByte
        /// are shown as its raw data.
        /// </summary>
        private float RxDataConvertToUInt16(byte[] IOData, UInt16 IOLen, float StartByte, string Endian, float Gain, float Offset, string Name, byte DeviceID)
        {
            float Value = 0;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetUInt16Value(IOData, IOLen, StartByte, Endian, Gain, Offset);
            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 2);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }

        /// <summary>
        /// Same flow for a 32-bit unsigned value read in the given endian; four bytes from
        /// StartByte are shown as its raw data.
        /// </summary>
        private float RxDataConvertToUInt32(byte[] IOData, UInt16 IOLen, float StartByte, string Endian, float Gain, float Offset, string Name, byte DeviceID)
        {
            float Value = 0;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetUInt32Value(IOData, IOLen, StartByte, Endian, Gain, Offset);
            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 4);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }

        /// <summary>
        /// Same flow for a 16-bit signed value read in the given endian; two bytes from StartByte
        /// are shown as its raw data.
        /// </summary>
        private float RxDataConvertToInt16(byte[] IOData, UInt16 IOLen, float StartByte, string Endian, float Gain, float Offset, string Name, byte DeviceID)
        {
            float Value = 0;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetInt16Value(IOData, IOLen, StartByte, Endian, Gain, Offset);
            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 2);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }

        /// <summary>
        /// Same flow for a 32-bit signed value read in the given endian; four bytes from StartByte
        /// are shown as its raw data.
        /// </summary>
        private float RxDataConvertToInt32(byte[] IOData, UInt16 IOLen, float StartByte, string Endian, float Gain, float Offset, string Name, byte DeviceID)
        {
            float Value = 0;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetInt32Value(IOData, IOLen, StartByte, Endian, Gain, Offset);
            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 4);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }

        /// <summary>
        /// Same flow for a float read in the given endian, with gain and offset; four bytes from
        /// StartByte are shown as its raw data.
        /// </summary>
        private float RxDataConvertToFloat(byte[] IOData, UInt16 IOLen, float StartByte, string Endian, float Gain, float Offset, string Name, byte DeviceID)
        {
            float Value = 0;
            AnalyzeRxData rawdata = new AnalyzeRxData();
            Value = rawdata.GetFloatValue(IOData, IOLen, StartByte, Endian, Gain, Offset);
            if (rawdata.ErrMSG == "")
            {
                string ValueStr = Value.ToString();
                string Data = rawdata.ParseIOData(IOData, StartByte, 4);
                SetdgvValue(ValueStr, Data, Name, DeviceID);
            }
            else
            {
                SetdgvErrMSG(rawdata.ErrMSG, Name, DeviceID);
            }
            return Value;
        }
    }
}
