/*
 * Writes the values confirmed in the task-editing window back into the selected row of the task
 * grid, then refreshes the details shown for that row. EditTaskMenu_TaskConfirmed reads
 * _EditTaskMenu's properties and picks which grid columns to fill by task type, then by the nested
 * output mode or verify method. It then detaches itself, closes the window and clears the field.
 * Both it and UpdateTaskInfo re-show a row by calling dgvTask_CellClick with column 0 and that
 * row's index. UpdateTaskInfo first moves that call onto the grid's UI thread when it is called
 * from another thread.
 */
using System;
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        #region Event Function - EditTask
        private void EditTaskMenu_TaskConfirmed(object sender, EventArgs e)
        {
            // Every later step reads from the edit window, so with no window open the handler
            // returns without touching the grid.
            if (_EditTaskMenu == null)
            {
                return;
            }

            // 覆蓋到目前選擇列，而不是新增一列
            int editRowIndex = dgvTask.CurrentRow?.Index ?? -1;
            // With no current row the index is -1 and the handler stops here, before anything is
            // written, so the edit window stays open and subscribed.
            if (editRowIndex < 0)
            {
                return;
            }

            // The index column holds the one-based position, so the row at index 0 shows 1.
            dgvTask.Rows[editRowIndex].Cells["dgvColumnTaskIndex"].Value = editRowIndex + 1;

            // Each known task type gets a fixed "number:name" label; for any other type this cell
            // keeps its old text and the switch below reports the error.
            if (_EditTaskMenu.TaskType == 0)
            {
                dgvTask.Rows[editRowIndex].Cells["dgvColumnTask"].Value = "0:IO_Output";
            }
            else if (_EditTaskMenu.TaskType == 1)
            {
                dgvTask.Rows[editRowIndex].Cells["dgvColumnTask"].Value = "1:Analyze_IO_Input";
            }
            else if (_EditTaskMenu.TaskType == 2)
            {
                dgvTask.Rows[editRowIndex].Cells["dgvColumnTask"].Value = "2:Explicit";
            }

            // Description and delay are written for every task type, including an unexpected one.
            dgvTask.Rows[editRowIndex].Cells["dgvColumnDescription"].Value = _EditTaskMenu.TaskDescription;
            dgvTask.Rows[editRowIndex].Cells["dgvColumnDelayTime"].Value = _EditTaskMenu.taskDelayMs;

            // Only the columns of the chosen type are written; columns that belong to the other
            // task types are not cleared here and keep whatever they held before.
            switch (_EditTaskMenu.TaskType)
            {
                case 0:
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOMACID"].Value = _EditTaskMenu.OutputMACID;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOConnectionType"].Value = _EditTaskMenu.OutputConnectionType;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOLength"].Value = _EditTaskMenu.OutputDataLength;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOMode"].Value = _EditTaskMenu.OutputMode;

                    // Mode 0 fills the static value, 1 the increase range, step, start and next
                    // data, and 2 the bit-increase range; the columns of the modes not chosen are
                    // left as they were.
                    switch (_EditTaskMenu.OutputMode)
                    {
                        case 0:
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeStaticValueData"].Value = _EditTaskMenu.OutputData_Static;
                            break;
                        case 1:
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeIncreaseMin"].Value = _EditTaskMenu.OutputData_Increase_Min;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeIncreaseMax"].Value = _EditTaskMenu.OutputData_Increase_Max;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeIncreaseIncrement"].Value = _EditTaskMenu.OutputData_Increase_Increment;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeIncreaseStartData"].Value = _EditTaskMenu.OutputData_Increase_StartData;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeIncreaseNextData"].Value = _EditTaskMenu.OutputData_Increase_NextData;
                            break;
                        case 2:
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseMin"].Value = _EditTaskMenu.OutputData_BitIncrease_Min;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseMax"].Value = _EditTaskMenu.OutputData_BitIncrease_Max;
                            // The current bit-increase value starts at the minimum, so with Min 1
                            // and Max 8 the row begins at 1.
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnOutputIOModeBitIncreaseCurrentData"].Value = _EditTaskMenu.OutputData_BitIncrease_Min;
                            break;
                        default:
                            // An unknown mode only shows an error: the cells already written stay,
                            // and the handler goes on to report success and close the window.
                            MessageBox.Show($"Unexpected OutputMode:{_EditTaskMenu.OutputMode}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    break;

                case 1:
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOMACID"].Value = _EditTaskMenu.IOInputMACID;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOConnectionType"].Value = _EditTaskMenu.IOInputConnectionType;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOParseInputDatatotype"].Value = _EditTaskMenu.ParseIOInputData2Type;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOInputDataFormat"].Value = _EditTaskMenu.IOInputDataFormat;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOInputDataStartByte"].Value = _EditTaskMenu.IOInputDataStartByte;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOInputDataStartBit"].Value = _EditTaskMenu.IOInputDataStartBit;
                    // The parsed raw data and converted value are blanked so the row shows no
                    // result left over from the settings before the edit.
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOInputDataParseRawData"].Value = "";
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOInputDataConvertedValue"].Value = "";
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyMethod"].Value = _EditTaskMenu.InputIODataVerifyMethod;

                    // Method 0 checks the input against a fixed min/max range; method 1 compares
                    // it with data parsed from an output connection, whose own parse settings are
                    // stored alongside.
                    switch (_EditTaskMenu.InputIODataVerifyMethod)
                    {
                        case 0:
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyValueMin"].Value = _EditTaskMenu.VerifyIOInput_IOValue_Min;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyValueMax"].Value = _EditTaskMenu.VerifyIOInput_IOValue_Max;
                            break;
                        case 1:
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataMACID"].Value = _EditTaskMenu.VerifyIOInput_IOOutputMACID;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataConnectionType"].Value = _EditTaskMenu.VerifyIOInput_IOOutputConnectionType;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataParseDatatotype"].Value = _EditTaskMenu.VerifyIOInput_ParseIOOutputData2Type;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataDataFormat"].Value = _EditTaskMenu.VerifyIOInput_IOOutputDataFormat;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataStartByte"].Value = _EditTaskMenu.VerifyIOInput_IOOutputDataStartByte;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataStartBit"].Value = _EditTaskMenu.VerifyIOInput_IOOutputDataStartBit;
                            // The raw and converted values of the compared output are blanked as
                            // well, for the same reason as the input's.
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataParseRawData"].Value = "";
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnInputIOVerifyOutputDataConvertedValue"].Value = "";
                            break;
                        default:
                            MessageBox.Show($"Unexpected InputIODataVerifyMethod:{_EditTaskMenu.InputIODataVerifyMethod}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    break;

                case 2:
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitMACID"].Value = _EditTaskMenu.ExplicitMACID;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitService"].Value = _EditTaskMenu.ExplicitServiceID;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitClass"].Value = _EditTaskMenu.ExplicitClassID;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitInstance"].Value = _EditTaskMenu.ExplicitInstanceID;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitDataLength"].Value = _EditTaskMenu.ExplicitDataLen;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitData"].Value = _EditTaskMenu.ExplicitData;
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyMethod"].Value = _EditTaskMenu.ExplicitVerifyMethod;

                    // Method 1 verifies an ASCII string at a start byte and length, methods 2
                    // through 9 share one set of format, position and range columns, and method 0
                    // stores nothing further.
                    switch (_EditTaskMenu.ExplicitVerifyMethod)
                    {
                        case 1:
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyASCIIStartByte"].Value = _EditTaskMenu.ExplicitVerifyASCIIStartByte;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyASCIILength"].Value = _EditTaskMenu.ExplicitVerifyASCIIStringLength;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyASCII"].Value = _EditTaskMenu.ExplicitVerifyASCII;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyOtherDataFormat"].Value = _EditTaskMenu.ExplicitVerifyOtherDataFormat;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyOtherStartByte"].Value = _EditTaskMenu.ExplicitVerifyOtherStartByte;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyOtherStartBit"].Value = _EditTaskMenu.ExplicitVerifyOtherStartBit;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyOtherRangeMin"].Value = _EditTaskMenu.ExplicitVerifyOther_Min;
                            dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyOtherRangeMax"].Value = _EditTaskMenu.ExplicitVerifyOther_Max;
                            break;
                        case 0:
                            break;
                        default:
                            MessageBox.Show($"Unexpected ExplicitVerifyMethod:{_EditTaskMenu.ExplicitVerifyMethod}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    // These two result cells are blanked whatever the verify method, even when it
                    // is 0 or unexpected.
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyOtherParseRawData"].Value = "";
                    dgvTask.Rows[editRowIndex].Cells["dgvColumnExplicitVerifyOtherConvertedValue"].Value = "";
                    break;

                // An unknown task type shows an error, but the description and delay written above
                // stay in the row.
                default:
                    MessageBox.Show($"Unexpected TaskType:{_EditTaskMenu.TaskType}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            // The success message appears after every path that gets this far, including those
            // that showed an error above.
            MessageBox.Show("Edit Task Success", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Detaching before closing means a further TaskConfirmed from this window can no
            // longer reach the handler, and nulling the field makes the guard at the top stop any
            // late call.
            _EditTaskMenu.TaskConfirmed -= EditTaskMenu_TaskConfirmed;

            // 關閉 TaskMenu 視窗
            _EditTaskMenu.Close();
            _EditTaskMenu = null;

            // Re-running the cell-click handler on column 0 of the edited row refreshes the detail
            // view with the values just written.
            dgvTask_CellClick(this.dgvTask, new DataGridViewCellEventArgs(0, editRowIndex));
        }
        #endregion
        /// <summary>
        /// Re-shows the details of the currently selected grid row by replaying a click on its
        /// first column, and can be called from any thread.
        /// </summary>
        private void UpdateTaskInfo()
        {
            void update()
            {
                // CurrentRow is null when the grid has no selected row, and then nothing is
                // refreshed.
                if (this.dgvTask.CurrentRow != null && this.dgvTask.CurrentRow.Index >= 0)
                {
                    int index = this.dgvTask.CurrentRow.Index;
                    dgvTask_CellClick(this.dgvTask, new DataGridViewCellEventArgs(0, index));
                }
            }

            // InvokeRequired is true when the caller is not on the thread that created the grid;
            // Invoke then runs update on that thread and waits for it to finish before returning.
            if (this.dgvTask.InvokeRequired)
            {
                this.dgvTask.Invoke(new MethodInvoker(update));
                return;
            }

            // On the UI thread the refresh runs directly, with no marshalling.
            update();

        }
    }
}
