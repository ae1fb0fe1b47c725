/*
 * Drives the task grid dgvTask and the key/value detail grid dgvTaskInfo on the operation form,
 * and the toolbar state around a task run. A click on a task row, or a change of the current cell,
 * rebuilds dgvTaskInfo from that row's hidden columns, with a layout chosen by the task-type text.
 * Rows can be reordered by mouse drag: MouseDown records the start row and a drag box, MouseMove
 * starts the drag, DragOver and RowPostPaint draw a red insertion line, and DragDrop moves the row
 * and renumbers the index column. The Start, Stop and Pause helpers switch which toolbar items,
 * drag-drop and double-click editing are available.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation : Form
    {

        /// <summary>
        /// Rebuilds dgvTaskInfo as label/value pairs for the clicked dgvTask row, reading only the
        /// columns that belong to that row's task type. dgvTask_SelectionChanged also calls it, so
        /// keyboard moves refresh the details as mouse clicks do.
        /// </summary>
        private void dgvTask_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // --- Thread-Safety Handling [BEGIN] ---
            if (this.InvokeRequired)
            {
                // Re-runs the same handler on the UI thread and returns, so every grid access
                // below happens on the thread that owns the controls.
                this.Invoke(new Action(() => {
                    dgvTask_CellClick(sender, e);
                }));
                return;
            }
            // Header clicks arrive with RowIndex -1 and have no task row to show.
            if (e.RowIndex < 0) { return; }
            int currentIndex = e.RowIndex;
            // Stays 0 unless the task-type text matches one of the four strings below, so any
            // other text is shown with the output (case 0) layout.
            int tasktype = 0;
            // Scratch value reused for each number shown in hexadecimal.
            long tmp = 0;
            // Scroll and selection are read before Rows.Clear removes the rows they point at, so
            // the same region can be put back after the rebuild.
            int previousScrollIndex = dgvTaskInfo.FirstDisplayedScrollingRowIndex >= 0 ? dgvTaskInfo.FirstDisplayedScrollingRowIndex : 0;
            int previousSelectIndex = dgvTaskInfo.CurrentRow != null ? dgvTaskInfo.CurrentRow.Index : -1;
            // --- Thread-Safety Handling [END] ---

            dgvTaskInfo.Rows.Clear();

            // The code is matched against the full display text, e.g. "2:Explicit" gives tasktype
            // 2; the number before the colon is not parsed.
            string taskTypeStr = dgvTask.Rows[currentIndex].Cells["dgvColumnTask"].Value.ToString();
            if (taskTypeStr == "0:IO_Output") { tasktype = 0; }
            else if (taskTypeStr == "1:Analyze_IO_Input") { tasktype = 1; }
            else if (taskTypeStr == "2:Explicit") { tasktype = 2; }
            else if (taskTypeStr == "99:Routine") { tasktype = 99; }

            // These three rows are common to every task type and always come first, so row
            // positions 0 to 2 are the same for every layout.
            dgvTaskInfo.Rows.Add("Index", dgvTask.Rows[currentIndex].Cells["dgvColumnTaskIndex"].Value.ToString());
            dgvTaskInfo.Rows.Add("Task Type", taskTypeStr);
            dgvTaskInfo.Rows.Add("Description", dgvTask.Rows[currentIndex].Cells["dgvColumnDescription"].Value.ToString());

            // Each case adds only its own rows, so the row count differs per task type; the
            // restore step at the end depends on that count.
            switch (tasktype)
            {
                case 0:
                    // Output task layout: target MAC ID, length, connection type, delay and how
                    // the output data is generated.
                    dgvTaskInfo.Rows.Add("Output MAC ID", dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOMACID"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Output Length", dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOLength"].Value.ToString());
                    // An empty cell gives -1, which matches no case below, so the Connection Type
                    // row is left out instead of raising an exception.
                    int connectiontype = dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOConnectionType"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOConnectionType"].Value.ToString());
                    // Connection type codes 0 to 4 map to Explicit, Poll, Bit-Strobe, COS and
                    // Cyclic; the same mapping is repeated for input and verify-output
                    // connections.
                    switch (connectiontype)
                    {
                        case 0:
                            dgvTaskInfo.Rows.Add("Connection Type", "Explicit");
                            break;
                        case 1:
                            dgvTaskInfo.Rows.Add("Connection Type", "Poll");
                            break;
                        case 2:
                            dgvTaskInfo.Rows.Add("Connection Type", "Bit-Strobe");
                            break;
                        case 3:
                            dgvTaskInfo.Rows.Add("Connection Type", "COS");
                            break;
                        case 4:
                            dgvTaskInfo.Rows.Add("Connection Type", "Cyclic");
                            break;
                    }
                    // Unlike connection type, an empty delay cell is still shown, as "-1".
                    int delaytime = dgvTask.Rows[currentIndex].Cells["dgvColumnDelayTime"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnDelayTime"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Delay(ms)", delaytime.ToString());
                    // The output mode picks which data rows follow: one static value, a numeric
                    // increase range, or a bit-index range.
                    int outputiomode = dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOMode"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOMode"].Value.ToString());
                    switch (outputiomode)
                    {
                        case 0://outputmode_value
                            dgvTaskInfo.Rows.Add("Output Mode", "Output with Static Value");
                            dgvTaskInfo.Rows.Add("Value", dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeStaticValueData"].Value.ToString());
                            break;
                        case 1://outputmode_increase
                            dgvTaskInfo.Rows.Add("Output Mode", "Output with Data Increase");
                            // Convert.ToInt64 turns the cell value into a number so it can be
                            // shown in hexadecimal, e.g. a stored 255 is shown as "0xFF".
                            tmp = Convert.ToInt64(dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeIncreaseMin"].Value);
                            dgvTaskInfo.Rows.Add("Increase Range Min", String.Format("0x{0:X}", tmp));
                            tmp = Convert.ToInt64(dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeIncreaseMax"].Value);
                            dgvTaskInfo.Rows.Add("Increase Range Max", String.Format("0x{0:X}", tmp));
                            tmp = Convert.ToInt64(dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeIncreaseIncrement"].Value);
                            dgvTaskInfo.Rows.Add("Increment", String.Format("0x{0:X}", tmp));
                            tmp = Convert.ToInt64(dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeIncreaseStartData"].Value);
                            dgvTaskInfo.Rows.Add("Start Data", String.Format("0x{0:X}", tmp));
                            tmp = Convert.ToInt64(dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeIncreaseNextData"].Value);
                            dgvTaskInfo.Rows.Add("Next Data", String.Format("0x{0:X}", tmp));
                            break;
                        case 2://outputmode_increase_bit
                            dgvTaskInfo.Rows.Add("Output Mode", "Output with Bit Increase");
                            dgvTaskInfo.Rows.Add("Bit Increase Range Min", dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeBitIncreaseMin"].Value.ToString());
                            dgvTaskInfo.Rows.Add("Bit Increase Range Max", dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeBitIncreaseMax"].Value.ToString());
                            // The label reads "Next Bit Index" while the value comes from the
                            // BitIncreaseCurrentData column.
                            dgvTaskInfo.Rows.Add("Next Bit Index", dgvTask.Rows[currentIndex].Cells["dgvColumnOutputIOModeBitIncreaseCurrentData"].Value.ToString());
                            break;
                    }
                    break;

                case 1:
                    // Input analysis layout: source MAC ID and connection, how the raw bytes are
                    // parsed, the parsed results, delay and the verify settings.
                    dgvTaskInfo.Rows.Add("Input MAC ID", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOMACID"].Value.ToString());
                    int connectiontype_input = dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOConnectionType"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOConnectionType"].Value.ToString());
                    switch (connectiontype_input)
                    {
                        case 0:
                            dgvTaskInfo.Rows.Add("Input Connection Type", "Explicit");
                            break;
                        case 1:
                            dgvTaskInfo.Rows.Add("Input Connection Type", "Poll");
                            break;
                        case 2:
                            dgvTaskInfo.Rows.Add("Input Connection Type", "Bit-Strobe");
                            break;
                        case 3:
                            dgvTaskInfo.Rows.Add("Input Connection Type", "COS");
                            break;
                        case 4:
                            dgvTaskInfo.Rows.Add("Input Connection Type", "Cyclic");
                            break;
                    }
                    // Parse type codes 0 to 7 map to Bool, SByte, Byte, Int16, UInt16, Int32,
                    // UInt32 and Float; other values, including -1 for an empty cell, add no row.
                    int parseinputdatatotype = dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOParseInputDatatotype"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOParseInputDatatotype"].Value.ToString());
                    switch (parseinputdatatotype)
                    {
                        case 0:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "Bool");
                            break;
                        case 1:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "SByte");
                            break;
                        case 2:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "Byte");
                            break;
                        case 3:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "Int16");
                            break;
                        case 4:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "UInt16");
                            break;
                        case 5:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "Int32");
                            break;
                        case 6:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "UInt32");
                            break;
                        case 7:
                            dgvTaskInfo.Rows.Add("Parse Input Data to Type", "Float");
                            break;
                    }
                    int dataformat_input = dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOInputDataFormat"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOInputDataFormat"].Value.ToString());
                    // Format 0 is shown as Little Endian and 1 as Big Endian; any other value adds
                    // no row, so the start byte row can move up one position.
                    if (dataformat_input == 0)
                    {
                        dgvTaskInfo.Rows.Add("Input Data Format", "Little Endian");
                    }
                    else if (dataformat_input == 1)
                    {
                        dgvTaskInfo.Rows.Add("Input Data Format", "Big Endian");
                    }
                    dgvTaskInfo.Rows.Add("Input Data Start Byte", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOInputDataStartByte"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Input Data Start Bit", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOInputDataStartBit"].Value.ToString());
                    // Raw and converted values are read from the grid as they stand, so they show
                    // whatever the last run wrote into these cells.
                    dgvTaskInfo.Rows.Add("Input Parse Raw Data", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOInputDataParseRawData"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Input Converted Value", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOInputDataConvertedValue"].Value.ToString());

                    int delaytime_input = dgvTask.Rows[currentIndex].Cells["dgvColumnDelayTime"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnDelayTime"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Delay(ms)", delaytime_input.ToString());

                    // Method 0 compares against a fixed min/max range; method 1 compares against
                    // another output's data and so repeats the connection, parse type, endianness
                    // and position rows for that output.
                    int verifyMethod = dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyMethod"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyMethod"].Value.ToString());
                    switch (verifyMethod)
                    {
                        case 0:
                            dgvTaskInfo.Rows.Add("Verify Method", "Verify with Static Value");
                            dgvTaskInfo.Rows.Add("Verify Value Range Min", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyValueMin"].Value.ToString());
                            dgvTaskInfo.Rows.Add("Verify Value Range Max", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyValueMax"].Value.ToString());
                            break;
                        case 1:
                            dgvTaskInfo.Rows.Add("Verify Method", "Verify with I/O Output Data");
                            dgvTaskInfo.Rows.Add("Verify Output MAC ID", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataMACID"].Value.ToString());
                            // Same code-to-name mapping as the input connection type above,
                            // applied to the output being compared against.
                            int verify_connectiontype = dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataConnectionType"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataConnectionType"].Value.ToString());
                            switch (verify_connectiontype)
                            {
                                case 0:
                                    dgvTaskInfo.Rows.Add("Verify Output Connection Type", "Explicit");
                                    break;
                                case 1:
                                    dgvTaskInfo.Rows.Add("Verify Output Connection Type", "Poll");
                                    break;
                                case 2:
                                    dgvTaskInfo.Rows.Add("Verify Output Connection Type", "Bit-Strobe");
                                    break;
                                case 3:
                                    dgvTaskInfo.Rows.Add("Verify Output Connection Type", "COS");
                                    break;
                                case 4:
                                    dgvTaskInfo.Rows.Add("Verify Output Connection Type", "Cyclic");
                                    break;
                            }
                            // Same parse type mapping (0 Bool through 7 Float) as for the input
                            // data.
                            int verify_parseinputdatatotype = dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataParseDatatotype"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataParseDatatotype"].Value.ToString());
                            switch (verify_parseinputdatatotype)
                            {
                                case 0:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "Bool");
                                    break;
                                case 1:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "SByte");
                                    break;
                                case 2:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "Byte");
                                    break;
                                case 3:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "Int16");
                                    break;
                                case 4:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "UInt16");
                                    break;
                                case 5:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "Int32");
                                    break;
                                case 6:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "UInt32");
                                    break;
                                case 7:
                                    dgvTaskInfo.Rows.Add("Verify Output Parse Data to Type", "Float");
                                    break;
                            }
                            int verify_dataformat_input = dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataDataFormat"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataDataFormat"].Value.ToString());
                            if (verify_dataformat_input == 0)
                            {
                                dgvTaskInfo.Rows.Add("Verify Output Data Format", "Little Endian");
                            }
                            else if (verify_dataformat_input == 1)
                            {
                                dgvTaskInfo.Rows.Add("Verify Output Data Format", "Big Endian");
                            }
                            dgvTaskInfo.Rows.Add("Verify Output Data Start Byte", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataStartByte"].Value.ToString());
                            dgvTaskInfo.Rows.Add("Verify Output Data Start Bit", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataStartBit"].Value.ToString());
                            dgvTaskInfo.Rows.Add("Verify Output Parse Raw Data", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataParseRawData"].Value.ToString());
                            dgvTaskInfo.Rows.Add("Verify Output Converted Value", dgvTask.Rows[currentIndex].Cells["dgvColumnInputIOVerifyOutputDataConvertedValue"].Value.ToString());
                            break;
                    }
                    break;

                case 2:
                    // Explicit message layout: MAC ID, service, class and instance in hexadecimal,
                    // request data and delay, then the response verify settings.
                    dgvTaskInfo.Rows.Add("MAC ID", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitMACID"].Value.ToString());
                    // The cell value is converted to UInt16 and widened into tmp for the hex
                    // format, e.g. 14 is shown as "0xE".
                    tmp = Convert.ToUInt16(dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitService"].Value);
                    dgvTaskInfo.Rows.Add("Service ID", String.Format("0x{0:X}", tmp));
                    tmp = Convert.ToUInt16(dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitClass"].Value);
                    dgvTaskInfo.Rows.Add("Class ID", String.Format("0x{0:X}", tmp));
                    tmp = Convert.ToUInt16(dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitInstance"].Value);
                    dgvTaskInfo.Rows.Add("Instance ID", String.Format("0x{0:X}", tmp));
                    dgvTaskInfo.Rows.Add("Data Length", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitDataLength"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Data", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitData"].Value.ToString());

                    int delaytime_explicit = dgvTask.Rows[currentIndex].Cells["dgvColumnDelayTime"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnDelayTime"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Delay(ms)", delaytime_explicit.ToString());

                    // Verify codes are 0 for no verify, 1 for ASCII, and 2 to 9 for the typed
                    // parses Bool through Float, so they sit two above the parse type codes used
                    // by I/O tasks.
                    int verify_explicit_method = dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyMethod"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyMethod"].Value.ToString());
                    switch (verify_explicit_method)
                    {
                        case 0:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "No Verify");
                            // Even with no verify, the raw response bytes are shown from the same
                            // column the typed methods use.
                            dgvTaskInfo.Rows.Add("Raw Data", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherParseRawData"].Value.ToString());
                            break;
                        case 1:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "ASCII");
                            // The label text is kept exactly as the user sees it.
                            dgvTaskInfo.Rows.Add("Strat Byte Index", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyASCIIStartByte"].Value.ToString());
                            dgvTaskInfo.Rows.Add("Length", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyASCIILength"].Value.ToString());
                            dgvTaskInfo.Rows.Add("ASCII", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyASCII"].Value.ToString());
                            dgvTaskInfo.Rows.Add("Value", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherConvertedValue"].Value.ToString());
                            break;
                        case 2:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "Bool");
                            break;
                        case 3:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "SByte");
                            break;
                        case 4:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "Byte");
                            break;
                        case 5:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "Int16");
                            break;
                        case 6:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "UInt16");
                            break;
                        case 7:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "Int32");
                            break;
                        case 8:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "UInt32");
                            break;
                        case 9:
                            dgvTaskInfo.Rows.Add("Explicit Verify Method", "Float");
                            break;
                    }
                    // Codes 2 to 9 share one set of position, range and result rows, added after
                    // the switch has shown the type name; codes 0 and 1 already added their own
                    // rows above.
                    if (verify_explicit_method >= 2 && verify_explicit_method <= 9)
                    {
                        int other_verify_explicit_dataformat = dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherDataFormat"].Value == null ? -1 : Convert.ToInt32(dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherDataFormat"].Value.ToString());
                        if (other_verify_explicit_dataformat == 0)
                        {
                            dgvTaskInfo.Rows.Add("Data Format", "Little Endian");
                        }
                        else if (other_verify_explicit_dataformat == 1)
                        {
                            dgvTaskInfo.Rows.Add("Data Format", "Big Endian");
                        }
                        dgvTaskInfo.Rows.Add("Start Byte", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherStartByte"].Value.ToString());
                        dgvTaskInfo.Rows.Add("Start Bit", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherStartBit"].Value.ToString());
                        dgvTaskInfo.Rows.Add("Range Min", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherRangeMin"].Value.ToString());
                        dgvTaskInfo.Rows.Add("Range Max", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherRangeMax"].Value.ToString());
                        dgvTaskInfo.Rows.Add("Raw Data", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherParseRawData"].Value.ToString());
                        dgvTaskInfo.Rows.Add("Value", dgvTask.Rows[currentIndex].Cells["dgvColumnExplicitVerifyOtherConvertedValue"].Value.ToString());
                    }
                    break;

                case 99:
                    // Routine layout: the routine setting, how many passes have run so far, and
                    // the index that the routine jumps back to.
                    dgvTaskInfo.Rows.Add("Routine", dgvTask.Rows[currentIndex].Cells["dgvColumnRoutine"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Current Routine Count", dgvTask.Rows[currentIndex].Cells["dgvColumnCurrentRoutine"].Value.ToString());
                    dgvTaskInfo.Rows.Add("Go to Index", dgvTask.Rows[currentIndex].Cells["dgvColumnRoutineRowIndex"].Value.ToString());
                    break;
            }

            // --- View Content Restore (Prevent Flickering) [BEGIN] ---
            if (dgvTaskInfo.RowCount > 0)
            {
                // Restore scroll position (if valid)
                if (previousScrollIndex < dgvTaskInfo.RowCount)
                {
                    // Applied only when the old first visible row still exists, e.g. a previous
                    // scroll of 12 is skipped when the new layout has only 6 rows.
                    dgvTaskInfo.FirstDisplayedScrollingRowIndex = previousScrollIndex;
                }

                // Restore selection
                if (previousSelectIndex >= 0 && previousSelectIndex < dgvTaskInfo.RowCount)
                {
                    // The same row position is selected again, so the highlight stays on the same
                    // line of the details as the user moves between tasks of one type.
                    dgvTaskInfo.Rows[previousSelectIndex].Selected = true;
                }
            }
            // --- View Content Restore (Prevent Flickering) [END] ---
        }

        /// <summary>
        /// A double-click on the detail grid acts like a double-click on the task currently
        /// selected in dgvTask, so either grid opens editing for the same task.
        /// </summary>
        private void dgvTaskInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTask.InvokeRequired)
            {
                // Marshals to the thread that owns dgvTask before any grid access.
                dgvTask.Invoke(new Action(() => { dgvTaskInfo_CellDoubleClick(sender, e); }));
                return;
            }
            if (dgvTask.CurrentRow != null && dgvTask.CurrentRow.Index >= 0)
            {
                int currentIndex = dgvTask.CurrentRow.Index;
                // A synthetic event for column 0 of the current row is built, because the event
                // received here carries dgvTaskInfo coordinates, not a dgvTask row.
                dgvTask_CellDoubleClick(dgvTask, new DataGridViewCellEventArgs(0, currentIndex));
            }
        }


        /// <summary>
        /// Keeps the detail grid in step with the current cell, so arrow keys and programmatic
        /// selection changes refresh it as a click does.
        /// </summary>
        private void dgvTask_SelectionChanged(object sender, EventArgs e)
        {
            // --- Thread-Safety Handling [BEGIN] ---
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => dgvTask_SelectionChanged(sender, e)));
                return;
            }
            // --- Thread-Safety Handling [END] ---

            DataGridView dgv = sender as DataGridView;
            // The current cell can be null, for example when the grid has no rows left.
            if (dgv == null || dgv.CurrentCell == null) return;

            int rowIndex = dgv.CurrentCell.RowIndex;
            int colIndex = dgv.CurrentCell.ColumnIndex;

            // Mono selects the first row while adding it, before its cells are filled.
            if (rowIndex < 0 || dgv.Rows[rowIndex].Cells["dgvColumnTask"].Value == null) return;

            DataGridViewCellEventArgs clickEvent = new DataGridViewCellEventArgs(colIndex, rowIndex);
            // The current cell's coordinates are passed as a click so the whole rebuild in
            // dgvTask_CellClick is reused.
            dgvTask_CellClick(sender, clickEvent);
        }


        /// <summary>
        /// Records where a possible row drag starts. Only a press on a cell arms a drag; a press
        /// anywhere else resets both fields, so dgvTask_MouseMove will not start one.
        /// </summary>
        private void dgvTask_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTest = dgvTask.HitTest(e.X, e.Y);
            if (hitTest.Type == DataGridViewHitTestType.Cell)
            {
                // Remembered for MouseMove, which starts the drag from this row index.
                _rowIndexFromMouseDown = hitTest.RowIndex;
                Size dragSize = SystemInformation.DragSize;
                // The box is centred on the press point with the system drag size, e.g. a 4x4 size
                // at (100, 50) gives a box from (98, 48), 4 wide and 4 high.
                _dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                _dragBoxFromMouseDown = Rectangle.Empty;
                _rowIndexFromMouseDown = -1;
            }
        }

        /// <summary>
        /// Starts a row drag only while the left button is held, a row was armed by MouseDown, and
        /// the pointer has left the drag box, so small jitters during a click do not start a drag.
        /// </summary>
        private void dgvTask_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && _rowIndexFromMouseDown >= 0 && !_dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                DataGridViewRow draggedRow = dgvTask.Rows[_rowIndexFromMouseDown];
                // The row object itself is the drag data, and dgvTask_DragDrop reads it back by
                // type to find its current Index.
                dgvTask.DoDragDrop(draggedRow, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Accepts only drags that carry a DataGridViewRow and keeps _insertRowIndex on the row
        /// under the pointer for dgvTask_RowPostPaint to mark.
        /// </summary>
        private void dgvTask_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                e.Effect = DragDropEffects.Move;

                // DragEventArgs gives screen coordinates, while HitTest needs coordinates relative
                // to the grid.
                Point clientPoint = dgvTask.PointToClient(new Point(e.X, e.Y));
                int targetRowIndex = dgvTask.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

                // Pointing below the last row or at a non-row area targets the last row.
                if (targetRowIndex < 0) targetRowIndex = dgvTask.Rows.Count - 1;

                // Repainting only when the target row changes avoids redrawing the grid on every
                // mouse movement during the drag.
                if (targetRowIndex != _insertRowIndex)
                {
                    _insertRowIndex = targetRowIndex;
                    dgvTask.Invalidate();
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Moves the dragged row so it lands just above the row under the pointer, renumbers the
        /// tasks and selects the moved row.
        /// </summary>
        private void dgvTask_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(DataGridViewRow))) return;

            Point clientPoint = dgvTask.PointToClient(new Point(e.X, e.Y));
            int targetRowIndex = dgvTask.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            // Same fallback as DragOver, so the drop goes where the red line was drawn.
            if (targetRowIndex < 0) targetRowIndex = dgvTask.Rows.Count - 1;

            DataGridViewRow draggedRow = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
            int dragIndex = draggedRow.Index;

            // Dropping a row onto itself changes nothing; only the insertion line is cleared.
            if (dragIndex == targetRowIndex)
            {
                _insertRowIndex = -1;
                dgvTask.Invalidate();
                return;
            }

            // The row is rebuilt as a clone with each cell's Value copied in explicitly, because
            // the original row is removed before the copy is inserted.
            DataGridViewRow clonedRow = (DataGridViewRow)draggedRow.Clone();
            for (int index = 0; index < draggedRow.Cells.Count; index++)
            {
                clonedRow.Cells[index].Value = draggedRow.Cells[index].Value;
            }

            dgvTask.Rows.RemoveAt(dragIndex);
            // Removing a row above the target shifts the target up by one, e.g. dragging row 1
            // onto row 4: after removal the target row sits at 3, and inserting at 3 puts the
            // moved row just above it.
            if (dragIndex < targetRowIndex) targetRowIndex--;
            dgvTask.Rows.Insert(targetRowIndex, clonedRow);

            // Task numbers follow grid position, so they are rewritten after every move.
            RefreshTaskIndex();
            dgvTask.ClearSelection();
            dgvTask.Rows[targetRowIndex].Selected = true;

            _insertRowIndex = -1;
            dgvTask.Invalidate();

            // Renumbering changes only the task index column, not any routine's "Go to Index"
            // value, so the user is warned whenever a routine exists.
            if (HasTaskRoutine()) AddStatusMsg(1, "Index change detected. Please check if the current Routine needs adjustment. (This warning message will disappear after Start)");
        }

        /// <summary>
        /// When a drag leaves the grid, the insertion line is cleared and the grid repainted so no
        /// stale marker stays on screen.
        /// </summary>
        private void dgvTask_DragLeave(object sender, EventArgs e)
        {
            if (_insertRowIndex != -1)
            {
                _insertRowIndex = -1;
                dgvTask.Invalidate();
            }
        }

        /// <summary>
        /// Draws the insertion marker as a 2-pixel red line along the top edge of the target row,
        /// matching where dgvTask_DragDrop inserts the moved row.
        /// </summary>
        private void dgvTask_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex == _insertRowIndex)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    int y = e.RowBounds.Top;
                    e.Graphics.DrawLine(pen, e.RowBounds.Left, y, e.RowBounds.Right, y);
                }
            }
        }

        // --- Helper Methods ---
        private void RefreshTaskIndex()
        {
            // Without this column there is nothing to number.
            if (!dgvTask.Columns.Contains("dgvColumnTaskIndex")) return;
            // Numbers are 1-based strings by position, e.g. three rows get "1", "2" and "3"
            // whatever their previous values.
            for (int i = 0; i < dgvTask.Rows.Count; i++)
            {
                dgvTask.Rows[i].Cells["dgvColumnTaskIndex"].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Locks the task list for a run: editing, reordering and double-click editing are turned
        /// off, Pause and Stop are enabled, and the status messages and previous results are
        /// cleared.
        /// </summary>
        private void InitTaskStartUI()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Runs the same method on the UI thread and returns; an exception here is
                    // caught below like any other.
                    this.Invoke(new MethodInvoker(this.InitTaskStartUI));
                    return;
                }

                tsbTaskHelperAdd.Enabled = false;
                tsbTaskHelperDelete.Enabled = false;
                tsbTaskHelperUpper.Enabled = false;
                tsbTaskHelperLower.Enabled = false;
                toolStripSplitButton_Start.Enabled = false;
                tsbTaskHelperReset.Enabled = false;
                tsbTaskHelperExportResult.Enabled = false;
                tsbTaskHelperPause.Enabled = true;
                tsbTaskHelperStop.Enabled = true;
                tsbTaskHelperAddRoutine.Enabled = false;
                toolStripDropDownButton_TaskData.Enabled = false;
                ToolStripMenuItem_TestDataRestore.Enabled = false;

                dgvTask.AllowDrop = false;

                // Removing a handler that is not subscribed does nothing in C#, so this is
                // harmless if a run starts twice without a stop.
                dgvTask.CellDoubleClick -= dgvTask_CellDoubleClick;
                dgvTaskInfo.CellDoubleClick -= dgvTaskInfo_CellDoubleClick;

                // Clearing the message grid also removes warnings such as the index-change warning
                // added by dgvTask_DragDrop.
                dgvTaskStatusMsg.Rows.Clear();
                toolStripStatusLabel_TaskErrorCount.Text = "0";
                toolStripStatusLabel_TaskWarningCount.Text = "0";

                foreach (DataGridViewRow row in dgvTask.Rows)
                {
                    // The new-row placeholder of the grid is skipped because it holds no task.
                    if (!row.IsNewRow)
                    {
                        row.Cells["dgvColumnResult"].Value = string.Empty;
                        row.Cells["dgvColumnTime"].Value = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are reported in the status message grid instead of being thrown to the
                // caller.
                AddStatusMsg(1, "InitTaskStartUI() Failed: " + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the form to editing mode after a run: every toolbar item is enabled except Pause
        /// and Stop, and row drag and double-click editing are allowed again.
        /// </summary>
        private void InitTaskStopUI()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Marshals to the UI thread like InitTaskStartUI.
                    this.Invoke(new MethodInvoker(this.InitTaskStopUI));
                    return;
                }

                tsbTaskHelperAdd.Enabled = true;
                tsbTaskHelperDelete.Enabled = true;
                tsbTaskHelperUpper.Enabled = true;
                tsbTaskHelperLower.Enabled = true;
                toolStripSplitButton_Start.Enabled = true;
                tsbTaskHelperReset.Enabled = true;
                tsbTaskHelperExportResult.Enabled = true;
                tsbTaskHelperPause.Enabled = false;
                tsbTaskHelperStop.Enabled = false;
                tsbTaskHelperAddRoutine.Enabled = true;
                toolStripDropDownButton_TaskData.Enabled = true;
                ToolStripMenuItem_TestDataRestore.Enabled = true;

                dgvTask.AllowDrop = true;

                // Removing first keeps one subscription each, however often the run was paused,
                // so a double-click opens one editor.
                dgvTask.CellDoubleClick -= dgvTask_CellDoubleClick;
                dgvTaskInfo.CellDoubleClick -= dgvTaskInfo_CellDoubleClick;
                dgvTask.CellDoubleClick += dgvTask_CellDoubleClick;
                dgvTaskInfo.CellDoubleClick += dgvTaskInfo_CellDoubleClick;

                // Only the status text is set; dgvTaskStatusMsg and result cells are left as the
                // run left them.
                toolStripStatusLabel_TaskStatus.Text = "Stop";
            }
            catch (Exception ex)
            {
                AddStatusMsg(1, "InitTaskStopUI() Failed: " + ex.ToString());
            }
        }

        /// <summary>
        /// Allows editing while a run is paused but keeps Start and Reset disabled. Pause, Stop,
        /// Export Result, Add Routine and Test Data Restore are not touched, so they keep the state
        /// InitTaskStartUI gave them.
        /// </summary>
        private void InitTaskPauseUI()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    // Marshals to the UI thread like the other state helpers.
                    this.Invoke(new MethodInvoker(this.InitTaskPauseUI));
                    return;
                }

                tsbTaskHelperAdd.Enabled = true;
                tsbTaskHelperDelete.Enabled = true;
                tsbTaskHelperUpper.Enabled = true;
                tsbTaskHelperLower.Enabled = true;
                toolStripSplitButton_Start.Enabled = false;
                tsbTaskHelperReset.Enabled = false;
                toolStripDropDownButton_TaskData.Enabled = true;

                // Reordering during a pause goes through dgvTask_DragDrop, so the index-change
                // warning can appear here too.
                dgvTask.AllowDrop = true;

                // Same subscription rule as in InitTaskStopUI: one subscription each.
                dgvTask.CellDoubleClick -= dgvTask_CellDoubleClick;
                dgvTaskInfo.CellDoubleClick -= dgvTaskInfo_CellDoubleClick;
                dgvTask.CellDoubleClick += dgvTask_CellDoubleClick;
                dgvTaskInfo.CellDoubleClick += dgvTaskInfo_CellDoubleClick;

                toolStripStatusLabel_TaskStatus.Text = "Pause";
            }
            catch (Exception ex)
            {
                // Failures are reported in the status message grid, as in the Start and Stop
                // helpers.
                AddStatusMsg(1, "InitTaskPauseUI() Failed: " + ex.ToString());
            }
        }
    }
}
