/*
 * Backs the group explicit-message tab and the task helper toolbar of the operation form. Rows of
 * dgvGroupEpc describe explicit requests and can be saved to or loaded from CSV. The start handler
 * sends them one by one through dnmApi and keeps each raw reply in two lists guarded by
 * LockGroupEpcResultList: GroupEpcMsgResultDataList and GroupEpcMsgResultDataLenList, which are
 * indexed like the grid rows. The format radio buttons redraw the result column from those lists,
 * and the stop handler re-enables the controls the start handler disabled. The task handlers add,
 * edit, move and delete rows of dgvTask and renumber its 1-based index column afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation: Form
    {
        //匯出按鈕
        private void pbGroupExport_Click(object sender, EventArgs e)
        {
            // An empty grid is refused before any dialog opens, so no file is created or
            // overwritten.
            if (dgvGroupEpc.Rows.Count <= 0)
            {
                MessageBox.Show("No data need to save.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "CSV files (*.csv)|*.csv";
                sfd.Title = "Save CSV File";
                sfd.FileName = "ExportedGroupExplicitData.csv";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The second argument false overwrites an existing file. Encoding.UTF8 writes
                    // a byte order mark, which the UTF-8 reader in the import handler skips.
                    using (StreamWriter writer = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                    {
                        List<string> headers = new List<string>();
                        foreach (DataGridViewColumn column in dgvGroupEpc.Columns)
                        {
                            // Line breaks are removed from each header so that the header stays on
                            // one physical line, because import reads one record per line and
                            // discards only the first line.
                            string headerText = column.HeaderText.Replace("\r", "").Replace("\n", ""); // 在 C# 中，\r 是「回車」（Carriage Return）的轉義符，通常用於文字處理或網路傳輸中表示另起一行。
                            if (headerText.Contains(","))
                            {
                                // A header with a comma is wrapped in quotes so the import regex
                                // does not split it into two fields.
                                headerText = "\"" + headerText + "\"";
                            }
                            headers.Add(headerText);
                        }
                        writer.WriteLine(string.Join(",", headers));

                        foreach (DataGridViewRow row in dgvGroupEpc.Rows)
                        {
                            // The placeholder row for new entries has no data and is skipped, so
                            // only real rows reach the file.
                            if (!row.IsNewRow)
                            {
                                List<string> values = new List<string>();
                                // Every column is written, including the result column, so an
                                // exported file holds whatever results were last displayed.
                                for (int i = 0; i < dgvGroupEpc.Columns.Count; i++)
                                {
                                    string value = row.Cells[i].Value?.ToString() ?? string.Empty; // 如果前面的值為 null，則返回 ?? 運算符右邊的值。
                                    // Line breaks in a value are dropped for the same reason as in
                                    // the headers: a newline would split one record into two rows
                                    // on import.
                                    value = value.Replace("\r", "").Replace("\n", "");
                                    // Only fields with a comma or a quote are quoted, which is
                                    // what the import split expects; a quote inside is doubled.
                                    values.Add(EscapeCsvValue(value));
                                }
                                // Each record is written in column order, which is the order
                                // import uses to fill the grid back in.
                                writer.WriteLine(string.Join(",", values));
                            }
                        }
                    }
                }
            }
        }

        //匯入按鈕
        private void pbGroupImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "CSV files (*.csv)|*.csv";
                ofd.Title = "Open CSV File";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string filePath = ofd.FileName;

                    try
                    {
                        // Reading with Encoding.UTF8 matches the encoding used by export.
                        using (StreamReader reader = new StreamReader(filePath, Encoding.UTF8))
                        {
                            if (!reader.EndOfStream)
                            {
                                // The first line is taken as the header and discarded; an empty
                                // file yields no rows.
                                reader.ReadLine();
                            }

                            // The grid and both result lists are cleared before any data row is
                            // read. If an exception occurs partway through, the rows added before
                            // it remain.
                            dgvGroupEpc.Rows.Clear();
                            string line;
                            lock (LockGroupEpcResultList)
                            {
                                GroupEpcMsgResultDataList.Clear();
                                GroupEpcMsgResultDataLenList.Clear();
                            }
                            // One physical line becomes one grid row, so a quoted field cannot
                            // span lines.
                            while ((line = reader.ReadLine()) != null)
                            {
                                //https://learn.microsoft.com/zh-tw/dotnet/standard/base-types/regular-expression-language-quick-reference
                                string[] values = Regex.Split(line, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                                for (int i = 0; i < values.Length; i++)
                                {
                                    // This strips the quotes that export adds around fields
                                    // containing a comma or a quote and undoes the doubled
                                    // quotes, so "a,b" comes back as a,b and "a""b" as a"b.
                                    if (values[i].Length > 1 && values[i].StartsWith("\"") && values[i].EndsWith("\""))
                                        values[i] = values[i].Substring(1, values[i].Length - 2).Replace("\"\"", "\"");
                                }

                                // Short records are padded with empty strings up to the grid's
                                // column count; values past that count are ignored.
                                int maxColumns = dgvGroupEpc.Columns.Count;
                                var rowValues = new object[maxColumns];
                                for (int i = 0; i < maxColumns; i++)
                                {
                                    rowValues[i] = i < values.Length ? values[i] : string.Empty;
                                }

                                dgvGroupEpc.Rows.Add(rowValues);

                                // A null buffer with length 0 is added for each row, so the result
                                // lists stay as long as the grid, which the start and format
                                // handlers index by row position.
                                lock (LockGroupEpcResultList)
                                {
                                    GroupEpcMsgResultDataList.Add(null);
                                    GroupEpcMsgResultDataLenList.Add(0);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any read or parse failure ends the import with a message; the file
                        // dialog result is not retried.
                        MessageBox.Show("An error occurred while importing CSV: " + ex.Message);
                    }
                }
            }
        }

        //群組設定start按鈕
        private async void pbGroupStart_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless CheckMasterStatus reports the master ready.
            if (CheckMasterStatus("IsMasterOK") == false)
                return;

            if (dgvGroupEpc.Rows.Count <= 0)
            {
                MessageBox.Show("No explicit message to send", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The stop flag is cleared before the loop. pbGroupStop_Click sets it again, and the
            // loop checks it between rows and during each delay.
            IsStopGroupEpcMsgPress = false;
            const ushort Hex = 16;
            // The master number is the numeric text of cbxModulesNo; non-numeric text throws here,
            // before any control is disabled.
            byte MasterId = Convert.ToByte(cbxModulesNo.Text);
            ushort DataLen = 0;
            // Data and ResultData are 512-byte buffers reused for every row and cleared at the
            // start of each iteration.
            byte[] Data = new byte[512];

            byte DestMACId = 0x00;
            byte ServiceId = 0x00;
            ushort ClassId = 0x00;
            ushort InstanceId = 0x00;

            ushort ResultDataLen = 0;
            byte[] ResultData = new byte[512];
            string tbDataByte = "";
            int ListIndex = 0;
            uint Delayms = 0;


            //顧及功能執行中無法其他部分，因此Disable此頁面的所有功能
            // pbGroupStart
            pbGroupExport.Enabled = false;
            // Editing, import/export and the device menu stay disabled for the whole run.
            // pbGroupStop_Click enables the same set again.
            pbGroupImport.Enabled = false;
            pbGroupStart.Enabled = false;
            // pbGroupTab
            pbGroupAdd.Enabled = false;
            pbGroupDelete.Enabled = false;
            pbGroupMoveRowUp.Enabled = false;
            pbGroupMoveRowDown.Enabled = false;
            // gbSendGroupEpcMsgFormat
            gbSendGroupEpcMsgFormat.Enabled = false;
            // pbGroupModify
            pbGroupEpcModify.Enabled = false;
            // menuStrip
            searchModuleToolStripMenuItem.Enabled = false;
            toolStripDropDownButtonEdit.Enabled = false;
            tsbResetFirmware.Enabled = false;
            tsbSearchAllDevices.Enabled = false;
            tsbDebugDevice.Enabled = false;
            tsbAddNewDevice.Enabled = false;
            tsbClearAllConfig.Enabled = false;
            tsbStartAllDevices.Enabled = false;
            tsbStopAllDevices.Enabled = false;
            tsbExportFromEeprom.Enabled = false;
            tsbImportToEeprom.Enabled = false;
            tsbUpdateNewFirmware.Enabled = false;

            dgvGroupEpc.ClearSelection();
            // While this flag is true, dgvGroupEpc_SelectionChanged clears any selection, so a
            // click cannot load a row into the edit controls mid-run.
            IsGroupEpcMsgWorking = true;
            foreach (DataGridViewRow row in dgvGroupEpc.Rows)
            {
                // Old results are blanked, so a row never reached by this run shows an empty
                // result.
                row.Cells["dgvGroupEpcResult"].Value = "";
            }

            // 實作
            string ResultFormat = "";
            // The text of the checked radio button (ASCII, BYTE, WORD or DWORD) picks how replies
            // are shown; it is read once, before sending.
            foreach (Control ctl in gbSendGroupEpcMsgFormat.Controls)
            {
                RadioButton radio_Format = ctl as RadioButton;
                if (radio_Format != null && radio_Format.Checked)
                {
                    ResultFormat = radio_Format.Text;
                }
            }

            // Stored replies from the previous run are reset in place rather than removed, so the
            // lists keep one entry per row.
            for (int i = 0; i < GroupEpcMsgResultDataList.Count; i++)
            {
                lock (LockGroupEpcResultList)
                {
                    GroupEpcMsgResultDataList[i] = null;
                    GroupEpcMsgResultDataLenList[i] = 0;
                }
            }

            try
            {
                foreach (DataGridViewRow row in dgvGroupEpc.Rows)
                {
                    // The stop flag is seen only here and in the delay loop; a send in progress is
                    // not interrupted.
                    if (IsStopGroupEpcMsgPress)
                    { break; }
                    DataLen = 0;
                    ResultDataLen = 0;
                    Array.Clear(Data, 0, Data.Length);
                    Array.Clear(ResultData, 0, ResultData.Length);
                    // A blank or non-numeric delay cell both end up as 0, since TryParse also sets
                    // 0 when it fails.
                    if (row.Cells["dgvGroupDelay"].Value.ToString() == string.Empty)
                    { Delayms = 0; }
                    if (!uint.TryParse(row.Cells["dgvGroupDelay"].Value.ToString(), out Delayms))
                    { Delayms = 0; }
                    // The slave ID cell is always read as decimal.
                    DestMACId = Convert.ToByte(row.Cells["dgvGroupEpcSlaveID"].Value.ToString());
                    // When CheckIDFormat returns 16, the text is parsed in base 16; Convert
                    // accepts an optional 0x prefix there. Any other result parses it as decimal.
                    // Class and instance follow the same rule below.
                    if (CheckIDFormat(row.Cells["dgvGroupEpcService"].Value.ToString()) == Hex)
                    { ServiceId = Convert.ToByte(row.Cells["dgvGroupEpcService"].Value.ToString(), Hex); }
                    else
                    { ServiceId = Convert.ToByte(row.Cells["dgvGroupEpcService"].Value.ToString()); }
                    if (CheckIDFormat(row.Cells["dgvGroupEpcClass"].Value.ToString()) == Hex)
                    { ClassId = Convert.ToUInt16(row.Cells["dgvGroupEpcClass"].Value.ToString(), Hex); }
                    else
                    { ClassId = Convert.ToUInt16(row.Cells["dgvGroupEpcClass"].Value.ToString()); }
                    if (CheckIDFormat(row.Cells["dgvGroupEpcInstance"].Value.ToString()) == Hex)
                    { InstanceId = Convert.ToUInt16(row.Cells["dgvGroupEpcInstance"].Value.ToString(), Hex); }
                    else
                    { InstanceId = Convert.ToUInt16(row.Cells["dgvGroupEpcInstance"].Value.ToString()); }
                    tbDataByte = row.Cells["dgvGroupEpcDataByte"].Value.ToString();
                    if (tbDataByte != "")
                    {
                        // An empty result from ProcessData ends the run at this row: the controls
                        // are re-enabled through pbGroupStop_Click and no later row is sent.
                        string prcData = ProcessData(tbDataByte);
                        if (prcData == "")
                        {
                            pbGroupStop_Click(this, EventArgs.Empty);
                            return;
                        }
                        // HexStr2ByteArr fills Data and sets DataLen; a blank data cell sends a
                        // zero-length payload.
                        dataConverter.HexStr2ByteArr(prcData, ref Data, ref DataLen);
                    }
                    else
                        DataLen = 0;

                    Console.WriteLine(string.Format("MasterNo({0}), DesMACId({1}), ServiceId({2}), ClassId({3}), InstanceId({4}), Data({5}), DataLen({6})", MasterId, DestMACId, ServiceId, ClassId, InstanceId, BitConverter.ToString(Data), DataLen));

                    // The send blocks the UI thread until the reply or error. ResultDataLen is
                    // passed by ref and receives the reply length in ResultData.
                    uint iRet = dnmApi.DNMAPI_HandleSendExplicit(MasterId, DestMACId, ServiceId, ClassId, InstanceId, DataLen, Data, ref ResultDataLen, ResultData);

                    if (iRet != 0)
                    {
                        string errMsg = dnmApi.DNMAPI_GetErrorMSG(iRet);
                        row.Cells["dgvGroupEpcResult"].Value = "Error HandleSendExplicit: " + errMsg;
                        // ListIndex still advances on error so it keeps matching the row position;
                        // the failed row keeps its null entry. The delay for that row is skipped
                        // by continue.
                        ListIndex++;
                        continue;
                    }
                    else
                    {
                        lock (LockGroupEpcResultList)
                        {
                            GroupEpcMsgResultDataLenList[ListIndex] = ResultDataLen;
                            if (ResultDataLen == 0)
                            {
                                // A successful empty reply is stored as a zero-length array, which
                                // the format handler treats like a missing reply.
                                GroupEpcMsgResultDataList[ListIndex] = new byte[0];
                            }
                            else
                            {
                                // A copy is stored because ResultData is cleared and reused for
                                // the next row. The copy has all 512 bytes; the stored length
                                // tells how many are valid.
                                byte[] buffer = new byte[ResultData.Length];
                                Array.Copy(ResultData, buffer, ResultData.Length);
                                GroupEpcMsgResultDataList[ListIndex] = buffer;
                            }
                            ListIndex++;
                        }

                        if (ResultDataLen == 0)
                        {
                            // A dash marks a successful reply with no data, as opposed to an error
                            // message or a blank row that was not sent.
                            row.Cells["dgvGroupEpcResult"].Value = "-";
                        }
                        else
                        {
                            string tempStr = "";
                            if (ResultFormat == "ASCII")
                            {
                                string tempDataByte = dataConverter.ByteArr2Str(ResultData, ResultDataLen);
                                row.Cells["dgvGroupEpcResult"].Value = tempDataByte;
                            }
                            else if (ResultFormat == "BYTE")
                            {
                                // Each byte is shown in hex without zero padding, so bytes 0x0A
                                // and 0x01 become "[0xA] [0x1] ".
                                for (int i = 0; i < ResultDataLen; i++)
                                {
                                    int temp = Convert.ToInt32(ResultData[i]);
                                    String HexTemp = temp.ToString("X");
                                    tempStr += String.Format("[0x{0}] ", HexTemp);
                                }

                                row.Cells["dgvGroupEpcResult"].Value = tempStr;
                            }
                            else if (ResultFormat == "WORD")
                            {
                                // Only whole 16-bit words are shown: a 5-byte reply gives 5 / 2 =
                                // 2 values, and its last byte is not displayed.
                                ushort[] tempUshortResult = new ushort[ResultDataLen / 2];
                                tempUshortResult = dataConverter.ConvertToUint16Array(ResultData);
                                for (int i = 0; i < ResultDataLen / 2; i++)
                                {
                                    int temp = Convert.ToInt32(tempUshortResult[i]);
                                    string HexTemp = temp.ToString("X");
                                    tempStr += string.Format("[0x{0}] ", HexTemp);
                                }

                                row.Cells["dgvGroupEpcResult"].Value = tempStr;
                            }
                            else if (ResultFormat == "DWORD")
                            {
                                // Only whole 32-bit values are shown: a 6-byte reply gives 6 / 4 =
                                // 1 value.
                                uint[] tempUintResult = new uint[ResultDataLen / 4];
                                tempUintResult = dataConverter.ConvertToUInt32Array(ResultData);
                                for (int i = 0; i < ResultDataLen / 4; i++)
                                {
                                    string HexTemp = tempUintResult[i].ToString("X");
                                    tempStr += string.Format("[0x{0}] ", HexTemp);
                                }

                                row.Cells["dgvGroupEpcResult"].Value = tempStr;
                            }
                        }

                        // The delay runs in 30 ms steps and rounds up, so a 100 ms delay waits 4
                        // steps, about 120 ms. Each await lets the UI process the stop button.
                        long iDelay = Delayms;
                        while (iDelay > 0)
                        {
                            await DelayAsync(30);
                            iDelay -= 30;
                            // 防呆
                            if (IsStopGroupEpcMsgPress == true)
                            { return; }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The user is told why the run ended; the row where it stopped has no result.
                Console.WriteLine("Error pbGroupStart_Click: " + ex.Message);
                MessageBox.Show("Error pbGroupStart_Click: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after the last row, after a stop seen at the top of the loop, or after an
            // exception, so the controls are always re-enabled on these paths.
            pbGroupStop_Click(this, EventArgs.Empty);
        }

        //改變群組設定回傳值得格式顯示
        void ChangeGroupExplicitMsgResultFormat()
        {
            string tempFormat = "";
            // The result format is taken from whichever radio button in the group is checked when
            // this runs.
            foreach (Control ctl in gbSendGroupEpcMsgFormat.Controls)
            {
                RadioButton radio_Format = ctl as RadioButton;
                if (radio_Format != null && radio_Format.Checked)
                {
                    tempFormat = radio_Format.Text;
                }
            }

            int ChangeIndex = 0;

            try
            {
                foreach (DataGridViewRow row in dgvGroupEpc.Rows)
                {
                    byte[] ResultData = null;
                    ushort ResultDataLen = 0;

                    // row.Index is used to read the stored reply, which relies on the result lists
                    // having one entry per grid row in the same order. A shorter list throws, and
                    // the exception is caught below.
                    ChangeIndex = row.Index;
                    lock (LockGroupEpcResultList)
                    {
                        ResultData = GroupEpcMsgResultDataList[ChangeIndex];
                        ResultDataLen = GroupEpcMsgResultDataLenList[ChangeIndex];
                    }
                    string tempStr = "";
                    // Rows with no stored reply, or an empty one, keep their current text, such as
                    // an error message or a dash.
                    if (ResultDataLen != 0 && ResultData != null)
                    {
                        if (tempFormat == "ASCII")
                        {
                            // Conversions here match the start handler, so switching format
                            // redraws the same bytes without sending again.
                            string tempDataByte = dataConverter.ByteArr2Str(ResultData, ResultDataLen);
                            row.Cells["dgvGroupEpcResult"].Value = tempDataByte;
                        }
                        else if (tempFormat == "BYTE")
                        {
                            for (int i = 0; i < ResultDataLen; i++)
                            {
                                int temp = Convert.ToInt32(ResultData[i]);
                                String HexTemp = temp.ToString("X");
                                tempStr += String.Format("[0x{0}] ", HexTemp);
                            }

                            row.Cells["dgvGroupEpcResult"].Value = tempStr;
                        }
                        else if (tempFormat == "WORD")
                        {
                            // As in the start handler, a trailing byte that does not fill a whole
                            // word is not shown.
                            ushort[] tempUshortResult = new ushort[ResultDataLen / 2];
                            tempUshortResult = dataConverter.ConvertToUint16Array(ResultData);
                            for (int i = 0; i < ResultDataLen / 2; i++)
                            {
                                int temp = Convert.ToInt32(tempUshortResult[i]);
                                string HexTemp = temp.ToString("X");
                                tempStr += string.Format("[0x{0}] ", HexTemp);
                            }

                            row.Cells["dgvGroupEpcResult"].Value = tempStr;
                        }
                        else if (tempFormat == "DWORD")
                        {
                            uint[] tempUintResult = new uint[ResultDataLen / 4];
                            tempUintResult = dataConverter.ConvertToUInt32Array(ResultData);
                            for (int i = 0; i < ResultDataLen / 4; i++)
                            {
                                string HexTemp = tempUintResult[i].ToString("X");
                                tempStr += string.Format("[0x{0}] ", HexTemp);
                            }

                            row.Cells["dgvGroupEpcResult"].Value = tempStr;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ChangeGroupExplicitMsgResultFormat: " + ex.ToString());
            }
        }

        //群組設定停止按鈕
        private void pbGroupStop_Click(object sender, EventArgs e)
        {
            // Setting the flag first lets a running start loop stop at its next check. This
            // handler is also called by the start handler itself when a run ends.
            IsStopGroupEpcMsgPress = true;
            try
            {
                //將當初disable的部分重新開啟
                // pbGroupStart
                pbGroupExport.Enabled = true;
                pbGroupImport.Enabled = true;
                pbGroupStart.Enabled = true;
                // pbGroupTab
                pbGroupAdd.Enabled = true;
                pbGroupDelete.Enabled = true;
                pbGroupMoveRowUp.Enabled = true;
                pbGroupMoveRowDown.Enabled = true;
                // gbSendGroupEpcMsgFormat
                gbSendGroupEpcMsgFormat.Enabled = true;
                // pbGroupModify
                pbGroupEpcModify.Enabled = true;
                // menuStrip
                searchModuleToolStripMenuItem.Enabled = true;
                toolStripDropDownButtonEdit.Enabled = true;
                tsbResetFirmware.Enabled = true;
                tsbSearchAllDevices.Enabled = true;
                tsbDebugDevice.Enabled = true;
                tsbAddNewDevice.Enabled = true;
                tsbClearAllConfig.Enabled = true;
                tsbStartAllDevices.Enabled = true;
                tsbStopAllDevices.Enabled = true;
                tsbExportFromEeprom.Enabled = true;
                tsbImportToEeprom.Enabled = true;
                tsbUpdateNewFirmware.Enabled = true;
                // Clearing the working flag lets selection load rows into the edit controls again.
                IsGroupEpcMsgWorking = false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error pbGroupStop_Click: " + ex.Message);
            }
        }

        //改變群組設定回傳值得格式顯示
        private void rdbGroupASCIIFormat_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button being unchecked and the one being checked;
            // the Checked test makes the redraw run once per change.
            if (rdbGroupASCIIFormat.Checked)
                ChangeGroupExplicitMsgResultFormat();
        }

        private void rdbGroupBYTEFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGroupBYTEFormat.Checked)
                ChangeGroupExplicitMsgResultFormat();
        }

        private void rdbGroupWORDFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGroupWORDFormat.Checked)
                ChangeGroupExplicitMsgResultFormat();
        }

        private void rdbGroupDWORDFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGroupDWORDFormat.Checked)
                ChangeGroupExplicitMsgResultFormat();
        }

        // 群組模式指令的物件點擊事件
        private void dgvGroupEpc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 檢查是否點擊了行標題（通常行索引為-1）
            if (e.RowIndex >= 0)
            {
                int columnIndex = e.ColumnIndex;
            }
        }

        // 群組模式指令的點擊事件
        private void dgvGroupEpc_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection, as after ClearSelection, is ignored.
            if (dgvGroupEpc.SelectedCells.Count == 0 && dgvGroupEpc.SelectedRows.Count == 0)
            {
                // No cell or row is selected, do nothing
                return;
            }

            if (IsGroupEpcMsgWorking)
            {
                dgvGroupEpc.ClearSelection();
                return;
            }

            if (dgvGroupEpc.SelectedCells.Count > 0)
            {
                // Handle the case when a cell is selected
                int SelectedIndex = dgvGroupEpc.SelectedCells[0].RowIndex;
                // Mono selects the first row while adding it, before its cells are filled.
                if (SelectedIndex < 0 || dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupEpcSlaveID"].Value == null)
                {
                    return;
                }

                // 更新編輯中的索引和資料
                GroupEpcEditingAttrRowIndex = SelectedIndex;
                // The slave ID value is used directly as the combo box index, so an ID of 5
                // selects item 5. This relies on the items being listed in ID order starting at 0.
                cbxGroupEpcSlaveID.SelectedIndex = Convert.ToInt32(dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupEpcSlaveID"].Value.ToString());
                // The raw cell text is copied, so hex IDs keep their original spelling for the
                // next modify.
                tbGroupEpcServiceID.Text = dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupEpcService"].Value.ToString();
                tbGroupEpcClassID.Text = dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupEpcClass"].Value.ToString();
                tbGroupEpcInstanceID.Text = dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupEpcInstance"].Value.ToString();
                tbGroupEpcDataByte.Text = dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupEpcDataByte"].Value.ToString();
                tbGroupDelay.Text = dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupDelay"].Value.ToString();
                tbGroupEpcDescription.Text = dgvGroupEpc.Rows[SelectedIndex].Cells["dgvGroupEpcDescription"].Value.ToString();
            }
        }

        // 修改群組模式指令的紀錄
        private void pbGroupEpcModify_Click(object sender, EventArgs e)
        {
            // 宣告變數區
            const ushort AllDecimal = (ushort)ENUM_ID_FORMAT.ENUM_ID_DECIMAL;
            const ushort AllHexadecimal = (ushort)ENUM_ID_FORMAT.ENUM_ID_HEXADECIMAL;
            byte DesMACId_num;

            byte[] Data = new byte[512];
            string tbDataByte;
            ushort DataLen = 0;
            uint Delayms = 0;
            // 宣告變數區

            if (dgvGroupEpc.SelectedCells.Count <= 0)
            {
                return;
            }
            // The selected row is the one written: under Mono a move or a delete selects a row
            // without raising SelectionChanged.
            GroupEpcEditingAttrRowIndex = dgvGroupEpc.SelectedCells[0].RowIndex;
            try
            {
                // 讀取控制項之內容區
                ushort IDFormat = 0;
                DesMACId_num = Convert.ToByte(cbxGroupEpcSlaveID.Text);
                string ServiceId_num = tbGroupEpcServiceID.Text;
                string ClassId_str = tbGroupEpcClassID.Text;
                string InstanceId_num = tbGroupEpcInstanceID.Text;
                string Description_str = tbGroupEpcDescription.Text;
                // 判斷設定值的格式是否OK
                IDFormat = (ushort)(CheckIDFormat(ServiceId_num) | CheckIDFormat(ClassId_str) | CheckIDFormat(InstanceId_num));
                if (IDFormat != AllDecimal && IDFormat != AllHexadecimal)
                {
                    MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The trimmed text is validated here but stored as text; bytes are parsed again by
                // the start handler when it sends.
                tbDataByte = tbGroupEpcDataByte.Text.Trim();
                if (tbDataByte != "")
                {
                    IDFormat = CheckDataFormat(tbDataByte);
                    // Data bytes must be in the format coded AllHexadecimal. Any other result
                    // returns without a message.
                    if (IDFormat != AllHexadecimal)
                    {
                        return;
                    }
                    string prcData = ProcessData(tbDataByte);
                    if (prcData == "")
                        return;
                    // Conversion into Data only checks that the hex text is usable; the parsed
                    // bytes are discarded.
                    if (!dataConverter.HexStr2ByteArr(prcData, ref Data, ref DataLen))
                    {
                        return;
                    }
                }

                // A blank delay is accepted and written back as "0", since Delayms keeps its
                // initial 0.
                if (tbGroupDelay.Text != "" && !uint.TryParse(tbGroupDelay.Text, out Delayms))
                {
                    MessageBox.Show("Please enter valid Delayms", "Delayms error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // 讀取控制項之內容區

                // 寫入到表格指定的行中
                dgvGroupEpc.Rows[GroupEpcEditingAttrRowIndex].Cells["dgvGroupEpcSlaveID"].Value = DesMACId_num;
                dgvGroupEpc.Rows[GroupEpcEditingAttrRowIndex].Cells["dgvGroupEpcService"].Value = ServiceId_num;
                dgvGroupEpc.Rows[GroupEpcEditingAttrRowIndex].Cells["dgvGroupEpcClass"].Value = ClassId_str;
                dgvGroupEpc.Rows[GroupEpcEditingAttrRowIndex].Cells["dgvGroupEpcInstance"].Value = InstanceId_num;
                dgvGroupEpc.Rows[GroupEpcEditingAttrRowIndex].Cells["dgvGroupEpcDataByte"].Value = tbDataByte;
                dgvGroupEpc.Rows[GroupEpcEditingAttrRowIndex].Cells["dgvGroupDelay"].Value = Delayms.ToString();
                dgvGroupEpc.Rows[GroupEpcEditingAttrRowIndex].Cells["dgvGroupEpcDescription"].Value = Description_str;
            }
            catch (Exception ex)
            {
                // Failures such as a non-numeric slave ID go only to the console, and the grid is
                // unchanged.
                Console.WriteLine("Error pbGroupEpcModify_Click: " + ex.ToString());
            }
        }

        // 新增 Task
        private void tsbTaskHelperAdd_Click(object sender, EventArgs e)
        {
            // The task menu is created and subscribed once and then reused, so TaskConfirmed is
            // never attached twice.
            if (_TaskMenu == null)
            {
                _TaskMenu = new TaskMenu();
                _TaskMenu.TaskConfirmed += TaskMenu_TaskConfirmed;
            }
            // Show is non-modal, so the form stays usable while the menu is open.
            _TaskMenu.Show();
            _TaskMenu.BringToFront();
        }

        // Task 新增或修改 Routine
        private void tsbTaskHelperAddRoutine_Click(object sender, EventArgs e)
        {
            // An instance that still exists and is not disposed is brought forward instead of
            // opening a second one.
            if (_TaskRoutine != null)
            {
                if (!_TaskRoutine.IsDisposed)
                {
                    _TaskRoutine.Focus();
                    return; // 如果 _TaskRoutine 已經存在且不是已被處置的狀態，則直接返回不再創建新的實例直接啟用並拉到前面
                }

                _TaskRoutine = null;
                // 如果 _TaskRoutine 已經存在但已被處置（IsDisposed 為真），則將其設為 null，以便後面創建新的實例
            }
            _TaskRoutine = new TaskRoutine();

            // 初始化編輯模式資訊
            _TaskRoutine.SetEditInfo("", -1, 1, 0, -1);
            
            // The handler is attached before the modal dialog opens, because the dialog raises
            // RoutineConfirmed while it is still shown.
            _TaskRoutine.RoutineConfirmed += TaskRoutine_RoutineConfirmed;
            // 模態對話框; disposed once closed, as the EPR dialog is.
            using (_TaskRoutine)
                _TaskRoutine.ShowDialog(this);

            // 如果對話框被取消或關閉，確保將引用設為 null
            if (_TaskRoutine != null)
            {
                _TaskRoutine.RoutineConfirmed -= TaskRoutine_RoutineConfirmed;
                _TaskRoutine = null;
            }
        }


        // 接收 TaskRoutine 的確認事件
        private void TaskRoutine_RoutineConfirmed(object sender, EventArgs e)
        {
            if (_TaskRoutine == null)
                return;

            int targetRowIndex = -1;
            // Mode 0 adds a new routine row, and mode 1 edits the row at EditingRowIndex.
            var mode = _TaskRoutine.Mode;
            try
            {
                // 依模式決定要更新的列索引
                if (mode == 0)
                {
                    // 新增模式：新增一列到 Tasklist
                    int newRowIndex = dgvTask.Rows.Add();
                    DataGridViewRow dgvTaskRow = dgvTask.Rows[newRowIndex];
                    targetRowIndex = newRowIndex;

                    // The index column is 1-based: the first row added gets 1.
                    dgvTaskRow.Cells["dgvColumnTaskIndex"].Value = newRowIndex + 1;
                    dgvTaskRow.Cells["dgvColumnTask"].Value = "99:Routine";
                    dgvTaskRow.Cells["dgvColumnDescription"].Value = _TaskRoutine.RoutineDescription;
                    // Both the routine count and the current routine count start at the loop
                    // count.
                    dgvTaskRow.Cells["dgvColumnRoutine"].Value = _TaskRoutine.LoopCount.ToString();
                    dgvTaskRow.Cells["dgvColumnCurrentRoutine"].Value = _TaskRoutine.LoopCount.ToString();
                    dgvTaskRow.Cells["dgvColumnRoutineRowIndex"].Value = _TaskRoutine.Routine_RowIndex.ToString();

                    MessageBox.Show("Add Routine Success", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (mode == 1)
                {
                    // 修改模式：以 EditingIndex 找到要修改的原列
                    DataGridViewRow editingRow = dgvTask.Rows[_TaskRoutine.EditingRowIndex];
                    targetRowIndex = _TaskRoutine.EditingRowIndex;

                    editingRow.Cells["dgvColumnDescription"].Value = _TaskRoutine.RoutineDescription;
                    editingRow.Cells["dgvColumnRoutine"].Value = _TaskRoutine.LoopCount.ToString();
                    editingRow.Cells["dgvColumnCurrentRoutine"].Value = _TaskRoutine.LoopCount.ToString();
                    editingRow.Cells["dgvColumnRoutineRowIndex"].Value = _TaskRoutine.Routine_RowIndex.ToString();
                    // The grid's cell-click handler is run for column 0 of the edited row, as if
                    // the user had clicked it.
                    dgvTask_CellClick(dgvTask, new DataGridViewCellEventArgs(0, targetRowIndex));

                    MessageBox.Show("Edit Routine Success", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(string.Format("Unhandled mode: {0}", _TaskRoutine.Mode), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The return still runs the finally block, so the dialog is always detached,
                // closed and cleared after a confirm.
                return;

            }
            catch (Exception ex)
            {
                // 捕獲並顯示其他可能的異常
                MessageBox.Show("TaskRoutine_RoutineConfirmed Error:\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _TaskRoutine.RoutineConfirmed -= TaskRoutine_RoutineConfirmed;
                // Closing from inside the event ends the modal ShowDialog call in
                // tsbTaskHelperAddRoutine_Click.
                _TaskRoutine.Close();
                _TaskRoutine = null;
            }
        }

        // 向上移動 Task
        private void tsbTaskHelperUpper_Click(object sender, EventArgs e)
        {
            // Only the row of the first selected cell is moved.
            if (dgvTask.SelectedCells.Count > 0)
            {
                // 取得使用者當前所選取欄位的行索引
                int selectedRowIndex = dgvTask.SelectedCells[0].RowIndex;
                // 檢查該行是否已經是 Grid 的最上方，若此行接近行索引 0 則提示使用者並返回。
                if (selectedRowIndex <= 0)
                {
                    MessageBox.Show("This row is already at the top.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Moving swaps cell values rather than row objects, so both rows keep their
                // position in the grid and only their contents change.
                DataGridViewRow dgvTaskRow = dgvTask.Rows[selectedRowIndex];
                DataGridViewRow dgvTaskRowAbove = dgvTask.Rows[selectedRowIndex - 1];
                // 依次交換「每一個欄位」的值，使得該行資料上移一位。
                for (int i = 0; i < dgvTask.Columns.Count; i++)
                {
                    object temp = dgvTaskRow.Cells[i].Value;
                    dgvTaskRow.Cells[i].Value = dgvTaskRowAbove.Cells[i].Value;
                    dgvTaskRowAbove.Cells[i].Value = temp;
                }

                // 移動後，更新所有行（或至少受影響的行）的 Index 欄位，確保顯示正確順序
                for (int i = 0; i < dgvTask.Rows.Count; i++)
                {
                    // The swap also swapped the index values, so every row is renumbered 1-based
                    // by position.
                    dgvTask.Rows[i].Cells["dgvColumnTaskIndex"].Value = (i + 1).ToString();
                }

                // 清除目前所有已選取的儲存格或行，確保 UI 狀態正確。
                dgvTask.ClearSelection();
                // （可根需求設定新的選取列）
                dgvTask.Rows[selectedRowIndex - 1].Selected = true;

                // Routine rows hold a row index in dgvColumnRoutineRowIndex that the move does not
                // rewrite, so the user is warned when any routine is present.
                if (HasTaskRoutine())
                {
                    AddStatusMsg(1, "Index change detected. Please check if the current Routine needs adjustment. (This warning message will disappear after Start)");
                }
            }
            else
            {
                MessageBox.Show("Please select a row to move.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // 刪除 Task
        private void tsbTaskHelperDelete_Click(object sender, EventArgs e)
        {
            if (dgvTask.SelectedCells.Count > 0)
            {
                // 取得所有被選取的不同行索引
                var selectedRowIndices = dgvTask.SelectedCells
                    // 轉換為通用 IEnumerable
                    .Cast<DataGridViewCell>()
                    // 取得每個儲存格所在的行索引
                    .Select(cell => cell.RowIndex)
                    // 比較所有所選儲存格是否屬於「同一行」
                    .Distinct()
                    // 依行索引由大到小排序
                    .OrderByDescending(rowIndex => rowIndex)
                    .ToList();

                // Cells from more than one row are refused rather than deleting several rows.
                if (selectedRowIndices.Count > 1)
                {
                    MessageBox.Show("Please select only one row at a time!", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 刪除邏輯
                foreach (DataGridViewCell cell in dgvTask.SelectedCells)
                {
                    // The first selected cell with a valid row index decides which row is removed;
                    // after that the loop stops.
                    if (cell.RowIndex >= 0)
                    {
                        dgvTask.Rows.RemoveAt(cell.RowIndex);
                        break;
                    }
                }

                for (int i = 0; i < dgvTask.Rows.Count; i++)
                {
                    // Rows below the deleted one shift up, so all index values are rewritten to
                    // match their new 1-based positions.
                    dgvTask.Rows[i].Cells["dgvColumnTaskIndex"].Value = (i + 1).ToString();
                }

                // UpdateTaskInfo is called after the renumbering, so it sees the final row order.
                UpdateTaskInfo();

                if (HasTaskRoutine())
                {
                    // As with a move, stored routine row indexes are not adjusted, so the same
                    // warning is shown.
                    AddStatusMsg(1, "Index change detected. Please check if the current Routine needs adjustment. (This warning message will disappear after Start)");
                }
            }
            else
            {
                MessageBox.Show("Please select a row to delete.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
