/*
 * Drives the remote-slave side of the operation form: resuming a paused IO connection, writing
 * output data, reading and writing single attributes, sending explicit messages, and loading
 * device XML files. Most button handlers first call CheckMasterStatus, take the master ID from
 * cbxModulesNo and the slave ID from tbSlaveDeviceID, and validate the rest of their text boxes
 * through a GetInfo or GetTx helper. They then call one dnmApi function and treat any nonzero
 * return as an error whose text comes from DNMAPI_GetErrorMSG. Hex data text always passes through
 * CheckDataFormat, then ProcessData, then dataConverter.HexStr2ByteArr. Attribute and
 * explicit-message replies stay in shared buffers with their lengths, so the format radio buttons
 * can redraw them without sending another request.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;


namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Resumes the IO connection of the chosen slave. The slave's status is queried first, and
        /// a nonzero status stops the handler before the resume call. On success the slave ID is
        /// removed from PauseIOList and the slave panel is invalidated so that it repaints.
        /// </summary>
        private void pbResumeIO_Click(object sender, EventArgs e) //按鈕_執行Resume IO Connection
        {
            if (!CheckMasterStatus("IsMasterOK")) {
                return;
            }

            byte masterID; //MasterID, will get from cbxModulesNo.
            byte slaveID; //Slave ID, will get from tbSlaveDeviceID.
            uint ret = 0;

            masterID = Convert.ToByte(cbxModulesNo.Text);

            // Only an empty box is caught here; the master ID has already been converted above, so
            // a missing master is found by CheckMasterStatus rather than by this check.
            if (String.IsNullOrEmpty(tbSlaveDeviceID.Text))
            {
                MessageBox.Show("Please choose a Device from the left", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            slaveID = Convert.ToByte(tbSlaveDeviceID.Text);

            // The status call acts as a gate: a slave that reports an error is never asked to
            // resume.
            ret = dnmApi.DNMAPI_GetSlaveStatus(masterID, slaveID);

            if (ret != 0)
            {
                string errorMessage = dnmApi.DNMAPI_GetErrorMSG(ret);
                MessageBox.Show("Slave Status Error:" + errorMessage, "GarroLor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ret = dnmApi.DNMAPI_ResumeIOConnection(masterID, slaveID);// 執行Resume

            if (ret != 0)
            {
                string tmpErrorMsg = dnmApi.DNMAPI_GetErrorMSG(ret);
                MessageBox.Show("Resume IO Connection Error:" + tmpErrorMsg, "GarroLor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PauseIOList.Remove(slaveID);
            // Invalidate must run on the thread that owns the panel. InvokeRequired detects a call
            // from another thread, and Invoke then marshals the repaint request onto the UI
            // thread.
            if (panelSlaveDevice.InvokeRequired)
            {
                panelSlaveDevice.Invoke((Action)(() => panelSlaveDevice.Invalidate()));
            }
            else
            {
                panelSlaveDevice.Invalidate();
            }

            MessageBox.Show($"Slave {slaveID} Resume IO Connection Success.", "GarroLor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Sends the text of tbOutputField to the slave as output data. Before any master check,
        /// one fixed text in that box enables and shows the Pause and Resume buttons and returns
        /// without sending anything.
        /// </summary>
        private void pbSend_Click(object sender, EventArgs e) //按鈕_執行Send (寫入output data)
        {
            // Only the first dataOfLen bytes of this buffer are copied into the array that is
            // actually written.
            byte[] data = new byte[512];   //data size beyond Normal IO Connection's Maximum Data Bytes, recommend the size of array should be bigger.
            ushort dataOfLen = 0;   //Parameter origin, use to assign hex data array length finally.

            // The text is compared before CheckMasterStatus, so this branch works even when no
            // master is running.
            if (tbOutputField.Text == "UNLOCK_KEY_PLACEHOLDER")
            {
                pbPauseIO.Enabled = true;
                pbPauseIO.Visible = true;
                pbResumeIO.Enabled = true;
                pbResumeIO.Visible = true;
                MessageBox.Show("Pause IO Connection 功能已解鎖.(僅供內部測試用)");
                return;
            }

            if (!CheckMasterStatus("IsMasterOK"))
            {
                return;
            }

            if (tbSlaveDeviceID.Text == "")
            {
                MessageBox.Show("DeviceID missing, please choose a slave device first", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The input field is cleared before the write, so any text shown in it afterwards
            // comes from after this send.
            tbInputField.Text = "";

            byte masterID;
            byte slaveID; //Slave ID, will get from tbSlaveDeviceID.

            ushort outputDataLen;

            byte iOConnType;

            uint ret = 0;

            masterID = Convert.ToByte(cbxModulesNo.Text);
            slaveID = Convert.ToByte(tbSlaveDeviceID.Text);

            // Normal IO Connection has Max IO Data, but Some Slave may have larger Data length then Max IO Data if Expicit Connection (getVendorAttribute) while Normal IO Connection going.  
            // Check Output Data 一般IO Connection 中 最大為Max IO Data, 但連線中以 getVendorAttribute 透過Explicit Connection 作IO資料存取時 其資料 有可能超過Max IO Data. 
            outputDataLen = RemoteSlaveOutputLenList[slaveID];
            
            // Normal IO connection only for PointToPoint and Poll ConnType
            // 一般通訊連線僅允許點對點或是輪詢(Poll)連線
            iOConnType = RemoteSlaveIOConnTypeList[slaveID];

            // GetTxData left-pads the entered bytes up to outputDataLen. When it returns false the
            // handler stops quietly, and the helpers it calls show whatever warning applies.
            if ( !GetTxData(ref data, ref dataOfLen, outputDataLen) ) {
                return;
            }

            // Copying exactly dataOfLen bytes means the API receives an array of the converted
            // length rather than the whole 512-byte work buffer.
            byte[] tmpBuffer = new byte[dataOfLen]; // assign to write array's buffer for write API
            for(int i = 0; i < tmpBuffer.Length; i++){
                tmpBuffer[i] = data[i];
            }
            // The length passed is outputDataLen from the per-slave table, and iOConnType from the
            // other per-slave table selects the connection used for the write.
            ret = dnmApi.DNMAPI_WriteOutputData(masterID, slaveID, iOConnType, outputDataLen, tmpBuffer);

            // A write error is appended below the entered data instead of replacing it, so the
            // user can correct the entry in place.
            if (ret != 0) {
                string errorMessage = dnmApi.DNMAPI_GetErrorMSG(ret);
                tbOutputField.Text += System.Environment.NewLine + "Error WriteOutputData: " + errorMessage;
                return;
            }
        }
        /// <summary>
        /// Converts tbOutputField into bytes sized to the slave's output length. The steps are:
        /// check the format, strip the text to bare hex digits, refuse more than OutputLenMaxSize
        /// bytes, left-pad with zeros to exactly twice OutputLenMaxSize characters, then convert
        /// through dataConverter, which returns the bytes and their count through the ref
        /// parameters.
        /// </summary>
        private bool GetTxData(ref byte[] Data, ref ushort DataLen, ushort OutputLenMaxSize)
        {
            ushort ret = (ushort)(ENUM_TEXTFORMAT_ERR.TXT_INVALID_HEXVALUE);
            string tmpStr = tbOutputField.Text; //Get the text box of Tx Data.

            // CheckDataFormat returns the TXT_INVALID_HEXVALUE value when the text is valid, so a
            // match with that value here means success.
            if (CheckDataFormat(tmpStr) != ret)
            {
                return false;
            }

            tmpStr = ProcessData(tmpStr);

            if (tmpStr == "")
            {
                return false;
            }
            
            // Add check for data with over
            if ( tmpStr.Length > (OutputLenMaxSize * 2) ){
                // Each byte takes two hex characters. With OutputLenMaxSize 2, "0x01,0x02,0x03;"
                // becomes "010203", which is six characters against a limit of four, so it is
                // refused.
                MessageBox.Show("Out of Output Data Length.\nPlease check the size of output data length.", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Zeros go on the left until the string is 2*OutputLenMaxSize characters long. With
            // OutputLenMaxSize 4, "0x1,0x2;" gives "0102" and then "00000102", so zero bytes come
            // before the entered bytes in the string.
            for (; tmpStr.Length < OutputLenMaxSize * 2; tmpStr = "0" + tmpStr);

            if (!dataConverter.HexStr2ByteArr(tmpStr, ref Data, ref DataLen))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Validates a whole hex entry after removing CRLF pairs and spaces. It returns the
        /// TXT_INVALID_HEXVALUE value when the text is valid and TXT_NONE when it is not, and it
        /// shows a message in each failing case. A lone "\n" or a tab is not removed, so text
        /// containing one fails the pattern.
        /// </summary>
        private ushort CheckDataFormat(string Str)
        {
            ushort OK = (ushort)(ENUM_TEXTFORMAT_ERR.TXT_INVALID_HEXVALUE);
            ushort NG = (ushort)(ENUM_TEXTFORMAT_ERR.TXT_NONE);

            Str = Str.Replace("\r\n", "").Replace(" ", "");

            // Anchored, so the whole text must have this form, not only its tail.
            string pattern = @"^0[xX][0-9a-fA-F]+(,0[xX][0-9a-fA-F]+)*;$";

            // A missing ";" gets its own message before the regex is tried, even though the
            // pattern also requires it.
            if (!Str.EndsWith(";"))
            {
                MessageBox.Show("Please end with \";\"", "Format Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return NG;
            }

            // For example, "0x00, 0x1F;" becomes "0x00,0x1F;" and matches, while "0x00,,0x1F;" and
            // "00,01;" do not. The pattern allows any number of digits per item, so "0x123;"
            // passes here and is refused later by ProcessData.
            if (System.Text.RegularExpressions.Regex.IsMatch(Str, pattern))
            {
                return OK;
            }
            else
            {
                Console.WriteLine("Invalid hex data");
                MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return NG;
            }
        }
        /// <summary>
        /// Reduces validated hex text to one continuous digit string with two characters per byte.
        /// It strips prefixes, ";", CRLF and spaces, splits on commas, and gives one-digit items a
        /// leading zero: "0x1,0xAB;" becomes "01AB". An item longer than two digits, such as
        /// "0x123", shows a warning and makes the method return "", which every caller treats as
        /// failure.
        /// </summary>
        private string ProcessData(string Str)
        {
            string[] temp = Str.Replace("0x", "").Replace("0X", "").Replace(";", "").Replace("\r\n", "").Replace(" ", "").Split(',');

            for (int i = 0; i < temp.Length; i++)
            {
                string tmpTemp = temp[i].Trim();
                // The length tests use the trimmed copy, while the padded value is written back
                // into temp[i] so that Join picks it up.
                if (tmpTemp.Length == 1)
                {
                    temp[i] = "0" + tmpTemp;
                }
                if (tmpTemp.Length > 2)
                {
                    Console.WriteLine("Invalid hex data");
                    MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Str = "";
                    return Str;
                }
            }

            // Joining with no separator removes the commas. The result therefore has an even
            // length whenever every item passed the checks above.
            string output = string.Join("", temp);

            Console.WriteLine("Split result = " + output);
            return output;
        }
        /// <summary>
        /// Reads one attribute from the chosen slave. The result box, GetAttrDataLen and every byte
        /// of the shared GetAttrData buffer are cleared before the request. After a failure, the
        /// format buttons therefore find a zero length and show nothing from an earlier reply.
        /// </summary>
        private async void pbGetAttribute_Click(object sender, EventArgs e)
        {
            byte destMACID = 0;
            ushort ClassID = 0;
            ushort InstanceID = 0;
            byte AttributeID = 0;

            byte masterID;
            uint ret = 0;

            if (!CheckMasterStatus("IsMasterOK"))
            {
                return;
            }
            masterID = Convert.ToByte(cbxModulesNo.Text);

            tbGetAttrData.Text = "";

            GetAttrDataLen = 0;

            for ( int i = 0; i < GetAttrData.Length; i++) {
                GetAttrData[i] = 0;
            }
            
            if (! GetInfoGetAttr(ref destMACID, ref ClassID, ref InstanceID, ref AttributeID) ) { //Confirm if there is has character format issue or has empty issue.
                return;
            }
            
            // destMACID is the slave ID from tbSlaveDeviceID. The API fills GetAttrData and sets
            // GetAttrDataLen through ref, and SetGetAttributeValue reads both.
            ret = dnmApi.DNMAPI_HandleGetAttribute(masterID, destMACID, ClassID, InstanceID, AttributeID, ref GetAttrDataLen, GetAttrData);

            if (ret != 0)
            {
                string tmpErrorMsg = dnmApi.DNMAPI_GetErrorMSG(ret);
                tbGetAttrData.Text = "Error HandleGetAttribute: " + tmpErrorMsg;
                return;
            }

            SetGetAttributeValue();

        }
        /// <summary>
        /// Collects the get-attribute address from its text boxes, stopping with a message at the
        /// first empty box. All three IDs are classified by CheckIDFormat and the codes are
        /// combined with OR. The entry is accepted only when the combined code equals the decimal
        /// code or the hexadecimal code, and that code decides whether all three are parsed in base
        /// 10 or in base 16.
        /// </summary>
        private bool GetInfoGetAttr(ref byte DesMACID, ref ushort ClassID, ref ushort InstanceID, ref byte AttributeID)
        {
            ushort checkOK = (ushort)(ENUM_ID_FORMAT.ENUM_ID_DECIMAL);
            ushort checkHexNum = (ushort)(ENUM_ID_FORMAT.ENUM_ID_HEXADECIMAL);
            ushort checkResult = (ushort)(ENUM_ID_FORMAT.ENUM_ID_ERR);

            if (tbSlaveDeviceID.Text == "")
            {
                MessageBox.Show("DeviceID missing, please choose a slave device first", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbGetAttrClassID.Text == "")
            {
                MessageBox.Show("ClassID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbGetAttrInstanceID.Text == "")
            {
                MessageBox.Show("InstanceID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbGetAttrAttributeID.Text == "")
            {
                MessageBox.Show("AttributeID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            try
            {
                String tempClassID = tbGetAttrClassID.Text;

                string tmpInstanceID = tbGetAttrInstanceID.Text;
                string tmpAttributeID = tbGetAttrAttributeID.Text;

                // When all three texts have the same format, the OR of their codes equals that
                // format's code.
                checkResult = (ushort)((CheckIDFormat(tempClassID)) | (CheckIDFormat(tmpInstanceID)) | (CheckIDFormat(tmpAttributeID)));

                if (checkResult != checkOK && checkResult != checkHexNum)
                {
                    MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                DesMACID = Convert.ToByte(tbSlaveDeviceID.Text);

                // CheckIDFormat does not check ranges, so the conversion does. For example, "-1"
                // passes int.TryParse but Convert.ToUInt16 throws, and AttributeID "300" overflows
                // a byte; the catch below turns both into a warning.
                if (checkResult == checkOK)
                {
                    ClassID = Convert.ToUInt16(tempClassID);
                    InstanceID = Convert.ToUInt16(tmpInstanceID);
                    AttributeID = Convert.ToByte(tmpAttributeID);
                }
                else
                {
                    // Convert with base 16 accepts an optional "0x" prefix, so "0x64" gives 100.
                    ClassID = Convert.ToUInt16(tempClassID, 16);
                    InstanceID = Convert.ToUInt16(tmpInstanceID, 16);
                    AttributeID = Convert.ToByte(tmpAttributeID, 16);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\" " + "\nError: " + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Classifies one ID text. "0x" or "0X" followed by hex digits counts as hexadecimal.
        /// Otherwise, anything int.TryParse accepts counts as decimal, including a leading sign and
        /// surrounding whitespace, and everything else counts as an error.
        /// </summary>
        private ushort CheckIDFormat(string Str)
        {
            ushort OK = (ushort)(ENUM_ID_FORMAT.ENUM_ID_DECIMAL);
            ushort HexNum = (ushort)(ENUM_ID_FORMAT.ENUM_ID_HEXADECIMAL);
            ushort NG = (ushort)(ENUM_ID_FORMAT.ENUM_ID_ERR);

            string hexPattern = @"^0[xX][0-9A-Fa-f]+$";

            if (System.Text.RegularExpressions.Regex.IsMatch(Str, hexPattern))
            {
                return HexNum;
            }

            int tmpColor;
            bool result = int.TryParse(Str, out tmpColor);

            if (!result)
            {
                return NG;
            }
            else
            {
                return OK;
            }
        }
        /// <summary>
        /// Redraws tbGetAttrData from GetAttrData and GetAttrDataLen, using the radio button
        /// checked in gbGetAttrFormat, which is matched by its text. A zero length, or no matching
        /// button text, leaves the box empty.
        /// </summary>
        private void SetGetAttributeValue()
        {
            string selectedRb = "";
            tbGetAttrData.Text = "";

            if ( GetAttrDataLen == 0 )
            {
                return;
            }

            // If more than one button reads as checked, the last one in Controls order decides the
            // format.
            foreach ( Control c in gbGetAttrFormat.Controls)
            {
                if (c is RadioButton rb && rb.Checked)
                {
                    selectedRb = rb.Text;
                }
            }

            if ( selectedRb == "ASCII")
            {
                string result = dataConverter.ByteArr2Str(GetAttrData, GetAttrDataLen);
                tbGetAttrData.Text = result;
            }
            else if ( selectedRb == "Byte")
            {
                for (int i = 0; i < GetAttrDataLen; i++)
                {
                    int tmpResult = Convert.ToInt32(GetAttrData[i]);
                    // The "X" format adds no leading zero, so byte 0x0A is shown as "[0xA] ".
                    string showResult = tmpResult.ToString("X");
                    tbGetAttrData.AppendText(string.Format("[0x{0}] ", showResult));
                }
            }
            else if ( selectedRb == "WORD")
            {
                // The whole buffer is converted, but only GetAttrDataLen / 2 values are shown. A
                // trailing odd byte is therefore dropped: a length of 5 shows two WORDs.
                ushort[] TempResult = dataConverter.ConvertToUint16Array(GetAttrData); 

                for ( int i = 0; i < (GetAttrDataLen / 2) ; i++)
                {
                    int showResult = Convert.ToInt32(TempResult[i]);
                    string showValue = showResult.ToString("X");
                    tbGetAttrData.AppendText(string.Format("[0x{0}] ", showValue));
                }
            }
            else if ( selectedRb == "DWORD")
            {
                uint[] TempResult = dataConverter.ConvertToUInt32Array(GetAttrData);
                
                // Integer division here too: a reply of 6 bytes shows one DWORD, and its last two
                // bytes are not shown.
                for (int i = 0; i < (GetAttrDataLen / 4); i++)
                {
                    string showValue = TempResult[i].ToString("X");
                    tbGetAttrData.AppendText(string.Format("[0x{0}] ", showValue));
                }
            }

        }
        /// <summary>
        /// Each format button redraws the stored reply without a new request. CheckedChanged fires
        /// both for the button that loses its check and for the one that gains it, so a switch
        /// redraws twice and ends with the newly checked format.
        /// </summary>
        private void rbGetAttrASCII_CheckedChanged(object sender, EventArgs e)
        {
            SetGetAttributeValue();
        }
        private void rbGetAttrByte_CheckedChanged(object sender, EventArgs e)
        {
            SetGetAttributeValue();
        }
        private void rbGetAttrWORD_CheckedChanged(object sender, EventArgs e)
        {
            SetGetAttributeValue();
        }
        private void rbGetAttrDWORD_CheckedChanged(object sender, EventArgs e)
        {
            SetGetAttributeValue();
        }
        /// <summary>
        /// Writes one attribute on the chosen slave. The result box turns red before validation, so
        /// error text shown later is red, and it turns green only after the API returns 0.
        /// Validation failures show a message box and leave the result box empty.
        /// </summary>
        private async void pbSetAttribute_Click(object sender, EventArgs e)
        {
            byte destMACID = 0;
            ushort ClassID = 0;
            ushort InstanceID = 0;
            byte AttributeID = 0;

            ushort DataLen = 0;
            byte[] Data = new byte[512];

            byte masterID;
            uint ret = 0;

            if (!CheckMasterStatus("IsMasterOK"))
            {
                return;
            }
            masterID = Convert.ToByte(cbxModulesNo.Text);

            tbSetAttrResult.Text = "";

            tbSetAttrResult.ForeColor = Color.Red;

            if (! GetInfoSetAttr (ref destMACID, ref ClassID, ref InstanceID, ref AttributeID, ref Data, ref DataLen))
            {
                return;
            }

            // Only the DataLen converted bytes are sent, not the rest of the 512-byte work buffer.
            byte[] tmpArrayBuffer = new byte[DataLen];
            for (int i = 0; i < tmpArrayBuffer.Length; i++ )
            {
                tmpArrayBuffer[i] = Data[i];
            }

            ret = dnmApi.DNMAPI_HandleSetAttribute(masterID, destMACID, ClassID, InstanceID, AttributeID, DataLen, tmpArrayBuffer);

            if (ret != 0) {
                string tmpErrorMsg = dnmApi.DNMAPI_GetErrorMSG(ret);
                tbSetAttrResult.Text = "Error HandleSetAttribute: " + tmpErrorMsg; 
                return;
            }

            tbSetAttrResult.ForeColor = Color.Green;
            tbSetAttrResult.Text = "Success!"; 
        }
        /// <summary>
        /// Applies the same ID rules as GetInfoGetAttr and also requires non-empty data, which
        /// passes through CheckDataFormat, ProcessData and HexStr2ByteArr. Unlike GetTxData there
        /// is no padding and no length cap, so the byte count is exactly what was typed.
        /// </summary>
        private bool GetInfoSetAttr(ref byte DesMACID, ref ushort ClassID, ref ushort InstanceID, ref byte AttributeID, ref byte[] Data, ref ushort Datalen)
        {
            ushort checkOK = (ushort)(ENUM_ID_FORMAT.ENUM_ID_DECIMAL);
            ushort checkHexNum = (ushort)(ENUM_ID_FORMAT.ENUM_ID_HEXADECIMAL);
            ushort checkResult = (ushort)(ENUM_ID_FORMAT.ENUM_ID_ERR);

            if (tbSlaveDeviceID.Text == "")
            {
                MessageBox.Show("DeviceID missing, please choose a slave device first", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbSetAttrClassID.Text == "")
            {
                MessageBox.Show("ClassID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbSetAttrInstanceID.Text == "")
            {
                MessageBox.Show("InstanceID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbSetAttrAttributeID.Text == "")
            {
                MessageBox.Show("AttributeID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbSetAttrData.Text == "")
            {
                MessageBox.Show("Set Attribute Data is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            try
            {
                String tempClassID = tbSetAttrClassID.Text;

                string tmpInstanceID = tbSetAttrInstanceID.Text;
                string tmpAttributeID = tbSetAttrAttributeID.Text;

                checkResult = (ushort)((CheckIDFormat(tempClassID)) | (CheckIDFormat(tmpInstanceID)) | (CheckIDFormat(tmpAttributeID)));

                if (checkResult != checkOK && checkResult != checkHexNum)
                {
                    MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The slave ID is converted inside the try, so a non-numeric or out-of-range slave
                // ID also ends in the warning below.
                DesMACID = Convert.ToByte(tbSlaveDeviceID.Text);

                if (checkResult == checkOK)
                {
                    ClassID = Convert.ToUInt16(tempClassID);
                    InstanceID = Convert.ToUInt16(tmpInstanceID);
                    AttributeID = Convert.ToByte(tmpAttributeID);
                }
                else
                {
                    ClassID = Convert.ToUInt16(tempClassID, 16);
                    InstanceID = Convert.ToUInt16(tmpInstanceID, 16);
                    AttributeID = Convert.ToByte(tmpAttributeID, 16);
                }

                string tempData = tbSetAttrData.Text;

                checkResult = CheckDataFormat(tempData);

                if ( checkResult != checkHexNum)
                {
                    return false;
                }

                string tmpHexStr = ProcessData(tempData);

                if ( tmpHexStr == "")
                {
                    return false;
                }

                if ( !dataConverter.HexStr2ByteArr(tmpHexStr, ref Data, ref Datalen))
                {
                    return false;                
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\" " + "\nError: " + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sends one explicit message made of a service, class, instance and optional data. The
        /// reply goes into the shared ExplicitMSGData with its length in ExplicitMSGDataLen, and
        /// SetExplicitMsgResult and the format buttons show it from there.
        /// </summary>
        private async void pbSendEPCMSG_Click(object sender, EventArgs e)
        {
            byte DesMACID = 0x00;
            byte ServiceID = 0x00;
            ushort ClassID = 0x00;
            ushort InstanceID = 0x00;

            ushort DataLen = 0x00;
            byte[] Data = new byte[512];

            byte masterID;
            uint ret = 0;


            if (!CheckMasterStatus("IsMasterOK"))
            {
                return;
            }

            tbSendEPCMSGResponse.Text = "";
            
            masterID = Convert.ToByte(cbxModulesNo.Text); //Get masterID from cbxModulesNo.

            if (! GetInfoSendEPCMSG (ref DesMACID, ref ServiceID, ref ClassID, ref InstanceID, ref DataLen, ref Data))
            {
                return;
            }
            
            // When no data was entered, DataLen is 0 and an empty array is sent.
            byte[] tmpArrayBuffer = new byte[DataLen];
            for (int i = 0; i < tmpArrayBuffer.Length; i++)
            {
                tmpArrayBuffer[i] = Data[i];
            }

            // As for Get Attribute, the stored length is reset first, so after a failure the
            // format buttons show nothing of an earlier reply.
            ExplicitMSGDataLen = 0;
            ret = dnmApi.DNMAPI_HandleSendExplicit(masterID, DesMACID, ServiceID, ClassID, InstanceID, DataLen, tmpArrayBuffer, ref ExplicitMSGDataLen, ExplicitMSGData);

            if (ret != 0)
            {
                string tmpErrorMsg = dnmApi.DNMAPI_GetErrorMSG(ret);
                tbSendEPCMSGResponse.Text = "Error HandleSendExplicit: " + tmpErrorMsg;
                return;
            }

            SetExplicitMsgResult();
        }

        /// <summary>
        /// Works like GetInfoSetAttr, except that the service ID takes the place of the attribute
        /// ID and is range-checked as a byte. Blank data is allowed here and yields zero bytes
        /// rather than an error.
        /// </summary>
        private bool GetInfoSendEPCMSG(ref byte DesMACID, ref byte ServiceID, ref ushort ClassID, ref ushort InstanceID, ref ushort DataLen, ref byte[] Data)
        {
            ushort checkOK = (ushort)(ENUM_ID_FORMAT.ENUM_ID_DECIMAL);
            ushort checkHexNum = (ushort)(ENUM_ID_FORMAT.ENUM_ID_HEXADECIMAL);
            ushort checkResult = (ushort)(ENUM_ID_FORMAT.ENUM_ID_ERR);

            if (tbSlaveDeviceID.Text == "")
            {
                MessageBox.Show("DeviceID missing, please choose a slave device first", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbSendEPCMSGServiceID.Text == "")
            {
                MessageBox.Show("ServiceID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbSendEPCMSGClassID.Text == "")
            {
                MessageBox.Show("ClassID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (tbSendEPCMSGInstanceID.Text == "")
            {
                MessageBox.Show("InstanceID is empty", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            try
            {
                string tempServiceID = tbSendEPCMSGServiceID.Text;
                string tempClassID = tbSendEPCMSGClassID.Text;
                string tempInstanceID = tbSendEPCMSGInstanceID.Text;

                // The service ID joins the same OR check, so all three IDs must share one format.
                checkResult = (ushort)((CheckIDFormat(tempServiceID)) | (CheckIDFormat(tempClassID)) | (CheckIDFormat(tempInstanceID)));

                if (checkResult != checkOK && checkResult != checkHexNum)
                {
                    MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                DesMACID = Convert.ToByte(tbSlaveDeviceID.Text);

                if (checkResult == checkOK)
                {
                    ServiceID = Convert.ToByte(tempServiceID);
                    ClassID = Convert.ToUInt16(tempClassID);
                    InstanceID = Convert.ToUInt16(tempInstanceID);
                }
                else
                {
                    ServiceID = Convert.ToByte(tempServiceID, 16);
                    ClassID = Convert.ToUInt16(tempClassID, 16);
                    InstanceID = Convert.ToUInt16(tempInstanceID, 16);
                }

                // Trim makes whitespace-only text count as empty. Replacing Data with an empty
                // array keeps DataLen and the array length at zero together.
                if ( tbSendEPCMSGData.Text.Trim() == "" )
                {
                    DataLen = 0;
                    Data = new byte[0];
                }
                else
                {
                    string tempData = tbSendEPCMSGData.Text;

                    checkResult = CheckDataFormat(tempData);

                    if (checkResult != checkHexNum)
                    {
                        return false;
                    }

                    string tmpHexStr = ProcessData(tempData);

                    if (tmpHexStr == "")
                    {
                        return false;
                    }

                    if (!dataConverter.HexStr2ByteArr(tmpHexStr, ref Data, ref DataLen))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\" " + "\nError: " + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Mirrors SetGetAttributeValue for the explicit-message reply and gbSendEPCMSGFormat, with
        /// the same rules for zero length, unmatched button text, and the WORD and DWORD counts
        /// that drop trailing bytes.
        /// </summary>
        private void SetExplicitMsgResult()
        {
            string selectedRb = "";
            tbSendEPCMSGResponse.Text = "";

            if (ExplicitMSGDataLen == 0)
            {
                return;
            }

            foreach (Control control in gbSendEPCMSGFormat.Controls)
            {
                if (control is RadioButton rb && rb.Checked)
                {
                    selectedRb = rb.Text;
                }
            }

            if (selectedRb == "ASCII")
            {
                string result = dataConverter.ByteArr2Str(ExplicitMSGData, ExplicitMSGDataLen);
                tbSendEPCMSGResponse.Text = result;
            }
            else if (selectedRb == "Byte")
            {
                for (int i = 0; i < ExplicitMSGDataLen; i++)
                {
                    int tmpResult = Convert.ToInt32(ExplicitMSGData[i]);
                    string showResult = tmpResult.ToString("X");
                    tbSendEPCMSGResponse.AppendText(string.Format("[0x{0}] ", showResult));
                }
            }
            else if (selectedRb == "WORD")
            {
                ushort[] TempResult = dataConverter.ConvertToUint16Array(ExplicitMSGData);

                // A 7-byte reply shows three WORDs here, and its last byte is not shown.
                for (int i = 0; i < (ExplicitMSGDataLen / 2); i++)
                {
                    int showResult = Convert.ToInt32(TempResult[i]);
                    string showValue = showResult.ToString("X");
                    tbSendEPCMSGResponse.AppendText(string.Format("[0x{0}] ", showValue));
                }
            }
            else if (selectedRb == "DWORD")
            {
                uint[] TempResult = dataConverter.ConvertToUInt32Array(ExplicitMSGData);

                for (int i = 0; i < (ExplicitMSGDataLen / 4); i++)
                {
                    string showValue = TempResult[i].ToString("X");
                    tbSendEPCMSGResponse.AppendText(string.Format("[0x{0}] ", showValue));
                }
            }
        }
        /// <summary>
        /// Like the attribute format buttons, these only re-render the stored reply and send
        /// nothing.
        /// </summary>
        private void rbSendEPCMSGASCII_CheckedChanged(object sender, EventArgs e)
        {
            SetExplicitMsgResult();
        }
        private void rbSendEPCMSGByte_CheckedChanged(object sender, EventArgs e)
        {
            SetExplicitMsgResult();
        }
        private void rbSendEPCMSGWORD_CheckedChanged(object sender, EventArgs e)
        {
            SetExplicitMsgResult();
        }
        private void rbSendEPCMSGDWORD_CheckedChanged(object sender, EventArgs e)
        {
            SetExplicitMsgResult();
        }
        /// <summary>
        /// Each hover handler attaches a fixed tooltip to its own button when the pointer rests on
        /// it.
        /// </summary>
        private void pbStartDevice_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbStartDevice, "Start device");
        }
        private void pbStopDevice_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbStopDevice, "Stop device");
        }
        private void pbPauseIO_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbPauseIO, "Pause IO Connection\r\n(Reserve explicit connection)");
        }
        private void pbResumeIO_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbResumeIO, "Resume IO Connection");
        }
        /// <summary>
        /// This one attaches the status box's current text to the status box itself, so the tooltip
        /// follows whatever status was last written.
        /// </summary>
        private void tbErrorMSG_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(tbSlaveStatus, tbSlaveStatus.Text);
        }
        private void pbSend_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbSend, "Write output data");
        }
        private void pbGetAttribute_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbGetAttribute, "Get attribute");
        }
        private void pbSetAttribute_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbSetAttribute, "Set attribute");
        }
        private void pbSendEPCMSG_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(pbSendEPCMSG, "Send explicit message");
        }

        /// <summary>
        /// Reloads device XML files. It first clears the grids, disposes the charts, empties the
        /// counters and highlight option, turns off log saving and empties XMLList, and then lets
        /// HandleXMLFile fill the list. With no accepted file, the Rx and chart controls are
        /// disabled; otherwise SetAttributeInfo runs and only the start-Rx control is enabled.
        /// </summary>
        private void tsbOpenXMLFile_Click(object sender, EventArgs e) //Open XML File (reload or new launch)
        {
            // Clear All Previouse Data First
            string[] tmpSelectedFiles = null;
            dgvRawData.Rows.Clear();
            dgvAttribute.Rows.Clear();
            dgvValue.Rows.Clear();
            // ToList takes a snapshot first, because disposing a child control removes it from the
            // Controls collection being enumerated.
            foreach (Control OldChart in flowLayoutPanelRxGraph.Controls.Cast<Control>().ToList()) OldChart.Dispose();
            flowLayoutPanelRxGraph.Controls.Clear();
            tbRxReceiveDataCount.Text = "";
            tbLogLastUpdateTime.Text = "";
            checkBoxShowHighLight.Checked = false;
            IsSaveLogEnabled = false;
            LogFilePath = "";

            XMLList.Clear();
            // The array is passed by value, so nothing comes back through it; XMLList alone
            // carries the result.
            HandleXMLFile(tmpSelectedFiles);

            Console.WriteLine("XMLList.Count = " + XMLList.Count.ToString());
            
            if (XMLList.Count == 0)
            {
                tsdbStartRx.Enabled = false;
                tsbStopRx.Enabled = false;
                tsdbChartType.Enabled = false;
                tsdbChartShowFormat.Enabled = false;
                return;
            }

            SetAttributeInfo();

            tsdbStartRx.Enabled = true;
        }
        /// <summary>
        /// Lets the user pick XML files, verifies them through VerifyXMLData, and parses each one
        /// with ParseXML. Cancelling, or having no file pass verification, returns with XMLList
        /// untouched. Each parsed file joins XMLList unless its device ID is already taken or its
        /// attribute names repeat; every rejection shows a message and skips only that file.
        /// </summary>
        private void HandleXMLFile(string[] SelectedFiles)
        {
            List<byte> DeviceIDList = new List<byte>();

            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "XML files (*.xml)|*.xml"; // Only select XML File.
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true; // Set RestoreDirectory = true to use the opendirectory for next time.
                // Multiselect lets several device files be loaded together, one per device ID.
                openFileDialog.Multiselect = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedFiles = openFileDialog.FileNames;
                }
            }

            if (SelectedFiles == null)
            {
                return;
            }

            // Rx is stopped through its own handler before the lists are rebuilt.
            if (dgvRawData.Rows.Count > 0) //If Receiving Data, Cancel Rx and Clear All Data
            {
                tsbStopRx_Click(this, EventArgs.Empty);
            }

            List<string> XMLFiles = VerifyXMLFile(SelectedFiles);

            if (XMLFiles.Count == 0)
            {
                return;
            }
            
            // IsXMLValid is set once at least one file passes verification, before the parsing and
            // duplicate checks below run.
            IsXMLValid = true;
            CurrentXMLFileName = "";
            XMLList.Clear();

            dgvAttribute.Rows.Clear();
            dgvRawData.Rows.Clear();
            dgvValue.Rows.Clear();
            flowLayoutPanelRxGraph.Controls.Clear();

            foreach (string xmlFile in XMLFiles)
            {
                Console.WriteLine(xmlFile);
                ParseXML tmpParseXML = new ParseXML(xmlFile);
                tmpParseXML.ReadXML();

                byte tmpDeviceID = tmpParseXML.DeviceID;

                // The first accepted file keeps the device ID, and each later file with that ID is
                // skipped.
                if (DeviceIDList.Contains(tmpDeviceID))
                {
                    MessageBox.Show($"Device ID {tmpDeviceID.ToString()} has exist\nFile: {xmlFile}", "Duplicate Device ID", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                // Names are grouped by exact string equality, so names that differ only in case
                // are not treated as duplicates.
                var duplicateNames = tmpParseXML.AttributeName
                                    .GroupBy(s => s)
                                    .Where(group => group.Count() > 1)
                                    .Select(group => group.Key);

                if (duplicateNames.Any())
                {
                    // One message is shown for each repeated name, and then the whole file is
                    // dropped.
                    foreach (var name in duplicateNames)
                    {
                        MessageBox.Show($"Exist duplicate Attribute Name：{name}\nFile: {xmlFile}", "Duplicate Attribute Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    continue;
                }

                // The ID is recorded only for accepted files. A file dropped for duplicate names
                // therefore does not block a later file with the same device ID.
                DeviceIDList.Add(tmpDeviceID);

                XMLList.Add(tmpParseXML);
            }
        }
        /// <summary>
        /// Simply forwards to VerifyXMLData and returns the list of files it accepts.
        /// </summary>
        private List<string> VerifyXMLFile(string[] SelectedFiles)
        {
            return VerifyXMLData(SelectedFiles);
        }
    }

}
