/*
 * Manages the operation form's task grid: it adds a row for each task type the task menu confirms,
 * moves a row down, and opens an edit dialog when a row is double-clicked. Each row stores its
 * type as a key string such as "0:IO_Output" in dgvColumnTask, and the type's settings in named
 * columns. The Add methods write these columns, and the double-click handler reads the same
 * columns back into a new TaskMenu or TaskRoutine. The Add methods read from _TaskMenu, so it must
 * hold the confirmed settings when TaskMenu_TaskConfirmed runs. A failed add removes the row it
 * created, so no half-filled row is left behind.
 */
using System;
using System.Windows.Forms;
namespace GarroLor
{
    public partial class FormOperation : Form
    {
        #region Function Event
        // Move the selected row down
        private void tsbTaskHelperLower_Click(object sender, EventArgs e)
        {
            // The row of SelectedCells[0] is the one moved; any other selected cells are ignored.
            if (dgvTask.SelectedCells.Count > 0)
            {
                int index = dgvTask.SelectedCells[0].RowIndex;

                // The last row has no row below it to swap with. With 4 rows, index 3 stops here
                // because 3 >= 4 - 1.
                if (index >= (dgvTask.Rows.Count - 1))
                {
                    // The message box is modal, and the method returns with no row changed.
                    MessageBox.Show("This row is already at the bottom.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The move swaps cell values column by column instead of removing and re-inserting
                // a row, so the row objects stay in place and only their contents trade places.
                DataGridViewRow ChangeRow1 = dgvTask.Rows[index];
                DataGridViewRow ChangeRow2 = dgvTask.Rows[index + 1];

                // Every column is swapped, including the task index cell, which the next loop
                // overwrites anyway.
                for (int i = 0; i < dgvTask.Columns.Count; i++)
                {
                    object temp = ChangeRow1.Cells[i].Value;
                    ChangeRow1.Cells[i].Value = ChangeRow2.Cells[i].Value;
                    ChangeRow2.Cells[i].Value = temp;
                }

                // refresh task index
                for (int i = 0; i < dgvTask.Rows.Count; i++)
                {
                    // Rows are renumbered 1-based as strings. After row index 1 of three rows
                    // moves down, the index column again reads "1", "2", "3". The Add methods
                    // write this cell as an int, so the move changes its stored type.
                    dgvTask.Rows[i].Cells["dgvColumnTaskIndex"].Value = (i + 1).ToString();
                }

                // Selection follows the moved content: clearing first drops the old row's
                // selection, then row index+1 is selected, so repeated clicks keep moving the same
                // task down.
                dgvTask.ClearSelection();
                dgvTask.Rows[index + 1].Selected = true;

                // When HasTaskRoutine reports a routine task, a status message asks the user to
                // recheck it. Routine rows store row indexes in dgvColumnRoutineRowIndex, and this
                // move does not change those values.
                if (HasTaskRoutine())
                {
                    AddStatusMsg(1, "Index change detected. Please check if the current Routine needs adjustment. (This warning message will disappear after Start)");
                }
                return;
            }
            else
            {
                // With no cell selected, nothing moves.
                MessageBox.Show("Please select a row to move.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs when the task menu confirms a new task. It picks the add method from
        /// _TaskMenu.TaskType.
        /// </summary>
        private void TaskMenu_TaskConfirmed(object sender, EventArgs e)
        {
            // The selection handler is detached so that any selection change from adding, or from
            // removing a failed row, does not reach dgvTask_SelectionChanged. The Add methods
            // catch their own exceptions, so the handler is always reattached at the end.
            this.dgvTask.SelectionChanged -= new EventHandler(this.dgvTask_SelectionChanged);

            switch (_TaskMenu.TaskType)
            {
                case 0: // SetIO Output
                    AddTaskSetIOOutput();
                    break;
                case 1: // Analyze_IO_Input
                    AddTaskAnalyzeIOInput();
                    break;
                case 2: // Explicit
                    AddTaskExplicit();
                    break;
                default:
                    // An unknown type adds no row.
                    MessageBox.Show(string.Format("Unexpected Task Type:{0}", _TaskMenu.TaskType), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            this.dgvTask.SelectionChanged += new EventHandler(this.dgvTask_SelectionChanged);
        }

        /// <summary>
        /// Appends one output task row built from _TaskMenu's output settings.
        /// </summary>
        private void AddTaskSetIOOutput()
        {
            int index = -1;
            try
            {
                // Rows.Add returns the new row's index, which is kept in index so the catch block
                // can remove exactly this row.
                index = dgvTask.Rows.Add();
                var taskRow = dgvTask.Rows[index];

                // The task index is 1-based: the first row in an empty grid gets index 0 and shows
                // 1.
                taskRow.Cells["dgvColumnTaskIndex"].Value = index + 1;
                // dgvTask_CellDoubleClick matches this key string to choose the edit path, so the
                // two must stay identical.
                taskRow.Cells["dgvColumnTask"].Value = "0:IO_Output";
                taskRow.Cells["dgvColumnDescription"].Value = _TaskMenu.TaskDescription;
                taskRow.Cells["dgvColumnDelayTime"].Value = _TaskMenu.taskDelayMs.ToString();

                // Output fields are stored as strings and parsed back with Convert.ToByte or
                // ToInt32 when the row is edited, so the MACID must fit in a byte at that point.
                taskRow.Cells["dgvColumnOutputIOMACID"].Value = _TaskMenu.OutputMACID.ToString();
                taskRow.Cells["dgvColumnOutputIOLength"].Value = _TaskMenu.OutputDataLength.ToString();
                taskRow.Cells["dgvColumnOutputIOConnectionType"].Value = _TaskMenu.OutputConnectionType.ToString();
                taskRow.Cells["dgvColumnOutputIOMode"].Value = _TaskMenu.OutputMode.ToString();

                // Only the chosen mode's columns are filled. The other mode columns stay empty,
                // and the edit path reads only the columns of the stored mode.
                switch (_TaskMenu.OutputMode)
                {
                    case 0: // Static
                        taskRow.Cells["dgvColumnOutputIOModeStaticValueData"].Value = _TaskMenu.OutputData_Static;
                        break;
                    case 1: // Increase
                        taskRow.Cells["dgvColumnOutputIOModeIncreaseMin"].Value = _TaskMenu.OutputData_Increase_Min.ToString();
                        taskRow.Cells["dgvColumnOutputIOModeIncreaseMax"].Value = _TaskMenu.OutputData_Increase_Max.ToString();
                        taskRow.Cells["dgvColumnOutputIOModeIncreaseIncrement"].Value = _TaskMenu.OutputData_Increase_Increment.ToString();
                        taskRow.Cells["dgvColumnOutputIOModeIncreaseStartData"].Value = _TaskMenu.OutputData_Increase_StartData.ToString();
                        // NextData starts equal to StartData. With a start of 5, both cells read
                        // "5" until NextData is changed elsewhere.
                        taskRow.Cells["dgvColumnOutputIOModeIncreaseNextData"].Value = _TaskMenu.OutputData_Increase_StartData.ToString();
                        break;
                    case 2: // Bit Increase
                        taskRow.Cells["dgvColumnOutputIOModeBitIncreaseMin"].Value = _TaskMenu.OutputData_BitIncrease_Min.ToString();
                        taskRow.Cells["dgvColumnOutputIOModeBitIncreaseMax"].Value = _TaskMenu.OutputData_BitIncrease_Max.ToString();
                        // CurrentData is seeded with Min, so a bit increase starts at its lower
                        // bound.
                        taskRow.Cells["dgvColumnOutputIOModeBitIncreaseCurrentData"].Value = _TaskMenu.OutputData_BitIncrease_Min.ToString();
                        break;
                    default:
                        // An unknown mode shows an error and removes the new row. Nothing further
                        // is written to it, because the switch is the last step in the try block.
                        MessageBox.Show(string.Format("Undefined OutputMode:{0}", _TaskMenu.OutputMode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvTask.Rows.RemoveAt(index);
                        break;
                }

            }
            catch (Exception ex)
            {
                // index is still -1 if Rows.Add itself threw, and the bound check skips rows that
                // no longer exist, so at most the row this call added is removed.
                if ((index >= 0) && (index < dgvTask.Rows.Count))
                {
                    dgvTask.Rows.RemoveAt(index);
                }
                MessageBox.Show(string.Format("AddTaskSetIOOutput Error:\n{0}", ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one input-analysis task row. Unlike the output task, most values are stored
        /// as-is rather than through ToString, so each cell's value type follows the matching
        /// _TaskMenu property.
        /// </summary>
        private void AddTaskAnalyzeIOInput()
        {
            int index = -1;
            try
            {
                index = dgvTask.Rows.Add();
                var taskRow = dgvTask.Rows[index];

                taskRow.Cells["dgvColumnTaskIndex"].Value = index + 1;
                taskRow.Cells["dgvColumnTask"].Value = "1:Analyze_IO_Input";
                taskRow.Cells["dgvColumnDescription"].Value = _TaskMenu.TaskDescription;
                taskRow.Cells["dgvColumnDelayTime"].Value = _TaskMenu.taskDelayMs.ToString();

                taskRow.Cells["dgvColumnInputIOMACID"].Value = _TaskMenu.IOInputMACID;
                taskRow.Cells["dgvColumnInputIOConnectionType"].Value = _TaskMenu.IOInputConnectionType;
                taskRow.Cells["dgvColumnInputIOParseInputDatatotype"].Value = _TaskMenu.ParseIOInputData2Type;
                taskRow.Cells["dgvColumnInputIOInputDataFormat"].Value = _TaskMenu.IOInputDataFormat;
                taskRow.Cells["dgvColumnInputIOInputDataStartByte"].Value = _TaskMenu.IOInputDataStartByte;
                taskRow.Cells["dgvColumnInputIOInputDataStartBit"].Value = _TaskMenu.IOInputDataStartBit;
                // The raw data and converted value cells get nothing from the menu and start as
                // empty strings.
                taskRow.Cells["dgvColumnInputIOInputDataParseRawData"].Value = "";
                taskRow.Cells["dgvColumnInputIOInputDataConvertedValue"].Value = "";
                taskRow.Cells["dgvColumnInputIOVerifyMethod"].Value = _TaskMenu.InputIODataVerifyMethod;

                // Method 0 fills a min/max value range. Method 1 fills the columns that locate
                // output data, and empties that side's raw and converted cells too.
                switch (_TaskMenu.InputIODataVerifyMethod)
                {
                    case 0: // Value
                        taskRow.Cells["dgvColumnInputIOVerifyValueMin"].Value = _TaskMenu.VerifyIOInput_IOValue_Min;
                        taskRow.Cells["dgvColumnInputIOVerifyValueMax"].Value = _TaskMenu.VerifyIOInput_IOValue_Max;
                        break;
                    case 1: // Output Data Match
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataMACID"].Value = _TaskMenu.VerifyIOInput_IOOutputMACID;
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataConnectionType"].Value = _TaskMenu.VerifyIOInput_IOOutputConnectionType;
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataParseDatatotype"].Value = _TaskMenu.VerifyIOInput_ParseIOOutputData2Type;
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataDataFormat"].Value = _TaskMenu.VerifyIOInput_IOOutputDataFormat;
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataStartByte"].Value = _TaskMenu.VerifyIOInput_IOOutputDataStartByte;
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataStartBit"].Value = _TaskMenu.VerifyIOInput_IOOutputDataStartBit;
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataParseRawData"].Value = "";
                        taskRow.Cells["dgvColumnInputIOVerifyOutputDataConvertedValue"].Value = "";
                        break;
                    default:
                        MessageBox.Show(string.Format("Undefined Verify Method: {0}", _TaskMenu.InputIODataVerifyMethod), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // As with the output task, an unknown method removes the new row, and no
                        // further writes follow.
                        dgvTask.Rows.RemoveAt(index);
                        break;
                }

            }
            catch (Exception ex)
            {
                if ((index >= 0) && (index < dgvTask.Rows.Count))
                {
                    dgvTask.Rows.RemoveAt(index);
                }
                MessageBox.Show(string.Format("AddTaskAnalyzeIOInput Error:\n{0}", ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a routine row with only the index and the "99:Routine" key. The edit path reads
        /// description and routine cells through ToString, so those need values before the row is
        /// double-clicked.
        /// </summary>
        private void AddTaskRoutine()
        {
            int index = -1;
            try
            {
                index = dgvTask.Rows.Add();
                var taskRow = dgvTask.Rows[index];

                taskRow.Cells["dgvColumnTaskIndex"].Value = index + 1;
                taskRow.Cells["dgvColumnTask"].Value = "99:Routine";

            }
            catch (Exception ex)
            {
                if ((index >= 0) && (index < dgvTask.Rows.Count))
                {
                    dgvTask.Rows.RemoveAt(index);
                }
                MessageBox.Show(string.Format("AddTaskRoutine Error:\n{0}", ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one explicit-message task row built from _TaskMenu.
        /// </summary>
        private void AddTaskExplicit()
        {
            int index = -1;
            try
            {
                index = dgvTask.Rows.Add();
                var taskRow = dgvTask.Rows[index];

                taskRow.Cells["dgvColumnTaskIndex"].Value = index + 1;
                taskRow.Cells["dgvColumnTask"].Value = "2:Explicit";
                taskRow.Cells["dgvColumnDescription"].Value = _TaskMenu.TaskDescription;
                taskRow.Cells["dgvColumnDelayTime"].Value = _TaskMenu.taskDelayMs.ToString();

                taskRow.Cells["dgvColumnExplicitMACID"].Value = _TaskMenu.ExplicitMACID.ToString();
                taskRow.Cells["dgvColumnExplicitService"].Value = _TaskMenu.ExplicitServiceID.ToString();
                taskRow.Cells["dgvColumnExplicitClass"].Value = _TaskMenu.ExplicitClassID.ToString();
                taskRow.Cells["dgvColumnExplicitInstance"].Value = _TaskMenu.ExplicitInstanceID.ToString();
                taskRow.Cells["dgvColumnExplicitDataLength"].Value = _TaskMenu.ExplicitDataLen.ToString();
                // ExplicitData is stored as given, not through ToString; the edit path reads it
                // back with ToString.
                taskRow.Cells["dgvColumnExplicitData"].Value = _TaskMenu.ExplicitData;

                taskRow.Cells["dgvColumnExplicitVerifyMethod"].Value = _TaskMenu.ExplicitVerifyMethod.ToString();

                // Methods 0 and 1 have their own columns. Methods 2 to 9 are numeric formats that
                // share the same Other columns, so only the stored method value tells them apart.
                switch (_TaskMenu.ExplicitVerifyMethod)
                {
                    case 0: // No Data Type
                        break;
                    case 1: // ASCII String
                        taskRow.Cells["dgvColumnExplicitVerifyASCIIStartByte"].Value = _TaskMenu.ExplicitVerifyASCIIStartByte.ToString();
                        taskRow.Cells["dgvColumnExplicitVerifyASCIILength"].Value = _TaskMenu.ExplicitVerifyASCIIStringLength.ToString();
                        taskRow.Cells["dgvColumnExplicitVerifyASCII"].Value = _TaskMenu.ExplicitVerifyASCII.ToString();
                        break;
                    case 2: // INT8
                    case 3: // UINT8
                    case 4: // INT16
                    case 5: // UINT16
                    case 6: // INT32
                    case 7: // UINT32
                    case 8: // INT64
                    case 9: // UINT64
                        taskRow.Cells["dgvColumnExplicitVerifyOtherDataFormat"].Value = _TaskMenu.ExplicitVerifyOtherDataFormat.ToString();
                        taskRow.Cells["dgvColumnExplicitVerifyOtherStartByte"].Value = _TaskMenu.ExplicitVerifyOtherStartByte.ToString();
                        taskRow.Cells["dgvColumnExplicitVerifyOtherStartBit"].Value = _TaskMenu.ExplicitVerifyOtherStartBit.ToString();
                        taskRow.Cells["dgvColumnExplicitVerifyOtherRangeMin"].Value = _TaskMenu.ExplicitVerifyOther_Min.ToString();
                        taskRow.Cells["dgvColumnExplicitVerifyOtherRangeMax"].Value = _TaskMenu.ExplicitVerifyOther_Max.ToString();
                        break;
                    default:
                        MessageBox.Show(string.Format("Undefined Verify Method: {0}", _TaskMenu.ExplicitVerifyMethod), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dgvTask.Rows.RemoveAt(index);
                        // This default returns right after removing the row, so the two trailing
                        // writes below never touch the removed row.
                        return;
                }

                // Every kept explicit row, method 0 included, gets empty raw data and converted
                // value cells.
                taskRow.Cells["dgvColumnExplicitVerifyOtherParseRawData"].Value = "";
                taskRow.Cells["dgvColumnExplicitVerifyOtherConvertedValue"].Value = "";
            }
            catch (Exception ex)
            {
                if ((index >= 0) && (index < dgvTask.Rows.Count))
                {
                    dgvTask.Rows.RemoveAt(index);
                }
                MessageBox.Show(string.Format("AddTaskExplicit Error:\n{0}", ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Opens an edit dialog for the double-clicked row. Routine rows get a TaskRoutine, and
        /// every other key gets a TaskMenu filled from the row's cells.
        /// </summary>
        private void dgvTask_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // if click the title, will be -1
            if (e.RowIndex < 0) return;
            int _dgvRowIndex = e.RowIndex;

            // The task cell must be non-null, since ToString on a null Value throws. Each Add
            // method sets it.
            string tasktmp = dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnTask"].Value.ToString();
            switch (tasktmp)
            {
                case "99:Routine":
                    {
                        #region TASKRoutine
                        // A routine dialog that is still held and not disposed is focused instead
                        // of opening a second one. A disposed one is dropped and replaced.
                        if (_TaskRoutine != null)
                        {
                            if (!_TaskRoutine.IsDisposed)
                            {
                                _TaskRoutine.Focus();
                                return;
                            }
                            else
                            {
                                _TaskRoutine = null;
                            }
                        }
                        // create modify menu
                        _TaskRoutine = new TaskRoutine();

                        string _description = dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnDescription"].Value.ToString();
                        // The routine and row index cells are parsed as text with Convert.ToInt32,
                        // so they must hold decimal integers; an empty string throws
                        // FormatException.
                        int _routineIndex = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnRoutine"].Value.ToString());
                        int _routineRowIndex = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnRoutineRowIndex"].Value.ToString());

                        // The dialog receives the description, the two stored indexes and this
                        // grid row's index, _dgvRowIndex.
                        _TaskRoutine.SetEditInfo(_description, _routineIndex, _routineRowIndex, 1, _dgvRowIndex);

                        // The handler is attached before the modal ShowDialog so confirmations
                        // made while the dialog is open reach TaskRoutine_RoutineConfirmed.
                        _TaskRoutine.RoutineConfirmed += TaskRoutine_RoutineConfirmed;

                        // ShowDialog is modal, so the code after it runs only once the routine
                        // dialog has closed. It is disposed then, as the EPR dialog is.
                        using (_TaskRoutine)
                            _TaskRoutine.ShowDialog(this);
                        // The handler is detached and the field cleared, so the disposed dialog
                        // keeps no link to this form and the next double-click creates a new one.
                        if (_TaskRoutine != null)
                        {
                            _TaskRoutine.RoutineConfirmed -= TaskRoutine_RoutineConfirmed;
                            _TaskRoutine = null;
                        }
                        return;
                        #endregion
                    }
                default:
                    #region Task Menu
                    // The same single-instance check as for the routine dialog, applied to the
                    // task menu used for editing.
                    if (_EditTaskMenu != null)
                    {
                        if (!_EditTaskMenu.IsDisposed)
                        {
                            _EditTaskMenu.Focus();
                            return;
                        }
                        else
                        {
                            _EditTaskMenu = null;
                        }
                    }

                    _EditTaskMenu = new TaskMenu();

                    // A key matching none of the three leaves TaskType at whatever the new
                    // TaskMenu sets, and the switch below reads columns according to that value.
                    if (tasktmp == "0:IO_Output") _EditTaskMenu.TaskType = 0;
                    else if (tasktmp == "1:Analyze_IO_Input") _EditTaskMenu.TaskType = 1;
                    else if (tasktmp == "2:Explicit") _EditTaskMenu.TaskType = 2;

                    _EditTaskMenu.TaskDescription = dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnDescription"].Value.ToString();
                    // Convert.ToInt32 on an object accepts both the int and the string forms that
                    // cells may hold, and returns 0 for a null cell.
                    _EditTaskMenu.taskDelayMs = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnDelayTime"].Value);
                    switch (_EditTaskMenu.TaskType)
                    {
                        case 0: // 0:IO_Output
                            // MACID, connection type and mode are read as bytes, so a stored value
                            // above 255 throws OverflowException here.
                            _EditTaskMenu.OutputMACID = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOMACID"].Value);
                            _EditTaskMenu.OutputConnectionType = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOConnectionType"].Value);
                            _EditTaskMenu.OutputDataLength = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOLength"].Value);
                            _EditTaskMenu.OutputMode = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOMode"].Value);
                            switch (_EditTaskMenu.OutputMode)
                            {
                                case 0: // Static
                                    _EditTaskMenu.OutputData_Static = dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeStaticValueData"].Value.ToString();
                                    break;
                                case 1: // Increase
                                    // Increase values are read as unsigned 64-bit numbers,
                                    // NextData included, so the row's current next value is loaded
                                    // into the menu.
                                    _EditTaskMenu.OutputData_Increase_Min = Convert.ToUInt64(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeIncreaseMin"].Value);
                                    _EditTaskMenu.OutputData_Increase_Max = Convert.ToUInt64(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeIncreaseMax"].Value);
                                    _EditTaskMenu.OutputData_Increase_Increment = Convert.ToUInt64(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeIncreaseIncrement"].Value);
                                    _EditTaskMenu.OutputData_Increase_StartData = Convert.ToUInt64(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeIncreaseStartData"].Value);
                                    _EditTaskMenu.OutputData_Increase_NextData = Convert.ToUInt64(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeIncreaseNextData"].Value);
                                    break;
                                case 2: // Bit Increase
                                    // Bit increase loads only Min and Max; the CurrentData cell is
                                    // not read back.
                                    _EditTaskMenu.OutputData_BitIncrease_Min = Convert.ToInt64(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseMin"].Value);
                                    _EditTaskMenu.OutputData_BitIncrease_Max = Convert.ToInt64(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseMax"].Value);
                                    break;
                                default:
                                    MessageBox.Show(string.Format("Unexpected OutputMode:{0}", _EditTaskMenu.OutputMode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                            break;
                        case 1: // 1:Analyze_IO_Input
                            _EditTaskMenu.IOInputMACID = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOMACID"].Value);
                            _EditTaskMenu.IOInputConnectionType = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOConnectionType"].Value);
                            _EditTaskMenu.ParseIOInputData2Type = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOParseInputDatatotype"].Value);
                            _EditTaskMenu.IOInputDataFormat = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOInputDataFormat"].Value);
                            _EditTaskMenu.IOInputDataStartByte = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOInputDataStartByte"].Value);
                            _EditTaskMenu.IOInputDataStartBit = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOInputDataStartBit"].Value);
                            // The stored verify method selects which verify columns are read back
                            // below.
                            _EditTaskMenu.InputIODataVerifyMethod = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOVerifyMethod"].Value);
                            switch (_EditTaskMenu.InputIODataVerifyMethod)
                            {
                                case 0: // Value
                                    _EditTaskMenu.VerifyIOInput_IOValue_Min = Convert.ToDouble(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOVerifyValueMin"].Value);
                                    _EditTaskMenu.VerifyIOInput_IOValue_Max = Convert.ToDouble(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOVerifyValueMax"].Value);
                                    break;
                                case 1: // Output Data Match
                                    // For output data match, the MACID, connection type, start
                                    // byte and start bit are loaded.
                                    _EditTaskMenu.VerifyIOInput_IOOutputMACID = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOVerifyOutputDataMACID"].Value);
                                    _EditTaskMenu.VerifyIOInput_IOOutputConnectionType = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOVerifyOutputDataConnectionType"].Value);
                                    _EditTaskMenu.VerifyIOInput_IOOutputDataStartByte = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOVerifyOutputDataStartByte"].Value);
                                    _EditTaskMenu.VerifyIOInput_IOOutputDataStartBit = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnInputIOVerifyOutputDataStartBit"].Value);
                                    break;
                                default:
                                    MessageBox.Show(string.Format("Unexpected InputIODataVerifyMethod:{0}", _EditTaskMenu.InputIODataVerifyMethod), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                            break;
                        case 2: //2:Explicit
                            _EditTaskMenu.ExplicitMACID = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitMACID"].Value);
                            _EditTaskMenu.ExplicitServiceID = Convert.ToByte(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitService"].Value);
                            _EditTaskMenu.ExplicitClassID = Convert.ToUInt16(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitClass"].Value);
                            _EditTaskMenu.ExplicitInstanceID = Convert.ToUInt16(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitInstance"].Value);
                            _EditTaskMenu.ExplicitDataLen = Convert.ToUInt16(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitDataLength"].Value);
                            _EditTaskMenu.ExplicitData = dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitData"].Value.ToString();
                            _EditTaskMenu.ExplicitVerifyMethod = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyMethod"].Value);

                            switch (_EditTaskMenu.ExplicitVerifyMethod)
                            {
                                case 0: // No Data Type
                                    break;
                                case 1: // ASCII String
                                    // The ASCII cells are turned into text first and then parsed,
                                    // so start byte and length must be non-null decimal text.
                                    _EditTaskMenu.ExplicitVerifyASCIIStartByte = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyASCIIStartByte"].Value.ToString());
                                    _EditTaskMenu.ExplicitVerifyASCIIStringLength = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyASCIILength"].Value.ToString());
                                    _EditTaskMenu.ExplicitVerifyASCII = dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyASCII"].Value.ToString();
                                    break;
                                case 2: // INT8
                                case 3: // UINT8
                                case 4: // INT16
                                case 5: // UINT16
                                case 6: // INT32
                                case 7: // UINT32
                                case 8: // INT64
                                case 9: // UINT64
                                    // Formats 2 to 9 all read the shared Other columns: start byte
                                    // and bit as UInt16, and the range bounds as doubles.
                                    _EditTaskMenu.ExplicitVerifyOtherDataFormat = Convert.ToInt32(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyOtherDataFormat"].Value);
                                    _EditTaskMenu.ExplicitVerifyOtherStartByte = Convert.ToUInt16(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyOtherStartByte"].Value);
                                    _EditTaskMenu.ExplicitVerifyOtherStartBit = Convert.ToUInt16(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyOtherStartBit"].Value);
                                    _EditTaskMenu.ExplicitVerifyOther_Min = Convert.ToDouble(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyOtherRangeMin"].Value);
                                    _EditTaskMenu.ExplicitVerifyOther_Max = Convert.ToDouble(dgvTask.Rows[_dgvRowIndex].Cells["dgvColumnExplicitVerifyOtherRangeMax"].Value);
                                    break;
                                default:
                                    MessageBox.Show(string.Format("Unexpected ExplicitVerifyMethod:{0}", _EditTaskMenu.ExplicitVerifyMethod), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                            break;
                        default:
                            // After any of these error messages, the menu is still filled and
                            // shown, with only the fields read so far loaded.
                            MessageBox.Show(string.Format("Unexpected TaskType:{0}", _EditTaskMenu.TaskType), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    // show data to ui
                    _EditTaskMenu.SetTaskValue();
                    // The handler is attached before the modal ShowDialog, and the using block
                    // disposes the menu as soon as ShowDialog returns.
                    _EditTaskMenu.TaskConfirmed += EditTaskMenu_TaskConfirmed;
                    using (_EditTaskMenu)
                        _EditTaskMenu.ShowDialog(this);

                    // After the modal dialog closes, it is disposed (as the EPR dialog is), the
                    // handler is detached and the field cleared so the next double-click builds a
                    // fresh menu.
                    if (_EditTaskMenu != null)
                    {
                        _EditTaskMenu.TaskConfirmed -= new EventHandler(EditTaskMenu_TaskConfirmed);
                        _EditTaskMenu = null;
                    }

                    break;
                    #endregion
            }
        }
    }
}
