/*
 * Records task errors, warnings and completions as rows in a grid and as lines in a list, and
 * keeps the error and warning counters and their status-bar labels in step. AddStatusMsg moves
 * itself onto the UI thread, folds a repeated message into its existing row by raising that row's
 * count, and otherwise adds a new row. RemoveTaskRoutineWarning deletes rows whose message starts
 * with the index-change text and takes their counts off the warning total.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        private void AddStatusMsg(int type, string Msg)
        {
            // Calls made before the grid or the list exists are silently dropped.
            if (dgvTaskStatusMsg == null || TaskStatusList == null) return;

            string Txt = "";
            string TimeN = DateTime.Now.ToString("yyyy:MM:dd HH:mm:ss");

            // Re-runs on the thread that owns the grid and returns, so rows and labels are touched
            // only there; the timestamp is taken again on that thread.
            if (dgvTaskStatusMsg.InvokeRequired)
            {
                dgvTaskStatusMsg.Invoke(new Action(() => this.AddStatusMsg(type, Msg)));
                return;
            }

            lock (LockTaskStatusList)
            {
                // Matching looks only at the message column, so the same text under another type
                // still lands here. A repeat is not added to TaskStatusList and keeps its first
                // timestamp.
                if (dgvTaskStatusMsg.Rows.Cast<DataGridViewRow>()
                    .Any(row => !row.IsNewRow && row.Cells.Count > 2 &&
                                row.Cells[2].Value != null &&
                                row.Cells[2].Value.ToString() == Msg))
                {
                    DataGridViewRow existingRow = dgvTaskStatusMsg.Rows.Cast<DataGridViewRow>()
                        .First(r => !r.IsNewRow && r.Cells.Count > 3 && r.Cells[2].Value?.ToString() == Msg);

                    // A null count is read as 1; a row showing 3 becomes 4.
                    int currentCount = Convert.ToInt32(existingRow.Cells["dgvColumn_TaskStatusCount"].Value ?? 1);
                    existingRow.Cells["dgvColumn_TaskStatusCount"].Value = currentCount + 1;

                    // For type 2 a repeat only raises the row count and changes no counter.
                    if (type == 0)
                    {
                        TaskErrorCount++;
                        toolStripStatusLabel_TaskErrorCount.Text = TaskErrorCount.ToString();
                    }
                    else if (type == 1)
                    {
                        TaskWarningCount++;
                        toolStripStatusLabel_TaskWarningCount.Text = TaskWarningCount.ToString();
                    }
                    return;
                }

                // A type other than 0, 1 or 2 adds no row and changes no counter.
                if (type == 0)
                {
                    Txt = "❌ [" + TimeN + "]  " + Msg;
                    TaskStatusList.Add(Txt);
                    TaskErrorCount++;

                    // A new row starts at 1, matching the single increment just made.
                    dgvTaskStatusMsg.Rows.Add(ErrorIcon, TimeN, Msg, 1);
                    toolStripStatusLabel_TaskErrorCount.Text = TaskErrorCount.ToString();
                }
                else if (type == 1)
                {
                    Txt = "⚠️ [" + TimeN + "]  " + Msg;
                    TaskStatusList.Add(Txt);
                    TaskWarningCount++;

                    dgvTaskStatusMsg.Rows.Add(WarningIcon, TimeN, Msg, 1);
                    toolStripStatusLabel_TaskWarningCount.Text = TaskWarningCount.ToString();
                }
                else if (type == 2)
                {
                    Txt = "✔️ [" + TimeN + "]  " + Msg;
                    TaskStatusList.Add(Txt);

                    dgvTaskStatusMsg.Rows.Add(FinishedIcon, TimeN, Msg, 1);
                }

                // Matching the row height keeps the icon column square.
                dgvTaskStatusMsg.Columns["dgvColumn_TaskStatusType"].Width = dgvTaskStatusMsg.RowTemplate.Height;
            }
        }

        private void RemoveTaskRoutineWarning()
        {
            if (dgvTaskStatusMsg.InvokeRequired)
            {
                dgvTaskStatusMsg.Invoke(new Action(() => this.RemoveTaskRoutineWarning()));
                return;
            }

            // Walking backwards means RemoveAt never shifts a row that has not been visited yet.
            for (int i = dgvTaskStatusMsg.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgvTaskStatusMsg.Rows[i];
                string cellValue = row.Cells["dgvColumn_TaskStatusMsg"].Value as string;

                // The whole row count is subtracted, so every folded repeat is undone; a row
                // showing 3 removes 3 warnings.
                if (!string.IsNullOrEmpty(cellValue) && cellValue.StartsWith("Index change detected"))
                {
                    // The row's count is taken before the row leaves the grid.
                    TaskWarningCount -= Convert.ToInt32(row.Cells["dgvColumn_TaskStatusCount"].Value ?? 1);
                    dgvTaskStatusMsg.Rows.RemoveAt(i);
                    toolStripStatusLabel_TaskWarningCount.Text = TaskWarningCount.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
