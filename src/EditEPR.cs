/*
 * Collects an Expected Packet Rate for one slave and raises EPRValueSaved only when the text
 * parses to 1 to 65535. Invalid input shows a warning and leaves the dialog open. Save closes the
 * form right after raising the event, so a handler must already be attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarroLor
{
    /// <summary>
    /// Dialog that edits the Expected Packet Rate of a searched device. EPRValueSaved hands the
    /// value to the caller, which writes it into the device node; the drag-drop handler later
    /// casts it to ushort, so only 1 to 65535 is accepted.
    /// </summary>
    public class EditEPR : Form
    {
        public delegate void EPRValueSavedHandler(int SlaveID, int EPRValue);
        public event EPRValueSavedHandler EPRValueSaved;

        /// <summary>
        /// Passed back unchanged in EPRValueSaved so the handler knows which device the value
        /// belongs to.
        /// </summary>
        private int SlaveID;

        public EditEPR(int SlaveID)
        {
            InitializeComponent();
            Icon = Properties.Resources.dnm_02_bzK_icon;
            this.SlaveID = SlaveID;
            lbEPRDeviceID.Text = "Device" + SlaveID;
        }

        private void pbSaveEPR_Click(object sender, EventArgs e)
        {
            int EPRValue;
            // Surrounding spaces are trimmed first. For example, " 2500 " is accepted, while "0"
            // and "70000" fail the range check.
            if (!int.TryParse(tbEPRValue.Text.Trim(), out EPRValue) || EPRValue < 1 || EPRValue > 65535)
            {
                MessageBox.Show("Please enter an Expected Packet Rate from 1 to 65535 (mSec).", "Edit EPR Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // With no subscriber the value is dropped, but the dialog still closes.
            EPRValueSaved?.Invoke(SlaveID, EPRValue);
            Close();
        }

        private void pbCancelEPR_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            lbEPRDeviceID = new Label();
            tbEPRValue = new TextBox();
            pbSaveEPR = new Button();
            pbCancelEPR = new Button();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new Point(20, 24);
            label1.Text = "Device";

            lbEPRDeviceID.AutoSize = true;
            lbEPRDeviceID.Location = new Point(240, 24);
            lbEPRDeviceID.Name = "lbEPRDeviceID";

            label2.AutoSize = true;
            label2.Location = new Point(20, 70);
            label2.Text = "Expected Packet Rate(mSec)";

            tbEPRValue.Location = new Point(240, 67);
            tbEPRValue.Name = "tbEPRValue";
            tbEPRValue.Size = new Size(121, 27);
            tbEPRValue.Text = "2500";

            pbSaveEPR.BackgroundImage = Properties.Resources.GSave2;
            pbSaveEPR.BackgroundImageLayout = ImageLayout.Zoom;
            pbSaveEPR.Location = new Point(200, 120);
            pbSaveEPR.Name = "pbSaveEPR";
            pbSaveEPR.Size = new Size(75, 40);
            pbSaveEPR.Text = "Save";
            pbSaveEPR.Click += pbSaveEPR_Click;

            pbCancelEPR.BackgroundImage = Properties.Resources.Cancel;
            pbCancelEPR.BackgroundImageLayout = ImageLayout.Zoom;
            pbCancelEPR.Location = new Point(286, 120);
            pbCancelEPR.Name = "pbCancelEPR";
            pbCancelEPR.Size = new Size(75, 40);
            pbCancelEPR.Text = "Cancel";
            pbCancelEPR.Click += pbCancelEPR_Click;

            AcceptButton = pbSaveEPR;
            CancelButton = pbCancelEPR;
            BackColor = Color.SeaShell;
            ClientSize = new Size(390, 180);
            Controls.Add(label1);
            Controls.Add(lbEPRDeviceID);
            Controls.Add(label2);
            Controls.Add(tbEPRValue);
            Controls.Add(pbSaveEPR);
            Controls.Add(pbCancelEPR);
            Font = Program.DialogFont;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditEPR";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit EPR Value";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Label label2;
        private Label lbEPRDeviceID;
        private TextBox tbEPRValue;
        private Button pbSaveEPR;
        private Button pbCancelEPR;
    }
}
