/*
 * Collects the settings for one new device (MAC ID, I/O type, input and output lengths in bytes,
 * and an expected packet rate) and hands them to the caller through the AddDeviceValue event. The
 * master type given to the constructor decides how many length choices InitUI fills in. Choosing
 * Bit-Strobe locks the output length at 0, and the packet-rate box accepts only typed digits.
 * Pressing Add raises the event with the controls' text and closes the dialog. Cancel closes it
 * without raising the event.
 */
using System;

using System.Drawing;

using System.Windows.Forms;



namespace GarroLor

{

    public class AddNewDevice : Form

    {

        #region Variables Declare

        /// <summary>
        /// Subscribers get each value as the text of its control, not as a number, so parsing is
        /// left to them.
        /// </summary>
        public event EventHandler<FormOperation.AddNewDeviceEventArgs> AddDeviceValue; // 宣告事件

        private ushort MasterType;

        #endregion



        public AddNewDevice(ushort MasterType)

        {

            InitializeComponent();

            Icon = Properties.Resources.dnm_02_bzK_icon;

            this.MasterType = MasterType;

            InitUI();

        }



        private void InitUI()

        {

            // Lists MAC IDs 0 to 63 as strings, so the combo box Text is the number itself.
            for (int i = 0; i < 64; i++)

            {

                var cbxStr = i.ToString();

                cbxNewDeviceMACID.Items.Add(cbxStr);

            }

            cbxNewDeviceMACID.SelectedIndex = 0;



            cbxNewDeviceIOType.Items.Add("Poll");

            cbxNewDeviceIOType.Items.Add("Bit-Strobe");

            cbxNewDeviceIOType.Items.Add("COS");

            cbxNewDeviceIOType.Items.Add("Cyclic");

            // InitializeComponent has already attached the SelectedIndexChanged handler, so this
            // line runs it once with "Poll", which leaves the output length enabled.
            cbxNewDeviceIOType.SelectedIndex = 0;



            // DNM100 masters get lengths 0 to 128 (129 entries) and I7565DNM masters get 0 to 447.
            // For any other master type both length lists stay empty, and the SelectedIndex = 0
            // assignments below throw ArgumentOutOfRangeException, so callers must pass one of
            // these two types.
            if (MasterType == DNMAPI.DNMAPI_DNM100)

            {

                for (int i = 0; i < 129; i++)

                {

                    var cbxStr = i.ToString();

                    cbxNewDeviceInputLength.Items.Add(cbxStr);

                }

            }

            else if (MasterType == DNMAPI.DNMAPI_I7565DNM)

            {

                for (int i = 0; i < 448; i++)

                {

                    var cbxStr = i.ToString();

                    cbxNewDeviceInputLength.Items.Add(cbxStr);

                }

            }

            cbxNewDeviceInputLength.SelectedIndex = 0;



            // Output lengths use the same range as input lengths for each master type.
            if (MasterType == DNMAPI.DNMAPI_DNM100)

            {

                for (int i = 0; i < 129; i++)

                {

                    var cbxStr = i.ToString();

                    cbxNewDeviceOutputLength.Items.Add(cbxStr);

                }

            }

            else if (MasterType == DNMAPI.DNMAPI_I7565DNM)

            {

                for (int i = 0; i < 448; i++)

                {

                    var cbxStr = i.ToString();

                    cbxNewDeviceOutputLength.Items.Add(cbxStr);

                }

            }

            cbxNewDeviceOutputLength.SelectedIndex = 0;

        }



        #region Event Function

        private void pbCancelAddDevice_Click(object sender, EventArgs e)

        {

            Close();

        }



        private void pbAddNewDevice_Click(object sender, EventArgs e)

        {

            // Raised before Close, so handlers run while the controls still hold their values.
            // With no subscriber, the ?. skips the call and the dialog simply closes. The packet
            // rate is trimmed but can still be empty.
            AddDeviceValue?.Invoke(this, new FormOperation.AddNewDeviceEventArgs(cbxNewDeviceMACID.Text,

                               cbxNewDeviceIOType.Text,

                               cbxNewDeviceInputLength.Text,

                               cbxNewDeviceOutputLength.Text,

                               tbEPRValue.Text.Trim()));

            Close();

        }



        private void cbxNewDeviceIOType_SelectedIndexChanged(object sender, EventArgs e)

        {

            // 驗證使用者輸入的值是 Bit-Strobe 時，輸出長度不可選取，固定為 0 個 Byte

            if (cbxNewDeviceIOType.Text == "Bit-Strobe")

            {

                // Index 0 is the entry "0", so the event then reports an output length of "0". The
                // length picked before switching to Bit-Strobe is lost and stays 0 when another
                // type is chosen.
                cbxNewDeviceOutputLength.SelectedIndex = 0;

                cbxNewDeviceOutputLength.Enabled = false;

            }

            else

            {

                cbxNewDeviceOutputLength.Enabled = true;

            }

        }

        /// <summary>
        /// Control characters pass so that Backspace and similar keys still work, while setting
        /// Handled drops every other non-digit key; the box starts with the text 2500.
        /// </summary>
        private void tbEPRValue_KeyPress(object sender, KeyPressEventArgs e)

        {
            // Check if the pressed key is a digit or a control key
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Prevent non-numeric characters from being entered
                e.Handled = true;
            }

        }

        #endregion



        #region Component Designer generated code



        protected override void Dispose(bool disposing)

        {

            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }


        private void InitializeComponent()

        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewDevice));

            label1 = new Label();

            label2 = new Label();

            label3 = new Label();

            label4 = new Label();

            tableLayoutPanel1 = new TableLayoutPanel();

            label5 = new Label();

            cbxNewDeviceMACID = new ComboBox();

            cbxNewDeviceIOType = new ComboBox();

            cbxNewDeviceInputLength = new ComboBox();

            cbxNewDeviceOutputLength = new ComboBox();

            tbEPRValue = new TextBox();

            pbCancelAddDevice = new Button();

            pbAddNewDevice = new Button();

            pictureBox1 = new PictureBox();

            tableLayoutPanel1.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
           
            SuspendLayout();

            // 

            // label1

            // 

            label1.Anchor = AnchorStyles.None;

            label1.AutoSize = true;

            label1.Location = new Point(72, 19);

            label1.Name = "label1";

            label1.Size = new Size(58, 19);

            label1.TabIndex = 0;

            label1.Text = "MAC ID";

            label1.TextAlign = ContentAlignment.MiddleCenter;

            // 

            // label2

            // 

            label2.Anchor = AnchorStyles.None;

            label2.AutoSize = true;

            label2.Location = new Point(70, 74);

            label2.Name = "label2";

            label2.Size = new Size(62, 19);

            label2.TabIndex = 1;

            label2.Text = "I/O type";

            // 

            // label3

            // 

            label3.Anchor = AnchorStyles.None;

            label3.AutoSize = true;

            label3.Location = new Point(36, 129);

            label3.Name = "label3";

            label3.Size = new Size(130, 19);

            label3.TabIndex = 2;

            label3.Text = "Input length (Byte)";

            // 

            // label4

            // 

            label4.Anchor = AnchorStyles.None;

            label4.AutoSize = true;

            label4.Location = new Point(30, 184);

            label4.Name = "label4";

            label4.Size = new Size(142, 19);

            label4.TabIndex = 3;

            label4.Text = "Output length (Byte)";

            // 

            // tableLayoutPanel1

            // 

            tableLayoutPanel1.Anchor = AnchorStyles.None;

            tableLayoutPanel1.AutoSize = true;

            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;

            tableLayoutPanel1.ColumnCount = 2;

            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

            tableLayoutPanel1.Controls.Add(label5, 0, 4);

            tableLayoutPanel1.Controls.Add(label1, 0, 0);

            tableLayoutPanel1.Controls.Add(label4, 0, 3);

            tableLayoutPanel1.Controls.Add(label2, 0, 1);

            tableLayoutPanel1.Controls.Add(label3, 0, 2);

            tableLayoutPanel1.Controls.Add(cbxNewDeviceMACID, 1, 0);

            tableLayoutPanel1.Controls.Add(cbxNewDeviceIOType, 1, 1);

            tableLayoutPanel1.Controls.Add(cbxNewDeviceInputLength, 1, 2);

            tableLayoutPanel1.Controls.Add(cbxNewDeviceOutputLength, 1, 3);

            tableLayoutPanel1.Controls.Add(tbEPRValue, 1, 4);

            tableLayoutPanel1.Location = new Point(64, 110);

            tableLayoutPanel1.Name = "tableLayoutPanel1";

            tableLayoutPanel1.RowCount = 5;

            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

            tableLayoutPanel1.Size = new Size(402, 279);

            tableLayoutPanel1.TabIndex = 4;

            // 

            // label5

            // 

            label5.Anchor = AnchorStyles.None;

            label5.AutoSize = true;

            label5.Location = new Point(5, 240);

            label5.Name = "label5";

            label5.Size = new Size(192, 19);

            label5.TabIndex = 8;

            label5.Text = "Expected Packet Rate(mSec)";

            // 

            // cbxNewDeviceMACID

            // 

            cbxNewDeviceMACID.Anchor = AnchorStyles.None;

            cbxNewDeviceMACID.DropDownStyle = ComboBoxStyle.DropDownList;

            cbxNewDeviceMACID.FormattingEnabled = true;

            cbxNewDeviceMACID.Location = new Point(240, 18);

            cbxNewDeviceMACID.Name = "cbxNewDeviceMACID";

            cbxNewDeviceMACID.Size = new Size(121, 27);

            cbxNewDeviceMACID.TabIndex = 4;

            // 

            // cbxNewDeviceIOType

            // 

            cbxNewDeviceIOType.Anchor = AnchorStyles.None;

            cbxNewDeviceIOType.DropDownStyle = ComboBoxStyle.DropDownList;

            cbxNewDeviceIOType.FormattingEnabled = true;

            cbxNewDeviceIOType.Location = new Point(240, 73);

            cbxNewDeviceIOType.Name = "cbxNewDeviceIOType";

            cbxNewDeviceIOType.Size = new Size(121, 27);

            cbxNewDeviceIOType.TabIndex = 5;

            cbxNewDeviceIOType.SelectedIndexChanged += cbxNewDeviceIOType_SelectedIndexChanged;

            // 

            // cbxNewDeviceInputLength

            // 

            cbxNewDeviceInputLength.Anchor = AnchorStyles.None;

            cbxNewDeviceInputLength.DropDownStyle = ComboBoxStyle.DropDownList;

            cbxNewDeviceInputLength.FormattingEnabled = true;

            cbxNewDeviceInputLength.Location = new Point(240, 128);

            cbxNewDeviceInputLength.Name = "cbxNewDeviceInputLength";

            cbxNewDeviceInputLength.Size = new Size(121, 27);

            cbxNewDeviceInputLength.TabIndex = 6;

            // 

            // cbxNewDeviceOutputLength

            // 

            cbxNewDeviceOutputLength.Anchor = AnchorStyles.None;

            cbxNewDeviceOutputLength.DropDownStyle = ComboBoxStyle.DropDownList;

            cbxNewDeviceOutputLength.FormattingEnabled = true;

            cbxNewDeviceOutputLength.Location = new Point(240, 183);

            cbxNewDeviceOutputLength.Name = "cbxNewDeviceOutputLength";

            cbxNewDeviceOutputLength.Size = new Size(121, 27);

            cbxNewDeviceOutputLength.TabIndex = 7;

            // 

            // tbEPRValue

            // 

            tbEPRValue.Anchor = AnchorStyles.None;

            tbEPRValue.BackColor = Color.White;

            tbEPRValue.Location = new Point(240, 236);

            tbEPRValue.Name = "tbEPRValue";

            tbEPRValue.Size = new Size(122, 27);

            tbEPRValue.TabIndex = 9;

            tbEPRValue.Text = "2500";

            tbEPRValue.TextAlign = HorizontalAlignment.Center;

            tbEPRValue.KeyPress += tbEPRValue_KeyPress;

            // 

            // pbCancelAddDevice

            // 

            pbCancelAddDevice.BackgroundImage = Properties.Resources.Cancel;

            pbCancelAddDevice.BackgroundImageLayout = ImageLayout.Stretch;

            pbCancelAddDevice.Location = new Point(64, 409);

            pbCancelAddDevice.Name = "pbCancelAddDevice";

            pbCancelAddDevice.Size = new Size(67, 54);

            pbCancelAddDevice.TabIndex = 5;

            pbCancelAddDevice.UseVisualStyleBackColor = true;

            pbCancelAddDevice.Click += pbCancelAddDevice_Click;

            // 

            // pbAddNewDevice

            // 

            pbAddNewDevice.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbAddNewDevice.BackgroundImage");

            pbAddNewDevice.BackgroundImageLayout = ImageLayout.Stretch;

            pbAddNewDevice.Location = new Point(372, 409);

            pbAddNewDevice.Name = "pbAddNewDevice";

            pbAddNewDevice.Size = new Size(67, 54);

            pbAddNewDevice.TabIndex = 6;

            pbAddNewDevice.UseVisualStyleBackColor = true;

            pbAddNewDevice.Click += pbAddNewDevice_Click;

            // 

            // pictureBox1

            // 

            pictureBox1.BackgroundImage = Properties.Resources.Add_New_Device2;

            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;

            pictureBox1.Location = new Point(136, 22);

            pictureBox1.Name = "pictureBox1";

            pictureBox1.Size = new Size(252, 72);

            pictureBox1.TabIndex = 7;

            pictureBox1.TabStop = false;

            // 

            // AddNewDevice

            // 

            AutoScaleDimensions = new SizeF(8F, 19F);

            AutoScaleMode = AutoScaleMode.Font;

            BackColor = Color.SeaShell;

            ClientSize = new Size(497, 475);

            Controls.Add(pictureBox1);

            Controls.Add(pbAddNewDevice);

            Controls.Add(pbCancelAddDevice);

            Controls.Add(tableLayoutPanel1);

            Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);

            FormBorderStyle = FormBorderStyle.FixedSingle;

            Icon = (Icon)resources.GetObject("$this.Icon");

            Margin = new Padding(4, 5, 4, 5);

            MaximizeBox = false;

            MinimizeBox = false;

            Name = "AddNewDevice";

            StartPosition = FormStartPosition.CenterParent;

            Text = "New Device Configuration";

            tableLayoutPanel1.ResumeLayout(false);

            tableLayoutPanel1.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();

            ResumeLayout(false);

            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel1;
        private ComboBox cbxNewDeviceMACID;
        private ComboBox cbxNewDeviceIOType;
        private ComboBox cbxNewDeviceInputLength;
        private ComboBox cbxNewDeviceOutputLength;
        private Button pbCancelAddDevice;
        private Button pbAddNewDevice;
        private PictureBox pictureBox1;
        private Label label5;
        private TextBox tbEPRValue;

        #endregion

    }

}
