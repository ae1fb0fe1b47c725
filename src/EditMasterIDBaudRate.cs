/*
 * The current master ID and baud rate are preselected. OK raises EditValueSelected with the chosen
 * ID text and the numeric part of the rate, then closes. Cancel closes without raising it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarroLor
{
    /// <summary>
    /// Dialog that picks the master MAC ID (0 to 63) and baud rate. EditValueSelected carries the
    /// ID as decimal text and the rate as "125", "250" or "500"; the caller appends " Kbps".
    /// </summary>
    public class EditMasterIDBaudRate : Form
    {
        public event EventHandler<FormOperation.EditMasterIDBaudRateEventArgs> EditValueSelected;

        public EditMasterIDBaudRate(int MasterID, int BaudRate)
        {
            InitializeComponent();
            Icon = Properties.Resources.dnm_02_bzK_icon;
            // Item i holds the text of i, so an ID from 0 to 63 can be used directly as the
            // selected index.
            for (int i = 0; i < 64; i++)
            {
                cbxEditMasterID.Items.Add(i.ToString());
            }
            cbxEditBaudRate.Items.AddRange(new object[] { "125 Kbps", "250 Kbps", "500 Kbps" });

            // A value the caller could not parse arrives as 0; it then keeps the first entry.
            cbxEditMasterID.SelectedIndex = (MasterID >= 0 && MasterID < 64) ? MasterID : 0;
            // IndexOf gives -1 for a rate that is not listed. For example, 1000 becomes "1000
            // Kbps", which is not found, and Math.Max turns -1 into 0, selecting "125 Kbps".
            cbxEditBaudRate.SelectedIndex = Math.Max(0, cbxEditBaudRate.Items.IndexOf(BaudRate + " Kbps"));
        }

        private void pbEditOK_Click(object sender, EventArgs e)
        {
            // Split(' ')[0] keeps only the number, so "250 Kbps" is sent as "250".
            EditValueSelected?.Invoke(this, new FormOperation.EditMasterIDBaudRateEventArgs(cbxEditMasterID.Text, cbxEditBaudRate.Text.Split(' ')[0]));
            Close();
        }

        private void pbEditCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            cbxEditMasterID = new ComboBox();
            cbxEditBaudRate = new ComboBox();
            pbEditOK = new Button();
            pbEditCancel = new Button();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new Point(20, 24);
            label1.Text = "Master ID";

            cbxEditMasterID.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxEditMasterID.Location = new Point(160, 21);
            cbxEditMasterID.Name = "cbxEditMasterID";
            cbxEditMasterID.Size = new Size(121, 27);

            label2.AutoSize = true;
            label2.Location = new Point(20, 70);
            label2.Text = "BaudRate";

            cbxEditBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxEditBaudRate.Location = new Point(160, 67);
            cbxEditBaudRate.Name = "cbxEditBaudRate";
            cbxEditBaudRate.Size = new Size(121, 27);

            pbEditOK.BackgroundImage = Properties.Resources.GSave2;
            pbEditOK.BackgroundImageLayout = ImageLayout.Zoom;
            pbEditOK.Location = new Point(120, 120);
            pbEditOK.Name = "pbEditOK";
            pbEditOK.Size = new Size(75, 40);
            pbEditOK.Text = "OK";
            pbEditOK.Click += pbEditOK_Click;

            pbEditCancel.BackgroundImage = Properties.Resources.Cancel;
            pbEditCancel.BackgroundImageLayout = ImageLayout.Zoom;
            pbEditCancel.Location = new Point(206, 120);
            pbEditCancel.Name = "pbEditCancel";
            pbEditCancel.Size = new Size(75, 40);
            pbEditCancel.Text = "Cancel";
            pbEditCancel.Click += pbEditCancel_Click;

            AcceptButton = pbEditOK;
            CancelButton = pbEditCancel;
            BackColor = Color.SeaShell;
            ClientSize = new Size(310, 180);
            Controls.Add(label1);
            Controls.Add(cbxEditMasterID);
            Controls.Add(label2);
            Controls.Add(cbxEditBaudRate);
            Controls.Add(pbEditOK);
            Controls.Add(pbEditCancel);
            Font = Program.DialogFont;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditMasterIDBaudRate";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Master ID / BaudRate";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Label label2;
        private ComboBox cbxEditMasterID;
        private ComboBox cbxEditBaudRate;
        private Button pbEditOK;
        private Button pbEditCancel;
    }
}
