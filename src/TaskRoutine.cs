/*
 * Collects the settings of a routine row and checks them before publishing. SetEditInfo fills the
 * controls from existing values, and the Infinite box switches the loop count field on and off.
 * The OK handler parses both numbers, copies them into the properties and raises RoutineConfirmed
 * without closing the form. Infinite is stored as LoopCount -1, so the loop count field shows 1
 * instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarroLor
{
    /// <summary>
    /// Dialog for a "99:Routine" row of the task list: a jump back to a 1-based row index that is
    /// taken LoopCount times, or on every pass when LoopCount is -1. RoutineConfirmed is raised
    /// while the dialog is still open; the handler reads the properties and closes it.
    /// </summary>
    public class TaskRoutine : Form
    {
        /// <summary>
        /// Raised only after both fields pass validation, and the form stays open, so a failed OK
        /// publishes nothing.
        /// </summary>
        public event EventHandler RoutineConfirmed;

        public int Mode { get; private set; }
        public string RoutineDescription { get; private set; } = "";
        public int LoopCount { get; private set; }
        public int Routine_RowIndex { get; private set; }
        /// <summary>
        /// Copied unchanged from SetEditInfo and never read here; unlike Routine_RowIndex it is
        /// 0-based.
        /// </summary>
        public int EditingRowIndex { get; private set; }

        public TaskRoutine()
        {
            InitializeComponent();
            Icon = Properties.Resources.dnm_02_bzK_icon;
        }

        /// <summary>
        /// Mode 0 adds a row, mode 1 edits the row at editingRowIndex (0-based).
        /// </summary>
        public void SetEditInfo(string description, int loopCount, int routineRowIndex, int mode, int editingRowIndex)
        {
            Mode = mode;
            EditingRowIndex = editingRowIndex;
            tbRoutineDescription.Text = description;
            // Setting Checked fires CheckedChanged, which disables the loop count field; for -1
            // the field shows 1, so unchecking it gives a valid count.
            cbRoutineInfinite.Checked = loopCount == -1;
            tbRoutineLoopCount.Text = loopCount == -1 ? "1" : loopCount.ToString();
            tbRoutineGoToIndex.Text = routineRowIndex.ToString();
            // Only mode 1 restyles the form; any other mode keeps the add look.
            if (mode == 1)
            {
                this.BackColor = Color.Yellow;
                this.Text = "Task Routine - Edit";
                this.pbRoutineOK.BackgroundImage = Properties.Resources.Edit;
            }
        }

        private void cbRoutineInfinite_CheckedChanged(object sender, EventArgs e)
        {
            tbRoutineLoopCount.Enabled = !cbRoutineInfinite.Checked;
        }

        private void pbRoutineOK_Click(object sender, EventArgs e)
        {
            // If Infinite is checked, the && skips TryParse, so loopCount stays -1; otherwise " 3
            // " is trimmed and gives 3, "0" is accepted and "-2" is rejected.
            int loopCount = -1;
            int goToIndex;
            if (!cbRoutineInfinite.Checked && (!int.TryParse(tbRoutineLoopCount.Text.Trim(), out loopCount) || loopCount < 0))
            {
                MessageBox.Show("Please enter a loop count of 0 or more, or check Infinite.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // "0" or "abc" shows the error and leaves the properties unchanged.
            if (!int.TryParse(tbRoutineGoToIndex.Text.Trim(), out goToIndex) || goToIndex < 1)
            {
                MessageBox.Show("Please enter a Go to Index of 1 or more.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RoutineDescription = tbRoutineDescription.Text;
            LoopCount = loopCount;
            Routine_RowIndex = goToIndex;
            RoutineConfirmed?.Invoke(this, EventArgs.Empty);
        }

        private void pbRoutineCancel_Click(object sender, EventArgs e)
        {
            // Closes without raising RoutineConfirmed, so the properties keep their earlier
            // values.
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            tbRoutineDescription = new TextBox();
            tbRoutineLoopCount = new TextBox();
            cbRoutineInfinite = new CheckBox();
            tbRoutineGoToIndex = new TextBox();
            pbRoutineOK = new Button();
            pbRoutineCancel = new Button();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new Point(20, 24);
            label1.Text = "Description";

            tbRoutineDescription.Location = new Point(160, 21);
            tbRoutineDescription.Name = "tbRoutineDescription";
            tbRoutineDescription.Size = new Size(220, 27);

            label2.AutoSize = true;
            label2.Location = new Point(20, 70);
            label2.Text = "Loop Count";

            tbRoutineLoopCount.Location = new Point(160, 67);
            tbRoutineLoopCount.Name = "tbRoutineLoopCount";
            tbRoutineLoopCount.Size = new Size(100, 27);

            cbRoutineInfinite.AutoSize = true;
            cbRoutineInfinite.Location = new Point(280, 68);
            cbRoutineInfinite.Name = "cbRoutineInfinite";
            cbRoutineInfinite.Text = "Infinite";
            cbRoutineInfinite.CheckedChanged += cbRoutineInfinite_CheckedChanged;

            label3.AutoSize = true;
            label3.Location = new Point(20, 116);
            label3.Text = "Go to Index";

            tbRoutineGoToIndex.Location = new Point(160, 113);
            tbRoutineGoToIndex.Name = "tbRoutineGoToIndex";
            tbRoutineGoToIndex.Size = new Size(100, 27);

            pbRoutineOK.BackgroundImage = Properties.Resources.Check;
            pbRoutineOK.BackgroundImageLayout = ImageLayout.Zoom;
            pbRoutineOK.Location = new Point(220, 160);
            pbRoutineOK.Name = "pbRoutineOK";
            pbRoutineOK.Size = new Size(75, 40);
            pbRoutineOK.Text = "OK";
            pbRoutineOK.Click += pbRoutineOK_Click;

            pbRoutineCancel.BackgroundImage = Properties.Resources.Cancel;
            pbRoutineCancel.BackgroundImageLayout = ImageLayout.Zoom;
            pbRoutineCancel.Location = new Point(305, 160);
            pbRoutineCancel.Name = "pbRoutineCancel";
            pbRoutineCancel.Size = new Size(75, 40);
            pbRoutineCancel.Text = "Cancel";
            pbRoutineCancel.Click += pbRoutineCancel_Click;

            AcceptButton = pbRoutineOK;
            CancelButton = pbRoutineCancel;
            BackColor = Color.SeaShell;
            ClientSize = new Size(410, 220);
            Controls.Add(label1);
            Controls.Add(tbRoutineDescription);
            Controls.Add(label2);
            Controls.Add(tbRoutineLoopCount);
            Controls.Add(cbRoutineInfinite);
            Controls.Add(label3);
            Controls.Add(tbRoutineGoToIndex);
            Controls.Add(pbRoutineOK);
            Controls.Add(pbRoutineCancel);
            Font = Program.DialogFont;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TaskRoutine";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Task Routine";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox tbRoutineDescription;
        private TextBox tbRoutineLoopCount;
        private CheckBox cbRoutineInfinite;
        private TextBox tbRoutineGoToIndex;
        private Button pbRoutineOK;
        private Button pbRoutineCancel;
    }
}
