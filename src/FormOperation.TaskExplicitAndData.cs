/*
 * Runs one explicit-message task row against a device and keeps the task grid, its log file and
 * its CSV copies in step. HandleTask_Explicit reads the row's request and verification settings
 * from dgvTask on the UI thread and turns the hex data text into a fixed-length byte buffer. It
 * then sends the message through dnmApi and checks the reply by exact ASCII match or by numeric
 * conversion and an inclusive range, writing results back with UpdateTaskExplicitData. Every step
 * is logged through AddTaskProgress, which appends under a lock to a temporary file that the
 * export handler later copies and extends with the status grid and totals. The remaining handlers
 * pause, resume, stop or reset a run, and import, export or restore the task grid as CSV using the
 * quoting rules in EscapeCsvValue and ParseCsvLine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GarroLor.Properties;


namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Handle Explicit operations
        /// </summary>
        /// <param name="DeviceNo"></param>
        /// <param name="TaskRowIndex"></param>
        /// <returns></returns>
        private bool HandleTask_Explicit(byte DeviceNo, int TaskRowIndex)
        {
            // Return code from the SDK send call; only zero (UInt32.MinValue) counts as success in
            // Step 6.
            uint result;
            byte MACID = 0;
            byte ServiceID = 0;
            ushort ClassID = 0;
            ushort InstanceID = 0;
            ushort DataLen = 0;
            int VerifyMethod = 0;
            int DataFormat = 0;
            int StartByte = 0;
            int StartBit = 0;
            ushort responseLen = 0;

            // Fixed 512-byte reply buffer handed to the SDK, which reports how many of its bytes
            // are valid through responseLen.
            byte[] responseData = new byte[512];
            string explicitCompareString = "";
            int explicitAsciiStartByte = 0;
            int explicitAsciiLength = 0;
            double VerifyRangeMin = 0;
            double VerifyRangeMax = 0;
            double ConvertedValue = 0;
            // Created to CheckExplicitDataValue and addStatusMsg
            bool IsSuccess = false;
            // ConvertError and DataStr are filled through ref by HandleIOValueConvert, so they
            // only carry meaning when VerifyMethod is 2 to 9.
            string ConvertError = "";
            string DataStr = "";

            // ***** Step 1: Fetch parameters *****
            dgvTask.Invoke((MethodInvoker)(() =>
            {
                // Every cell read below must happen inside Invoke because the grid belongs to the
                // UI thread. If the row index is out of range or is the new-row placeholder, all
                // the settings keep their zero defaults, so VerifyMethod 0 (no check) and DataLen
                // 0 follow.
                if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                {
                    //MACID
                    var valueMACID = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitMACID"].Value;
                    // A cell that is empty, non-numeric or out of range for the target type leaves
                    // the default 0; for example "300" fails byte.TryParse and MACID stays 0.
                    if (valueMACID != null && byte.TryParse(valueMACID.ToString(), out byte parsedMACID))
                    {
                        MACID = parsedMACID;
                    }
                    //ServiceID
                    var valueServiceID = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitService"].Value;
                    if (valueServiceID != null && byte.TryParse(valueServiceID.ToString(), out byte parsedServiceID))
                    {
                        ServiceID = parsedServiceID;
                    }
                    //ClassID
                    var valueClassID = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitClass"].Value;
                    if (valueClassID != null && ushort.TryParse(valueClassID.ToString(), out ushort parsedClassID))
                    {
                        ClassID = parsedClassID;
                    }
                    //InstanceID
                    var valueInstanceID = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitInstance"].Value;
                    if (valueInstanceID != null && ushort.TryParse(valueInstanceID.ToString(), out ushort parsedInstanceID))
                    {
                        InstanceID = parsedInstanceID;
                    }
                    //DataLen
                    var valueDataLen = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitDataLength"].Value;
                    if (valueDataLen != null && ushort.TryParse(valueDataLen.ToString(), out ushort parsedDataLen))
                    {
                        DataLen = parsedDataLen;
                    }
                    //VerifyMethod
                    var valueVerifyMethod = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyMethod"].Value;
                    // VerifyMethod chooses the branch in Step 2 and the case in Step 7: 0 means no
                    // check, 1 means ASCII compare, and 2 to 9 mean numeric conversion with a
                    // range check.
                    if (valueVerifyMethod != null && int.TryParse(valueVerifyMethod.ToString(), out int parsedVerifyMethod))
                    {
                        VerifyMethod = parsedVerifyMethod;
                    }
                }
            }));

            // *****Step 2: Fetch Explicit Verification Conditions*****
            if (VerifyMethod == 1) // ASCII
            {
                // The ASCII settings are read only when VerifyMethod is 1. Start byte and length
                // pick the slice of the reply that is compared with the expected string.
                dgvTask.Invoke((MethodInvoker)(() =>
                {
                    //Explicit Verify Start Byte
                    var valueExplicitAsciiStartByte = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyASCIIStartByte"].Value;
                    // Start byte and length that cannot be parsed stay 0, so an empty length cell
                    // gives a zero-length segment to compare.
                    if (valueExplicitAsciiStartByte != null && int.TryParse(valueExplicitAsciiStartByte.ToString(), out int parsedExplicitAsciiStartByte))
                    {
                        explicitAsciiStartByte = parsedExplicitAsciiStartByte;
                    }

                    //Explicit Verify Data Length
                    var valueExplicitAsciiLength = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyASCIILength"].Value;
                    if (valueExplicitAsciiLength != null && int.TryParse(valueExplicitAsciiLength.ToString(), out int parsedExplicitAsciiLength))
                    {
                        explicitAsciiLength = parsedExplicitAsciiLength;
                    }

                    //Explicit Verify Compare String
                    if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                    {
                        // A null compare cell becomes an empty string, so the ordinal comparison
                        // in Step 7 still has a value to test.
                        explicitCompareString = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyASCII"].Value?.ToString() ?? string.Empty;
                    }
                }));
            }
            else if (VerifyMethod >= 2) // Other
            {
                // The numeric settings are read for every VerifyMethod of 2 or more. The range
                // bounds default to 0, so if both are left blank only a converted value of exactly
                // 0 passes.
                dgvTask.Invoke((MethodInvoker)(() =>
                {
                    if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                    {
                        //Read Data Model
                        var valueDataFormat = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherDataFormat"].Value;
                        if (valueDataFormat != null && int.TryParse(valueDataFormat.ToString(), out int parsedDataFormat))
                        {
                            DataFormat = parsedDataFormat;
                        }
                        //Start Byte
                        var valueStartByte = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherStartByte"].Value;
                        if (valueStartByte != null && int.TryParse(valueStartByte.ToString(), out int parsedStartByte))
                        {
                            StartByte = parsedStartByte;
                        }
                        //Start Bit
                        var valueStartBit = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherStartBit"].Value;
                        if (valueStartBit != null && int.TryParse(valueStartBit.ToString(), out int parsedStartBit))
                        {
                            StartBit = parsedStartBit;
                        }
                        //Range Min
                        var valueRangeMin = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherRangeMin"].Value;
                        // Range bounds go through double.TryParse with the current culture, so
                        // decimal values such as "1.5" are accepted.
                        if (valueRangeMin != null && double.TryParse(valueRangeMin.ToString(), out double parsedRangeMin))
                        {
                            VerifyRangeMin = parsedRangeMin;
                        }
                        //Range Max
                        var valueRangeMax = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherRangeMax"].Value;
                        if (valueRangeMax != null && double.TryParse(valueRangeMax.ToString(), out double parsedRangeMax))
                        {
                            VerifyRangeMax = parsedRangeMax;
                        }
                    }
                }));
            }

            // ***** Step 3: Convert Explicit Data to byte array *****
            byte[] data = new byte[DataLen];
            // Stays empty when the data cell is null, which later sends DataLen zero bytes.
            string hexString = string.Empty;
            dgvTask.Invoke((MethodInvoker)(() =>
            {
                //Explicit Data
                var valueData = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitData"].Value;
                if (valueData != null)
                {
                    // Every "0x" and every space is removed before decoding, so "0x01 0x02"
                    // becomes "0102".
                    hexString = valueData.ToString().Replace("0x", "").Replace(" ", "");
                }
            }));

            // ***** Step 4: Check Data Format and Length *****
            if (hexString.Length % 2 != 0)
            {
                // An odd digit count gets a leading zero, so "ABC" becomes "0ABC" and decodes to
                // 0x0A 0xBC.
                hexString = "0" + hexString;
            }

            // The decoded length may not exceed the DataLen column. For example, DataLen 4 with
            // "0102030405" gives 5 bytes and fails. Shorter data leaves the trailing bytes of data
            // at zero, and all DataLen bytes are still sent.
            int updateDataLength = hexString.Length / 2;
            if (updateDataLength > DataLen)
            {
                AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Explicit Data length limit (max {DataLen} bytes)");
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Error: Explicit Data exceeds Data length limit (max {DataLen} bytes)");
                return false;    // HandleExplicit failed
            }

            //Convert to byte array
            for (int i = 0; i < updateDataLength; i++)
            {
                try
                {
                    // Convert.ToByte with base 16 throws on a pair such as "GZ"; the catch turns
                    // that into a row error and a false result.
                    data[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                }
                catch
                {
                    AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Explicit Data format error (invalid hexadecimal string)");
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Error: Explicit Data format error (invalid hexadecimal string)");
                    return false;    // HandleExplicit failed
                }
            }

            // Logs the exact request, with IDs in hex and the payload as dash-separated hex,
            // before the SDK call.
            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Info: MACID: {MACID} ServiceID: 0x{ServiceID.ToString("X")} ClassID: 0x{ClassID.ToString("X")} InstanceID: 0x{InstanceID.ToString("X")} DataLen: {DataLen} Data: {BitConverter.ToString(data)}");

            // ***** Step 5: Call SDK explicit function *****
            result = dnmApi.DNMAPI_HandleSendExplicit(DeviceNo, MACID, ServiceID, ClassID, InstanceID, DataLen, data, ref responseLen, responseData);

            // ***** Step 6: Check Explicit Response Condition *****
            if (result != UInt32.MinValue)
            {
                // Fail
                string errorMsg = dnmApi.DNMAPI_GetErrorMSG(result);
                // The SDK converts its own error code to text for both the status grid and the
                // log.
                AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error DNMAPI_HandleSendExplicit: {errorMsg}");
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Error: DNMAPI_HandleSendExplicit - {errorMsg}");
                return false;    // HandleExplicit failed
            }
            else
            {
                // Success
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Success: DNMAPI_HandleSendExplicit, Length: {responseLen} bytes, Data: {dataConverter.HexByteArr2Str(responseData, responseLen)}");
            }

            // ***** Step 7: Verify Explicit Response Data *****
            switch (VerifyMethod)
            {
                case 0: // None
                    // With no verification, the whole valid reply is shown as dash-separated hex
                    // and the converted-value cell is cleared.
                    UpdateTaskExplicitData(TaskRowIndex, BitConverter.ToString(responseData, 0, responseLen), "");
                    break;
                case 1: // ASCII
                    // An empty reply fails the ASCII check at once and clears the converted-value
                    // cell, so an older value is not left showing.
                    if (responseLen == 0)
                    {
                        dgvTask.Invoke((MethodInvoker)(() => dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherConvertedValue"].Value = ""));
                        AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error Explicit Response Data Length is 0.");
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit()-ASCII, Error: Explicit Response Data Length is 0.");
                        return false;    // HandleExplicit failed
                    }

                    byte[] responseASCIIData = new byte[explicitAsciiLength];
                    // The slice is taken from the full reply buffer by start byte and length, not
                    // limited to responseLen.
                    responseASCIIData = dataConverter.ExtractSegment(responseData, explicitAsciiStartByte, explicitAsciiLength);
                    string explicitExpectedValue = dataConverter.ByteArr2Str(responseASCIIData, (uint)responseASCIIData.Length);

                    // The task runs on its own thread; the cell is written on the UI thread.
                    dgvTask.Invoke((MethodInvoker)(() => dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherConvertedValue"].Value = explicitExpectedValue));

                    // Ordinal comparison is exact and case-sensitive: "OK" does not match "ok",
                    // and trailing characters in the slice also cause a mismatch.
                    if (!string.Equals(explicitExpectedValue, explicitCompareString, StringComparison.Ordinal))
                    {
                        AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error Explicit Response Data is not match. Expected: {explicitCompareString}, Actual: {explicitExpectedValue}");
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit()-ASCII, Error: Explicit Response Data is not match. Expected: {explicitCompareString}, Actual: {explicitExpectedValue}");
                        return false;    // HandleExplicit failed
                    }
                    else
                    {
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit()-ASCII, Data is match. Expected: {explicitCompareString}, Actual: {explicitExpectedValue}");
                    }

                    // On a match the raw cell shows only the compared slice in hex, and the value
                    // cell shows its text.
                    UpdateTaskExplicitData(TaskRowIndex, BitConverter.ToString(responseASCIIData), explicitExpectedValue);
                    break;
                case 2: // Unsigned Int 8bit
                    // Each numeric case passes VerifyMethod minus 2 as the first argument, so
                    // cases 2 to 9 map to 0 to 7 in the order of the labels.
                    ConvertedValue = HandleIOValueConvert(0, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                case 3: // Unsigned Int 16bit
                    ConvertedValue = HandleIOValueConvert(1, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                case 4: // Unsigned Int 32bit
                    ConvertedValue = HandleIOValueConvert(2, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                case 5: // Unsigned Int 64bit
                    ConvertedValue = HandleIOValueConvert(3, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                case 6: // Signed Int 8bit
                    ConvertedValue = HandleIOValueConvert(4, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                case 7: // Signed Int 16bit
                    ConvertedValue = HandleIOValueConvert(5, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                case 8: // Signed Int 32bit
                    ConvertedValue = HandleIOValueConvert(6, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                case 9: // Signed Int 64bit
                    ConvertedValue = HandleIOValueConvert(7, DataFormat, StartByte, StartBit, responseLen, responseData, ref IsSuccess, ref ConvertError, ref DataStr);
                    break;
                default:
                    // An unknown code is only logged here. A code of 10 or more then reaches the
                    // block below with IsSuccess still false and fails, while a negative code
                    // skips that block and the method returns true.
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Error: Unexpected VerifyMethod: {VerifyMethod}");
                    break;
            }

            // Other Verification
            if (VerifyMethod >= 2)
            {
                // IsSuccess is set only by HandleIOValueConvert, so any failed or skipped
                // conversion stops the row before its value is written to the grid.
                if (IsSuccess == false)
                {
                    //ConvertError eg. Unsigned Int 8 bit max length 1 bytes.
                    AddStatusMsg(1, $"Row {TaskRowIndex + 1}: HandleTask_Explicit: Convert Data Failed:{ConvertError}. VerifyMethod: {VerifyMethod}");
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Error: Convert Data Failed: {ConvertError}. VerifyMethod: {VerifyMethod}");
                    return false; // HandleExplicit failed
                }
                else
                {
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Parse Explicit Raw Data: {DataStr}, Value: {ConvertedValue}");
                }

                // The converted value is written to the grid before the range test, so it stays
                // visible even when the row fails.
                UpdateTaskExplicitData(TaskRowIndex, DataStr, ConvertedValue.ToString());
                // Both bounds are inclusive: with min 0 and max 100, a value of 100 passes and
                // 100.5 fails.
                if (ConvertedValue < VerifyRangeMin || ConvertedValue > VerifyRangeMax)
                {
                    //Target Data is not match range.
                    AddStatusMsg(0, $"Row {TaskRowIndex + 1}: HandleTask_Explicit: Verify Explicit Response Data Error. Expected: {VerifyRangeMin} ~ {VerifyRangeMax}, Actual: {ConvertedValue}");
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - HandleTask_Explicit: Verify Explicit Response Data Error. Expected: {VerifyRangeMin} ~ {VerifyRangeMax}, Actual: {ConvertedValue}");
                    return false;    // HandleExplicit failed
                }
                else
                {
                    //Success. Target Data is match range.
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] HandleTask_Explicit() - Verify Explicit Response Data Success. Expected: {VerifyRangeMin} ~ {VerifyRangeMax}, Actual: {ConvertedValue}");
                }
            }

            // Result OK
            return true;
        }

        /// <summary>
        /// Update Explicit Data of the Verify
        /// </summary>
        /// <param name="TaskRowIndex"></param>
        /// <param name="RawData"></param>
        /// <param name="Value"></param>
        private void UpdateTaskExplicitData(int TaskRowIndex, string RawData, string Value)
        {
            // When called from the task thread, the method calls itself again through Invoke, so
            // the else branch always runs on the UI thread.
            if (dgvTask.InvokeRequired) //check if invoke is required for UI(background thread) 
            {
                dgvTask.Invoke(new Action(() =>
                {
                    UpdateTaskExplicitData(TaskRowIndex, RawData, Value);
                }));
            }
            else
            {
                // A row index outside the grid or on the new-row placeholder is logged rather than
                // thrown.
                if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                {
                    dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherParseRawData"].Value = RawData;
                    dgvTask.Rows[TaskRowIndex].Cells["dgvColumnExplicitVerifyOtherConvertedValue"].Value = Value;
                }
                else
                {
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] UpdateTaskExplicitData() Error: Task RowIndex: {TaskRowIndex} is out of range.");
                }
            }
        }

        /// <summary>
        /// Update Task Result
        /// </summary>
        /// <param name="TaskRowIndex"></param>
        /// <param name="Result"></param>
        private void SetTaskResult(int TaskRowIndex, bool Result)
        {
            if (dgvTask.InvokeRequired) //check if invoke is required for UI(background thread) 
            {
                dgvTask.Invoke(new Action(() =>
                {
                    SetTaskResult(TaskRowIndex, Result);
                }));
            }
            else
            {
                // Marks the row with a check or a cross and stamps the time to whole seconds,
                // using the same self-Invoke pattern as UpdateTaskExplicitData.
                dgvTask.Rows[TaskRowIndex].Cells["dgvColumnResult"].Value = Result ? "✔\uFE0F" : "❌";
                dgvTask.Rows[TaskRowIndex].Cells["dgvColumnTime"].Value = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}";
            }
        }

        /// <summary>
        /// Pause or Resume Test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbTaskHelperPause_Click(object sender, EventArgs e)
        {
            // The click toggles IsPauseTaskPressed, and the button text and image always show the
            // action the next click will take.
            if (IsPauseTaskPressed == false)
            {
                //Pause 
                IsPauseTaskPressed = true;
                tsbTaskHelperPause.Text = "Resume";
                tsbTaskHelperPause.Image = Resources.Resume2;
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] Task Paused Pressed.");
                InitTaskPauseUI();
            }
            else
            {
                //Resume
                IsPauseTaskPressed = false;
                tsbTaskHelperPause.Text = "Pause";
                tsbTaskHelperPause.Image = Resources.Analyze_Pause;
                // Resuming also removes the routine warning before the resume UI is restored.
                RemoveTaskRoutineWarning();
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] Task Resumed Pressed.");
                InitTaskResumeUI();
            }
        }

        /// <summary>
        /// Stop Trigger Test 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbTaskHelperStop_Click(object sender, EventArgs e)
        {
            // The stop flag is set before any resume, so a paused run is released only after the
            // stop is recorded. The resume comes before the run's own end restores the stop UI.
            IsTaskStopPressed = true;
            // A stop that arrives while paused reuses the pause handler, which takes its resume
            // branch because the flag is still true.
            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] Task Stop Pressed.");

            // Determine whether you need to Resume
            if (IsPauseTaskPressed == true)
            {
                //Resume
                tsbTaskHelperPause_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reset Task page 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbTaskHelperReset_Click(object sender, EventArgs e)
        {
            // Clears all three task grids and the error and warning counters. The temporary
            // progress file is not touched here.
            dgvTask.Rows.Clear();
            dgvTaskStatusMsg.Rows.Clear();
            dgvTaskInfo.Rows.Clear();
            toolStripStatusLabel_TaskErrorCount.Text = "0";
            toolStripStatusLabel_TaskWarningCount.Text = "0";
            toolStripStatusLabel_TaskStatus.Text = "Ready";
            TaskErrorCount = 0;
            TaskWarningCount = 0;
            TaskStatusList.Clear();
        }

        /// <summary>
        /// Use a temporary file to store Task output message
        /// </summary>
        /// <param name="Progress"></param>
        private void AddTaskProgress(string Progress)
        {
            //lock this function to avoid IO error crash when test one by one
            lock (LockTaskFile)
            {
                try
                {
                    // Each call opens, appends and closes the file. The lock keeps lines from
                    // several threads from colliding on the same file.
                    File.AppendAllText(TempTaskFilePath, Progress + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    // A write failure shows a dialog instead of throwing, so the task that called
                    // in goes on without that log line.
                    MessageBox.Show("Failed to write test temporary file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Export Task Message to Output widow.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbTaskHelperExportResult_Click(object sender, EventArgs e)
        {
            // Export needs the temporary progress file; if no progress has been logged yet, there
            // is nothing to copy.
            if (!File.Exists(TempTaskFilePath))
            {
                MessageBox.Show("No data to export.");
                return;
            }

            // Create a file name that contains the current date and time.
            string exportFileName = $"{DateTime.Now:yyyyMMdd_HHmmss}_TaskProgressExport.txt";
            // The file name is timestamped to the second and placed in the process working
            // directory. The copy that follows overwrites a file with the same name.
            string exportFilePath = Path.Combine(Directory.GetCurrentDirectory(), exportFileName);

            // Copy the temporary file to the export file.
            File.Copy(TempTaskFilePath, exportFilePath, true);

            //Add Grid log to file
            AppendGridToFile(exportFilePath);

            // Append summary information
            using (var writer = File.AppendText(exportFilePath))
            {
                writer.WriteLine();
                // The start time comes from TaskStartTime, but the stop time is the moment of
                // export, not when the task ended.
                writer.Write($"Start Task Time: {TaskStartTime:yyyy-MM-dd HH:mm:ss}");
                writer.WriteLine();
                writer.Write($"Stop Task Time: {DateTime.Now:yyyy-MM-dd HH:mm:ss}");
                writer.WriteLine();
                writer.Write($"Total Error Count: {TaskErrorCount}");
                writer.WriteLine();
                writer.Write($"Total Warning Count: {TaskWarningCount}");
                writer.WriteLine();
                writer.WriteLine("=================");
            }

            // Inform users of completion of export and output location
            MessageBox.Show("All progress has been exported to " + exportFilePath, "Export Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Optional: Open file location
            if (MessageBox.Show("Do you want to open the folder?", "Open Folder", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Explorer's /select switch opens the folder with the new file highlighted.
                System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{exportFilePath}\"");
            }
        }

        /// <summary>
        /// Add Grid Log to File
        /// </summary>
        /// <param name="filePath"></param>
        private void AppendGridToFile(string filePath)
        {
            // An empty status grid adds nothing, so the export then holds only the progress lines
            // and the summary.
            if (dgvTaskStatusMsg == null || dgvTaskStatusMsg.Rows.Count == 0)
            {
                return;
            }

            var sb = new StringBuilder();
            // Tab-separated columns in the grid's own order: icon type, time, message, count.
            sb.AppendLine("Type\tTime\tMessage\tCount"); // Add Headers

            foreach (DataGridViewRow row in dgvTaskStatusMsg.Rows)
            {
                if (!row.IsNewRow)
                {
                    sb.AppendLine(FormatRow(row));
                }
            }
            using (var writer = File.AppendText(filePath))
            {
                writer.WriteLine();
                writer.WriteLine("==== Task Log ====");
                writer.Write(sb.ToString());
            }
        }

        /// <summary>
        /// Convert Column Value to Readable
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private static string FormatRow(DataGridViewRow row)
        {
            // Cells are read by position 1 to 3; a null value is written as an empty field.
            string time = row.Cells[1].Value?.ToString();
            string message = row.Cells[2].Value?.ToString();
            string value = row.Cells[3].Value?.ToString();

            // Try to convert icon column to text descriptions
            string type = GetReadableType(row.Cells[0].Value);
            // Example output line: "Error\t12:00:01\tRow 2: ...\t1".
            return $"{type}\t{time}\t{message}\t{value}";
        }

        // Each read of a Resources image gives a new bitmap, so the status icons are read once:
        // AddStatusMsg puts these instances in the grid and GetReadableType compares with them.
        private static readonly Bitmap ErrorIcon = Resources.Cancel, WarningIcon = Resources.Alarm, FinishedIcon = Resources.Check;

        /// <summary>
        /// Get Image Type of the Grid Column
        /// </summary>
        /// <param name="iconCellValue"></param>
        /// <returns></returns>
        private static string GetReadableType(object iconCellValue)
        {
            // Convert an icon to text based on bitmap comparison.
            if (iconCellValue == ErrorIcon)
            {
                return "Error";
            }
            else if (iconCellValue == WarningIcon)
            {
                return "Warning";
            }
            else if (iconCellValue == FinishedIcon)
            {
                return "Finished";
            }

            // The == here has an object operand, so it compares references. Any bitmap other than
            // the three cached instances, even one with identical pixels, is reported as Unknown,
            // and so is a null cell.
            return "Unknown";
        }

        /// <summary>
        /// Used to Check if there is a Routine command, if there is a display message
        /// </summary>
        /// <returns></returns>
        private bool HasTaskRoutine()
        {
            // Returns false for a missing or empty grid before any cells are touched.
            if (dgvTask?.Rows == null || dgvTask.Rows.Count == 0)
            {
                return false;
            }

            // Iterate through each row to check if 'Task' contains "99:Routine"
            foreach (DataGridViewRow row in dgvTask.Rows)
            {
                // The match is exact and case-sensitive against the whole cell text "99:Routine";
                // the placeholder new row is skipped.
                if (!row.IsNewRow && row.Cells["dgvColumnTask"].Value?.ToString() == "99:Routine")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Import Task Test Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_TestDataImport_Click(object sender, EventArgs e)
        {
            // Import replaces the whole task grid with the file's rows, matched to grid columns by
            // header text.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "CSV Files (*.csv)|*.csv";
                openFileDialog.Title = "Import CSV File";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The first line must be the header, so a file with only a header or no
                        // lines holds no data.
                        var allLines = File.ReadAllLines(openFileDialog.FileName, Encoding.UTF8);
                        if (allLines.Length <= 1)
                        {
                            MessageBox.Show("The file contains no data rows!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Create column name mappings for faster lookups.
                        var headerMap = ParseCsvLine(allLines[0])
                                         .Select((header, index) => new { header, index })
                                         .ToDictionary(x => x.header.Trim(), x => x.index, StringComparer.OrdinalIgnoreCase);

                        // Ignore mapping columns
                        var skipColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                        {
                            //Add Column name if you want to skip mapping
                            "Result",
                            "Time",
                            "Output_IO_Mode_BitIncrease_CurrentData",
                            "Input_IO_Verify_OutputData_Parse_Raw_Data",
                            "Input_IO_Verify_OutputData_Converted_Value",
                            "Explicit_Verify_Other_Parse_Raw_Data",
                            "Explicit_Verify_Other_Converted_Value"
                        };

                        // Empty current data
                        dgvTask.Rows.Clear();

                        // Processing Data Lines
                        for (int i = 1; i < allLines.Length; i++)
                        {
                            // Each row starts as empty strings for every grid column. Skipped
                            // columns, grid columns with no CSV header and fields beyond the end
                            // of a short line all stay empty.
                            var columns = ParseCsvLine(allLines[i]);

                            // Initialize the row (total columns = Grid columns)
                            var rowData = Enumerable.Repeat(string.Empty, dgvTask.Columns.Count).ToArray();

                            // Mapping columns via LINQ
                            foreach (DataGridViewColumn column in dgvTask.Columns)
                            {
                                // Header lookups ignore case and surrounding spaces. Duplicate
                                // headers in the file make ToDictionary throw, which the catch
                                // reports as an import failure before the grid is cleared.
                                if (!skipColumns.Contains(column.HeaderText) && headerMap.TryGetValue(column.HeaderText.Trim(), out int csvColumnIndex) && csvColumnIndex < columns.Length)
                                {
                                    rowData[column.Index] = columns[csvColumnIndex];
                                }
                            }

                            // Add rows
                            dgvTask.Rows.Add(rowData);
                        }

                        // An exception while adding rows lands in the catch after Rows.Clear, so
                        // the grid keeps the rows added up to that point.
                        MessageBox.Show("Import success!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // Every failure in reading, parsing or mapping ends here; no partial
                        // rollback is done.
                        MessageBox.Show("Import failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Export Task Test Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_TestDataExport_Click(object sender, EventArgs e)
        {
            if (dgvTask.Rows.Count == 0)
            {
                MessageBox.Show("No data available to export.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "CSV Files (*.csv)|*.csv";
                saveFileDialog.Title = "Export to CSV File";
                saveFileDialog.FileName = "Export.csv";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Write as UTF-8
                        using (var writer = new StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8))
                        {
                            // The header row uses each column's HeaderText, which is what import
                            // matches on, so an exported file can be imported back.
                            var headers = dgvTask.Columns.Cast<DataGridViewColumn>()
                                      .Select(c => EscapeCsvValue(c.HeaderText));
                            writer.WriteLine(string.Join(",", headers));

                            foreach (DataGridViewRow row in dgvTask.Rows)
                            {
                                if (!row.IsNewRow)
                                {
                                    // Every cell is written, including result and time columns
                                    // that import skips; null values become empty fields.
                                    var cells = row.Cells.Cast<DataGridViewCell>()
                                               .Select(cell => EscapeCsvValue(cell.Value?.ToString() ?? ""));
                                    writer.WriteLine(string.Join(",", cells));
                                }
                            }
                        }
                        MessageBox.Show("Data export completed successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Export failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Restore Task Test Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_TestDataRestore_Click(object sender, EventArgs e)
        {
            // Restore overwrites the grid, including results, only after the user confirms with
            // OK.
            if (MessageBox.Show("Using this feature will restore the Task data settings to their state before the test " + "and overwrite the current test results. Do you want to continue?" + 
                "\r\n\r\nOK -> Continue Restore", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // TaskTableCopy holds one string array per row; if it is empty there is nothing to
                // restore.
                if (TaskTableCopy.Count == 0)
                {
                    MessageBox.Show("No Task Data can Restore", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //To Restore TaskTable
                RestoreTaskTable(TaskTableCopy);
                //Clear Task info
                dgvTaskInfo.Rows.Clear();
            }
        }

        /// <summary>
        /// Escape a value for CSV output
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string EscapeCsvValue(string value)
        {
            // A value is quoted only if it holds a quote, a comma, CR or LF. For example, He said
            // "hi", becomes "He said ""hi"","; a plain abc is returned unchanged.
            if (value.Contains("\"") || value.Contains(",") || value.Contains("\n") || value.Contains("\r"))
            {
                // Double quotes within the string are replaced with double double quotes and the entire string is enclosed in double quotes.
                value = value.Replace("\"", "\"\"");
                return $"\"{value}\"";
            }
            return value;
        }

        /// <summary>
        /// Split a CSV line into fields
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private string[] ParseCsvLine(string line)
        {
            // A single-pass state machine: inQuotes decides whether a comma ends a field or is
            // kept as text.
            var parts = new List<string>();
            var currentField = new StringBuilder();
            bool inQuotes = false;

            for (int index = 0; index < line.Length; index++)
            {
                char c = line[index];

                if (inQuotes)
                {
                    // Inside quotes a doubled quote is one literal quote, and the index skips the
                    // second one. For example, "d""e" gives d"e.
                    if (c == '"' && index + 1 < line.Length && line[index + 1] == '"')
                    {
                        // Processing Double Quote Escape
                        currentField.Append('"');
                        index++;
                    }
                    else if (c == '"')
                    {
                        // End of quote
                        inQuotes = false;
                    }
                    else
                    {
                        // Add common characters
                        currentField.Append(c);
                    }
                }
                else
                {
                    // Outside quotes a quote only switches mode and is not kept, so a"b",c gives
                    // ab,c and then c as the second field.
                    if (c == '"')
                    {
                        // Start quote
                        inQuotes = true;
                    }
                    else if (c == ',')
                    {
                        // if there is a comma, save the field
                        parts.Add(currentField.ToString());
                        currentField.Clear();
                    }
                    else
                    {
                        // additional field characters
                        currentField.Append(c);
                    }
                }
            }

            // Save the last field
            parts.Add(currentField.ToString());
            // The last field is always added, so an empty line gives one empty field and "a,"
            // gives "a" and "".
            return parts.ToArray();
        }

        /// <summary>
        /// Restore Task Test Data to Grid
        /// </summary>
        /// <param name="backupData"></param>
        private void RestoreTaskTable(List<string[]> backupData)
        {
            // Values are copied by column position, up to the shorter of the grid's columns and
            // the saved array; any columns beyond the array keep their defaults.
            dgvTask.Rows.Clear();
            foreach(var rowData in backupData)
            {
                // Add new row
                int rowIndex = dgvTask.Rows.Add();

                for (int columnIndex = 0; columnIndex < dgvTask.ColumnCount && columnIndex < rowData.Length; columnIndex++)
                {
                    dgvTask.Rows[rowIndex].Cells[columnIndex].Value = rowData[columnIndex];
                }
            }
        }
    }
}
