/*
 * Runs two kinds of I/O test step for one row of the dgvTask grid, calling the device layer
 * through dnmApi. HandleTask_IOOutput reads the row's addressing and mode settings and builds an
 * output buffer: a fixed hex value, a counting value, or a single moving bit. It writes that
 * buffer, and for the two stepping modes it stores the next state back into the row so the next
 * run continues from it. HandleTask_AnalyzeIOInput reads input data, turns a slice of it into a
 * number through HandleIOValueConvert and shows it via UpdateTaskIOData. It then checks that
 * number against a min/max range or against a value read back from an output connection. Grid
 * access goes to the UI thread through Invoke while device calls run on the caller's thread, and
 * both handlers log failures with AddStatusMsg and AddTaskProgress and return false instead of
 * throwing.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        #region "Task Group"

        /// <summary>
        /// Returns false on any validation, device or unexpected error, and true otherwise. For
        /// modes 1 and 2 the row's cells hold both the settings and the running state, so each
        /// successful call moves that state forward by one step.
        /// </summary>
        private bool HandleTask_IOOutput(byte DeviceNo, int TaskRowIndex)
        {
            try
            {
                // These zero defaults stay in effect for any cell that is empty or fails to parse.
                // They also stay for every value when the row index is past the last row or points
                // at the new-row placeholder, because the guard below skips all reads.
                byte macId = 0;
                int ioLength = 0;
                byte connectionType = 0;
                int ioMode = 0;
                UInt32 result = 0;

                // Control.Invoke runs the delegate on the UI thread and blocks until it returns,
                // so the captured locals are set before the code below reads them. An exception
                // inside the delegate comes back to this thread and ends in the outer catch.
                dgvTask.Invoke(new MethodInvoker(() =>
                {
                    if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                    {
                        // Cells are looked up by column name; a name that is not a column of the
                        // grid makes the indexer throw.
                        var cellMacID = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOMACID"].Value;
                        if (cellMacID != null && byte.TryParse(cellMacID.ToString(), out var parsedMacID))
                        {
                            macId = parsedMacID;
                        }

                        var cellIOLength = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOLength"].Value;
                        if (cellIOLength != null && int.TryParse(cellIOLength.ToString(), out var parsedIOLength))
                        {
                            ioLength = parsedIOLength;
                        }

                        var cellConnType = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOConnectionType"].Value;
                        if (cellConnType != null && byte.TryParse(cellConnType.ToString(), out var parsedConnType))
                        {
                            connectionType = parsedConnType;
                        }

                        var cellMode = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOMode"].Value;
                        if (cellMode != null && int.TryParse(cellMode.ToString(), out var parsedMode))
                        {
                            ioMode = parsedMode;
                        }
                    }
                }));
                // The buffer length comes straight from the Length cell, and a new array starts
                // all zero, so any bytes a mode leaves unfilled are sent as 00. A negative length
                // throws here and is reported by the outer catch.
                byte[] data = new byte[ioLength];
                // ioMode selects the fill: 0 a fixed hex string, 1 a counter kept in the row, 2
                // one set bit that moves across a bit range.
                switch (ioMode)
                {
                    case 0: // Static Value

                        // 解析靜態值（支援 0x 開頭的格式）
                        string hexString = string.Empty;
                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            var cellStaticValue = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeStaticValueData"].Value;
                            if (cellStaticValue != null)
                            {
                                // Only the lowercase "0x" prefix and spaces are removed, so "0x1A
                                // 2B" becomes "1A2B", which is two bytes.
                                hexString = cellStaticValue.ToString().Replace("0x", "").Replace(" ", "");
                            }
                        }));

                        // 確保是偶數長度（每兩個字元 = 1 Byte）
                        if (hexString.Length % 2 != 0)
                        {
                            // Padding on the left keeps the last digit in the low nibble: "ABC"
                            // becomes "0ABC" and yields the bytes 0A and BC.
                            hexString = "0" + hexString;
                        }

                        // dataLen is the number of bytes the string encodes. An empty cell gives
                        // 0, so no bytes are parsed and an all-zero buffer of ioLength bytes is
                        // written.
                        int dataLen = hexString.Length / 2;

                        // 檢查靜態值長度是否超過 ioLength
                        if (dataLen > ioLength)
                        {
                            // A value longer than the configured length is rejected rather than
                            // trimmed, and nothing is written for this row.
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Static value exceeds I/O length limit (max {ioLength} bytes)");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Error: Static value exceeds I/O length limit (max {ioLength} bytes)");
                            return false;
                        }

                        try
                        {
                            // 轉換 HEX 字串為 Byte 陣列
                            for (int i = 0; i < dataLen; i++)
                            {
                                // Pairs fill data from index 0 upward, so a shorter value sits at
                                // the front: "1A" with ioLength 4 sends 1A-00-00-00.
                                // Convert.ToByte with base 16 throws on any non-hex character, and
                                // the catch below reports that as a format error.
                                data[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                            }
                        }
                        catch
                        {
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Static value format error (invalid hexadecimal string)");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Error: Static value format error (invalid hexadecimal string)");
                            return false;
                        }

                        // **記錄輸出日誌**
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - WriteOutputData: DeviceNo:{DeviceNo} MacID:{macId} ConnectionType:{connectionType} Length:{ioLength} Data:{BitConverter.ToString(data)}");

                        // **執行寫入**
                        result = dnmApi.DNMAPI_WriteOutputData(DeviceNo, macId, connectionType, (ushort)ioLength, data);
                        // Any non-zero status from the device layer counts as a failed write;
                        // DNMAPI_GetErrorMSG turns the code into text for both logs.
                        if (result != 0)
                        {
                            string errorMessage = dnmApi.DNMAPI_GetErrorMSG(result);
                            AddStatusMsg(0, $"Error WriteOutputData: {errorMessage}");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Error: WriteOutputData: {errorMessage}");
                            return false;
                        }

                        break;
                    // The NextData cell is both input and output: its value is written on this run
                    // and then replaced by the following value, so repeated runs of the row step
                    // through a sequence.
                    case 1: // Increase Value

                        // ulong.TryParse sets its out value to 0 when it fails, so empty or
                        // unparsable cells leave these at 0.
                        ulong IncreaseMin = 0;
                        ulong IncreaseMax = 0;
                        ulong Increment = 0;
                        ulong StartData = 0;
                        ulong CurrentData = 0;

                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            var cellIncreaseMin = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeIncreaseMin"].Value;
                            var cellIncreaseMax = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeIncreaseMax"].Value;
                            var cellIncrement = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeIncreaseIncrement"].Value;
                            var cellStartData = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeIncreaseStartData"].Value;
                            var cellNextData = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeIncreaseNextData"].Value;

                            if (cellIncreaseMin != null) ulong.TryParse(cellIncreaseMin.ToString(), out IncreaseMin);
                            if (cellIncreaseMax != null) ulong.TryParse(cellIncreaseMax.ToString(), out IncreaseMax);
                            if (cellIncrement != null) ulong.TryParse(cellIncrement.ToString(), out Increment);
                            if (cellStartData != null) ulong.TryParse(cellStartData.ToString(), out StartData);
                            if (cellNextData != null) ulong.TryParse(cellNextData.ToString(), out CurrentData);  // 讀取當前數據
                        }));

                        // **參數合法性檢查**
                        if (IncreaseMin > IncreaseMax || Increment <= 0)
                        {
                            // Increment is unsigned, so the "<= 0" test only rejects 0; Min
                            // greater than Max is rejected as well. CurrentData itself is not
                            // checked against Min..Max, so whatever the cell holds is written as
                            // is on this run.
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Invalid Increase parameters (Min={IncreaseMin}, Max={IncreaseMax}, Step={Increment})");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Error: Invalid Increase parameters (Min={IncreaseMin}, Max={IncreaseMax}, Step={Increment})");
                            return false;
                        }

                        // **轉換 `CurrentData` 為 byte[] 並填充或截斷**
                        byte[] bytes = BitConverter.GetBytes(CurrentData); // 轉換為 byte[]

                        // BitConverter.GetBytes on a ulong gives 8 bytes in the machine's byte
                        // order (little-endian on ordinary x86/x64 Windows), least significant
                        // byte first. The copy keeps at most ioLength of them. For example, 258
                        // (0x0102) with ioLength 4 gives 02-01-00-00, ioLength 1 keeps only 02,
                        // and with ioLength above 8 the extra bytes stay 00.
                        Array.Clear(data, 0, data.Length);  // 先清空 `data` 陣列

                        // **截斷或填充**
                        Array.Copy(bytes, data, Math.Min(ioLength, bytes.Length));

                        // **記錄輸出日誌**
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - WriteOutputData:DeviceNo:{DeviceNo} MacID:{macId} ConnectionType:{connectionType} Length:{ioLength} Data:{BitConverter.ToString(data)}");

                        // **執行寫入**
                        result = dnmApi.DNMAPI_WriteOutputData(DeviceNo, macId, connectionType, (ushort)ioLength, data);
                        if (result != 0)
                        {
                            string errorMessage = dnmApi.DNMAPI_GetErrorMSG(result);
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error WriteOutputData: {errorMessage}");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Error: WriteOutputData: {errorMessage}");
                            return false;
                        }

                        // Example: Min 0, Max 10, Step 3. From 9 the sum is 12, which is above
                        // Max, so the next value is Min and the row cycles 0, 3, 6, 9, 0.
                        ulong nextData = CurrentData + Increment;
                        if (nextData > IncreaseMax)
                        {
                            nextData = IncreaseMin;
                        }

                        ulong updatedValue = nextData;

                        // **更新 `DataGridView`**
                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            // The next value is stored only after a successful write, so a failed
                            // write leaves the same value for the next attempt.
                            dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeIncreaseNextData"].Value = updatedValue;
                        }));
                        break;
                    // Only one bit of the output is set on each run. The CurrentData cell holds
                    // the bit position for this run and is moved forward after the write.
                    case 2: // Bit Increase
                            // 取得 Bit-Increase 設定值
                        int bitMin = 0, bitMax = 0, currentBitPos = 0;
                        // Empty or unparsable cells leave 0, so a row with none of these filled in
                        // always sets bit 0 (Min 0, Max 0).
                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            var cellBitMin = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseMin"].Value;
                            var cellBitMax = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseMax"].Value;
                            var cellBitCurrent = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseCurrentData"].Value;

                            if (cellBitMin != null) int.TryParse(cellBitMin.ToString(), out bitMin);
                            if (cellBitMax != null) int.TryParse(cellBitMax.ToString(), out bitMax);
                            if (cellBitCurrent != null) int.TryParse(cellBitCurrent.ToString(), out currentBitPos);
                        }));

                        // 確認設置正確性
                        if (bitMin < 0 || bitMax > 63 || bitMin > bitMax)
                        {
                            // The upper limit of 63 matches the 64-bit long used for the mask
                            // below. A negative Min, a Max above 63, or Min greater than Max stops
                            // the step before anything is written.
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Invalid Bit-Increase position range (Min={bitMin}, Max={bitMax})");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Error: Invalid Bit-Increase position range (Min={bitMin}, Max={bitMax})");
                            return false;
                        }

                        // 確保 `currentBitPos` 在範圍內
                        if (currentBitPos < bitMin || currentBitPos > bitMax)
                        {
                            // A stored position outside the range, such as 9 after Max was lowered
                            // to 5, restarts at bitMin instead of failing. Position p then becomes
                            // the value 1 << p; for example, p = 10 gives 0x400, which lands in
                            // byte p / 8 = 1 as 00-04 on a little-endian machine.
                            currentBitPos = bitMin;
                        }

                        // **轉換 `currentBitPos` 為二進位 byte[] (每次只點亮一個 Bit)**
                        byte[] bitMask = BitConverter.GetBytes((long)1 << currentBitPos);

                        // **清空 `data` 陣列**
                        Array.Clear(data, 0, data.Length);

                        // **將 `bitMask` 複製到 `data`，確保長度正確**
                        Array.Copy(bitMask, data, Math.Min(ioLength, bitMask.Length));

                        // **輸出日誌**
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - WriteOutputData: DeviceNo:{DeviceNo} MacID:{macId} ConnectionType:{connectionType} Length:{ioLength} Data:{BitConverter.ToString(data)}");

                        // **執行 I/O Output**
                        result = dnmApi.DNMAPI_WriteOutputData(DeviceNo, macId, connectionType, (ushort)ioLength, data);
                        // Same failure handling as the other modes: the position is not advanced
                        // when the write fails.
                        if (result != 0)
                        {
                            string errorMessage = dnmApi.DNMAPI_GetErrorMSG(result);
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error WriteOutputData: {errorMessage}");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Error: WriteOutputData: {errorMessage}");
                            return false;
                        }

                        // **計算下一個 Bit 位置**
                        int nextBitPos = currentBitPos + 1;
                        // Example: Min 2, Max 4 walks 2, 3, 4, 2, and so on, one position per
                        // successful run.
                        if (nextBitPos > bitMax)
                        {
                            nextBitPos = bitMin; // 超過最大值時回到最小值
                        }

                        // **更新 `Bit-Increase Current Data` 欄位**
                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            // The position is saved only here, after the write has succeeded.
                            dgvTask.Rows[TaskRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseCurrentData"].Value = nextBitPos;
                        }));

                        return true;
                }
                // An ioMode outside 0 to 2 matches no case and reaches this return without writing
                // anything.
                return true;
            }

            catch (Exception ex)
            {
                // Errors not handled above, such as an exception raised inside an Invoke delegate
                // or a negative length, are logged in full and reported as failure.
                AddStatusMsg(1, "HandleTask_IOOutput(): " + ex.ToString());
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] IOOutput() - Unexpected Error: {ex.ToString()}");
                return false;
            }
        }
        /// <summary>
        /// Returns true only when the input data is read, converted and passes the row's verify
        /// method: 0 is a range check and 1 is equality with output data that was read back. Every
        /// other path logs the problem and returns false.
        /// </summary>
        private bool HandleTask_AnalyzeIOInput(byte DeviceNo, int TaskRowIndex)
        {
            UInt32 result = 0;
            //Data from GridView
            byte InputMACID = 0;
            // The output-side settings are filled only when VerifyMethod is 1; otherwise they stay
            // 0 and are never used.
            byte OutputMACID = 0;
            byte InputIOConnType = 0;
            byte OutputIOConnType = 0;
            int ParseInputDatatotype = 0;
            int ParseOutputDatatotype = 0;
            int InputDataFormat = 0;
            int OutputDataFormat = 0;
            int InputDataStartByte = 0;
            int OutputDataStartByte = 0;
            int InputDataStartBit = 0;
            int OutputDataStartBit = 0;
            int VerifyMethod = 0;
            // ValueMin and ValueMax are read only for VerifyMethod 0. With blank cells both stay
            // 0, so only an input value of exactly 0 passes.
            double ValueMin = 0;
            double ValueMax = 0;
            //Data from DNMAPI
            UInt16 InputDataLen = 0;
            UInt16 OutputDataLen = 0;
            // Both buffers are fixed at 512 bytes and passed to the device layer, which reports
            // how many bytes it filled through the ref length.
            byte[] InputData = new byte[512];
            byte[] OutputData = new byte[512];
            // isParseSuccess and ErrMsg are reused for the output conversion in mode 1.
            bool isParseSuccess = false;
            string ErrMsg = "";
            string StrInputRawData = "";
            string StrOutputRawData = "";
            try
            {
                // Missing or unparsable cells keep their zero defaults, and a VerifyMethod of 0
                // selects the range check.
                dgvTask.Invoke(new MethodInvoker(() =>
                {
                    if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                    {
                        var cellInputMACID = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOMACID"].Value;
                        if (cellInputMACID != null && byte.TryParse(cellInputMACID.ToString(), out var valueInputMACID))
                        {
                            InputMACID = valueInputMACID;
                        }
                        var cellInputIOConnType = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOConnectionType"].Value;
                        if (cellInputIOConnType != null && byte.TryParse(cellInputIOConnType.ToString(), out var valueInputIOConnType))
                        {
                            InputIOConnType = valueInputIOConnType;
                        }
                        var cellInputParseInputDatatotype = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOParseInputDatatotype"].Value;
                        if (cellInputParseInputDatatotype != null && int.TryParse(cellInputParseInputDatatotype.ToString(), out var valueInputParseInputDatatotype))
                        {
                            ParseInputDatatotype = valueInputParseInputDatatotype;
                        }
                        var cellInputDataFormat = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOInputDataFormat"].Value;
                        if (cellInputDataFormat != null && int.TryParse(cellInputDataFormat.ToString(), out var valueInputDataFormat))
                        {
                            InputDataFormat = valueInputDataFormat;
                        }
                        var cellInputDataStartByte = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOInputDataStartByte"].Value;
                        if (cellInputDataStartByte != null && int.TryParse(cellInputDataStartByte.ToString(), out var valueInputDataStartByte))
                        {
                            InputDataStartByte = valueInputDataStartByte;
                        }
                        var cellInputDataStartBit = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOInputDataStartBit"].Value;
                        if (cellInputDataStartBit != null && int.TryParse(cellInputDataStartBit.ToString(), out var valueInputDataStartBit))
                        {
                            InputDataStartBit = valueInputDataStartBit;
                        }
                        var cellInputVerifyMethod = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyMethod"].Value;
                        if (cellInputVerifyMethod != null && int.TryParse(cellInputVerifyMethod.ToString(), out var valueInputVerifyMethod))
                        {
                            VerifyMethod = valueInputVerifyMethod;
                        }
                    }
                }));

                //Parse Input Data
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] ReadInputData - Ready");
                // InputDataLen is passed by ref, and afterwards it is used as the count of valid
                // bytes in InputData.
                result = dnmApi.DNMAPI_ReadInputData(DeviceNo, InputMACID, InputIOConnType, ref InputDataLen, InputData);
                if (result != 0)
                {
                    string errorMessage = dnmApi.DNMAPI_GetErrorMSG(result);
                    AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error ReadInputData: {errorMessage}");
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Error: ReadInputData: {errorMessage}");
                    return false;
                }
                // Take limits the logged hex to the valid bytes instead of all 512.
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - ReadInputData: DeviceNo:{DeviceNo} InputMACID:{InputMACID} InputIOConnType:{InputIOConnType} " +
                    $"InputDataLen:{InputDataLen} InputIOData:{BitConverter.ToString(InputData.Take(InputDataLen).ToArray())}"); // 只輸出有效的 InputDataLen;

                //Convert Raw HEX data into what Data Type user want
                double InputValue = HandleIOValueConvert(ParseInputDatatotype, InputDataFormat,
                    InputDataStartByte, InputDataStartBit, InputDataLen, InputData,
                    ref isParseSuccess, ref ErrMsg, ref StrInputRawData);
                // HandleIOValueConvert returns a number even when it fails, so the success flag,
                // not the value, decides whether to go on.
                if (!isParseSuccess)
                {
                    AddStatusMsg(1, $"HandleTask_AnalyzeIOInput - Row {TaskRowIndex + 1}: Error: Convert Data Type Failed:{ErrMsg}");
                    AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Error: Convert Data Type Failed: {ErrMsg}");
                    return false;
                }

                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Parse Input IO Raw Data: {StrInputRawData}, Value: {InputValue}");
                // The raw and converted input values are written to the row before verification,
                // so they stay visible even when the check below fails.
                UpdateTaskIOData(TaskRowIndex, 0, StrInputRawData, InputValue);

                //Verify Input Value
                switch (VerifyMethod)
                {
                    case 0: // Static Value
                        // Both limits are inclusive: with Min 10 and Max 20, the values 10 and 20
                        // pass and 20.5 fails.
                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                            {
                                var cellValueMin = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyValueMin"].Value;
                                if (cellValueMin != null && double.TryParse(cellValueMin.ToString(), out var valueValueMin))
                                {
                                    ValueMin = valueValueMin;
                                }
                                var cellValueMax = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyValueMax"].Value;
                                if (cellValueMax != null && double.TryParse(cellValueMax.ToString(), out var valueValueMax))
                                {
                                    ValueMax = valueValueMax;
                                }
                            }
                        }));
                        if (InputValue < ValueMin || InputValue > ValueMax)
                        {
                            string errorMessage = $"Input value {InputValue} is out of the allowed range ({ValueMin} - {ValueMax}).";
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}  Error: Input value {InputValue} is out of the allowed range ({ValueMin} - {ValueMax}).");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] Error: AnalyzeIOInput() - Input value {InputValue} is out of the allowed range ({ValueMin} - {ValueMax}).");
                            return false;
                        }
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Input value {InputValue} is in the allowed range ({ValueMin} - {ValueMax}).");
                        break;
                    // Reads back the data of an output connection, which may use a different MAC
                    // ID and connection type. It converts that data with its own type, byte order
                    // and start position, and requires the result to equal the input value.
                    case 1: // By Output IO Value
                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
                            {
                                var cellValueMACID = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataMACID"].Value;
                                if (cellValueMACID != null && byte.TryParse(cellValueMACID.ToString(), out var valueValueMACID))
                                {
                                    OutputMACID = valueValueMACID;
                                }
                                var cellValueIOConnType = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataConnectionType"].Value;
                                if (cellValueIOConnType != null && byte.TryParse(cellValueIOConnType.ToString(), out var valueValueIOConnType))
                                {
                                    OutputIOConnType = valueValueIOConnType;
                                }
                                var cellValueOutputDataParseDatatotype = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataParseDatatotype"].Value;
                                if (cellValueOutputDataParseDatatotype != null && int.TryParse(cellValueOutputDataParseDatatotype.ToString(), out var valueOutputDataParseDatatotype))
                                {
                                    ParseOutputDatatotype = valueOutputDataParseDatatotype;
                                }
                                var cellValueOutputDataFormat = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataDataFormat"].Value;
                                if (cellValueOutputDataFormat != null && int.TryParse(cellValueOutputDataFormat.ToString(), out var valueOutputDataFormat))
                                {
                                    OutputDataFormat = valueOutputDataFormat;
                                }
                                var cellValueOutputDataStartByte = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataStartByte"].Value;
                                if (cellValueOutputDataStartByte != null && int.TryParse(cellValueOutputDataStartByte.ToString(), out var valueOutputDataStartByte))
                                {
                                    OutputDataStartByte = valueOutputDataStartByte;
                                }
                                var cellValueOutputDataStartBit = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataStartBit"].Value;
                                if (cellValueOutputDataStartBit != null && int.TryParse(cellValueOutputDataStartBit.ToString(), out var valueOutputDataStartBit))
                                {
                                    OutputDataStartBit = valueOutputDataStartBit;
                                }
                            }
                        }));
                        // As with the input read, OutputDataLen comes back as the count of valid
                        // bytes and limits both the parse and the log.
                        result = dnmApi.DNMAPI_ReadbackOutputData(DeviceNo, OutputMACID, OutputIOConnType,
                            ref OutputDataLen, OutputData);
                        if (result != 0)
                        {
                            string errorMessage = dnmApi.DNMAPI_GetErrorMSG(result);
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error ReadbackOutputData: {errorMessage}");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Error ReadbackOutputData: {errorMessage}");
                            return false;
                        }
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - ReadbackOutputData: DeviceNo:{DeviceNo} OutputMACID:{OutputMACID} OutputIOConnType:{OutputIOConnType} " +
                    $"OutputDataLen:{OutputDataLen} OutputIOData:{BitConverter.ToString(OutputData.Take(OutputDataLen).ToArray())}"); // 只輸出有效的 OutputDataLen;

                        //Convert Raw HEX data into what Data Type user want
                        double OutputlValue = HandleIOValueConvert(ParseOutputDatatotype, OutputDataFormat,
                            OutputDataStartByte, OutputDataStartBit, OutputDataLen, OutputData,
                            ref isParseSuccess, ref ErrMsg, ref StrOutputRawData);
                        if (!isParseSuccess)
                        {
                            AddStatusMsg(1, $"Row {TaskRowIndex + 1}: Error HandleTask_AnalyzeIOInput: Convert Data Type Failed:{ErrMsg}");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() -  Error: Convert Data Type Failed:{ErrMsg}");
                            return false;
                        }

                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Parse Output IO Raw Data: {StrOutputRawData}, Value: {OutputlValue}");
                        // Type 1 sends these values to the VerifyOutputData columns of the same
                        // row.
                        UpdateTaskIOData(TaskRowIndex, 1, StrOutputRawData, OutputlValue);

                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() -  Output Value: {OutputlValue} Input Value: {InputValue}");
                        // The comparison is exact, with no tolerance, on doubles widened from the
                        // converters' float results.
                        if (OutputlValue != InputValue)
                        {
                            AddStatusMsg(0, $"Row {TaskRowIndex + 1}: Error IO Output Value({OutputlValue}) != IO Input Value({InputValue})");
                            AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Error: IO Output Value({OutputlValue}) != IO Input Value({InputValue})");
                            return false;
                        }
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() -  IO Output Value({OutputlValue}) == IO Input Value({InputValue})");
                        break;
                    // Any other VerifyMethod fails the step, after the input value has already
                    // been read and shown in the row.
                    default:
                        AddStatusMsg(1, $"HandleTask_AnalyzeIOInput: Unecpected VerifyMethod:{VerifyMethod}");
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Error: Unecpected VerifyMethod:{VerifyMethod}");
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                AddStatusMsg(1, "HandleTask_AnalyzeIOInput(): " + ex.ToString());
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] AnalyzeIOInput() - Unexpected Error: {ex.ToString()}");
                return false;
            }
        }

        /// <summary>
        /// Maps the grid's data-type and byte-order codes to one ParseTaskIOData converter and
        /// returns its result as a double. Success, error text and a raw-data string come back
        /// through the ref parameters.
        /// </summary>
        private double HandleIOValueConvert(int ParseInputDatatotype, int InputDataFormat,
            int InputDataStartByte, int InputDataStartBit, UInt16 InputDataLen, byte[] InputData,
            ref bool isParseSuccess, ref string ErrMsg, ref string StrRawData)
        {
            ParseTaskIOData ParseIOData = new ParseTaskIOData();
            // result is a float, so every type, Int32 and UInt32 included, passes through single
            // precision before widening to double; for example, 16777217 would be held as
            // 16777216.
            float result = 0;
            // Start byte and bit are packed into one number as byte + bit / 10: byte 3, bit 5
            // gives 3.5, and byte 0, bit 0 gives 0.0.
            float StartPosition = InputDataStartByte + InputDataStartBit / 10.0f;
            string Format = "Little";

            // Only the Little code gives "Little"; any other value, not just Big, selects "Big".
            if (InputDataFormat == (int)ENUM_IODataFormat.Little)
            {
                Format = "Little";
            }
            else //[1]Big
            {
                Format = "Big";
            }

            try
            {
                switch (ParseInputDatatotype)
                {
                    // The Bit converter's boolean return is turned into 1 or 0.
                    case (int)ENUM_IODataType.Bit:
                        if (ParseIOData.RxDataConvertToBool(InputData, InputDataLen, StartPosition,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData))
                        {
                            result = 1; // true -> 1
                        }
                        else
                        {
                            result = 0; // false -> 0
                        }
                        break;
                    // The byte-sized converters take no byte-order argument, while the 16-bit,
                    // 32-bit and Float ones get Format. Every numeric converter receives the same
                    // 1.0f and 0 arguments.
                    case (int)ENUM_IODataType.Signed_Byte:
                        result = ParseIOData.RxDataConvertToSignedByte(InputData, InputDataLen, StartPosition, 1.0f, 0,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData);
                        break;
                    case (int)ENUM_IODataType.Unsigned_Byte:
                        result = ParseIOData.RxDataConvertToUnsignedByte(InputData, InputDataLen, StartPosition, 1.0f, 0,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData);
                        break;
                    case (int)ENUM_IODataType.Signed_Int16:
                        result = ParseIOData.RxDataConvertToInt16(InputData, InputDataLen, StartPosition, Format, 1.0f, 0,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData);
                        break;
                    case (int)ENUM_IODataType.Unsigned_Int16:
                        result = ParseIOData.RxDataConvertToUInt16(InputData, InputDataLen, StartPosition, Format, 1.0f, 0,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData);
                        break;
                    case (int)ENUM_IODataType.Signed_Int32:
                        result = ParseIOData.RxDataConvertToInt32(InputData, InputDataLen, StartPosition, Format, 1.0f, 0,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData);
                        break;
                    case (int)ENUM_IODataType.Unsigned_Int32:
                        result = ParseIOData.RxDataConvertToUInt32(InputData, InputDataLen, StartPosition, Format, 1.0f, 0,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData);
                        break;
                    case (int)ENUM_IODataType.Float:
                        result = ParseIOData.RxDataConvertToFloat(InputData, InputDataLen, StartPosition, Format, 1.0f, 0,
                            ref isParseSuccess, ref ErrMsg, ref StrRawData);
                        break;
                    // An unknown type code sets the failure flag but leaves ErrMsg and StrRawData
                    // unchanged, and the method returns 0.
                    default:
                        AddStatusMsg(1, $"HandleIOValueConvert: Unecpected ParseInputDatatotype:{ParseInputDatatotype}");
                        isParseSuccess = false;
                        break;
                }
                return result;
            }
            catch (Exception ex)
            {
                // If a converter throws, its return value is never assigned, so result keeps its
                // earlier value. isParseSuccess is not set here and keeps whatever the converter
                // set before throwing.
                AddStatusMsg(1, "HandleIOValueConvert(): " + ex.ToString());
                return result;
            }
        }
        /// <summary>
        /// Writes one converted reading into the row. Type 0 fills the input raw/value columns and
        /// type 1 the verify-output columns; any other type, or a row index that is out of range,
        /// is only logged.
        /// </summary>
        private void UpdateTaskIOData(int TaskRowIndex, int type, string IORawData, double IOValue)
        {
            // type 0: Input , 1: Output
            // 確保在 Invoke 中執行 UI 操作
            if (dgvTask.InvokeRequired)
            {
                // When called from a worker thread, the method calls itself again through Invoke,
                // so the code below always runs on the UI thread, and the caller waits until it
                // has finished.
                dgvTask.Invoke((System.Action)(() => UpdateTaskIOData(TaskRowIndex, type, IORawData, IOValue)));
                return;
            }

            // The index check skips indexes past the last row and the grid's placeholder new row.
            if (TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
            {
                switch (type)
                {
                    case 0://Input 
                        dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOInputDataParseRawData"].Value = IORawData;
                        dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOInputDataConvertedValue"].Value = IOValue;
                        break;
                    case 1://Output
                        dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataParseRawData"].Value = IORawData;
                        dgvTask.Rows[TaskRowIndex].Cells["dgvColumnInputIOVerifyOutputDataConvertedValue"].Value = IOValue;
                        break;
                    default:
                        AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] UpdateTaskIOData() Error: Unexpected type: {type}");
                        break;
                }
            }
            else
            {
                AddTaskProgress($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss:fff}] UpdateTaskIOData() Error: Task RowIndex: {TaskRowIndex} is out of range.");
            }
        }

        #endregion "Task Group"
    }
}
