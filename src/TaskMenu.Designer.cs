namespace GarroLor
{
    partial class TaskMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskMenu));
            this.tableLayoutPanel_TaskMenuALL = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbTaskDelay = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbTaskDescription = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pbTaskMenuOK = new System.Windows.Forms.Button();
            this.cbxTaskType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl_TaskMenu = new System.Windows.Forms.TabControl();
            this.tabPage_SetIOOutput = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxTaskOutputMACID = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbOutputLength = new System.Windows.Forms.TextBox();
            this.cbxTaskOutputConnectionType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxOutputTransmissionMethod = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl_OutputMode = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbOutputData = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.tbOutputIncreaseStartData = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tbOutputIncreaseIncrement = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbOutputIncreaseValueRangeMax = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbOutputIncreaseValueRangeMin = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label43 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tbOutputBitRangeMax = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbOutputBitRangeMin = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage_AnalyzeIOInput = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbxIOInputDataFormat = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxIOInputData2Type = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tbIOInputDataStartByte = new System.Windows.Forms.TextBox();
            this.tbIOInputDataStartBit = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxIOInputMACID = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.cbxIOInputConnectionType = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbxIOInputVerifyMethod = new System.Windows.Forms.ComboBox();
            this.tabControl_IOInputVerifyMethod = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbIOInput_VerifyValue_Max = new System.Windows.Forms.TextBox();
            this.tbIOInput_VerifyValue_Min = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbxVerifyOutputData_ParseData2Type = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tbVerifyOutputData_StartBit = new System.Windows.Forms.TextBox();
            this.cbxVerifyOutputData_Format = new System.Windows.Forms.ComboBox();
            this.tbVerifyOutputData_StartByte = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxVerifyOutputDataConnectionType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbxVerifyOutputDataMACID = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cbxExplicitMACID = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbExplicitInstance = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbExplicitData = new System.Windows.Forms.TextBox();
            this.tbExplicitClass = new System.Windows.Forms.TextBox();
            this.tbExplicitDataLen = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbExplicitService = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tabControl_Explicit = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tbExplicitVerifyASCIIStringLength = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbExplicitVerifyASCIIStartByte = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tbExplicitVerifyASCIIString = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label64 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.cbxExplicitVerifyOtherDataFormat = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.tbExplicitVerifyOtherRangeMax = new System.Windows.Forms.TextBox();
            this.tbExplicitVerifyOtherRangeMin = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tbExplicitVerifyOtherStartBit = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbExplicitVerifyOtherStartByte = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.cbxExplicitVerifyMethod = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_TaskMenuALL.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl_TaskMenu.SuspendLayout();
            this.tabPage_SetIOOutput.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl_OutputMode.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage_AnalyzeIOInput.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl_IOInputVerifyMethod.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabControl_Explicit.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_TaskMenuALL
            // 
            this.tableLayoutPanel_TaskMenuALL.ColumnCount = 1;
            this.tableLayoutPanel_TaskMenuALL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_TaskMenuALL.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel_TaskMenuALL.Controls.Add(this.tabControl_TaskMenu, 0, 1);
            this.tableLayoutPanel_TaskMenuALL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_TaskMenuALL.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_TaskMenuALL.Name = "tableLayoutPanel_TaskMenuALL";
            this.tableLayoutPanel_TaskMenuALL.RowCount = 2;
            this.tableLayoutPanel_TaskMenuALL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel_TaskMenuALL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel_TaskMenuALL.Size = new System.Drawing.Size(983, 589);
            this.tableLayoutPanel_TaskMenuALL.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tbTaskDelay);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbTaskDescription);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.pbTaskMenuOK);
            this.panel1.Controls.Add(this.cbxTaskType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.MinimumSize = new System.Drawing.Size(977, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 54);
            this.panel1.TabIndex = 1;
            // 
            // tbTaskDelay
            // 
            this.tbTaskDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTaskDelay.BackColor = System.Drawing.Color.White;
            this.tbTaskDelay.Location = new System.Drawing.Point(713, 14);
            this.tbTaskDelay.Name = "tbTaskDelay";
            this.tbTaskDelay.Size = new System.Drawing.Size(113, 26);
            this.tbTaskDelay.TabIndex = 7;
            this.tbTaskDelay.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(628, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 18);
            this.label5.TabIndex = 6;
            this.label5.Text = "Delay(ms)";
            // 
            // tbTaskDescription
            // 
            this.tbTaskDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTaskDescription.BackColor = System.Drawing.Color.White;
            this.tbTaskDescription.Location = new System.Drawing.Point(376, 14);
            this.tbTaskDescription.Name = "tbTaskDescription";
            this.tbTaskDescription.Size = new System.Drawing.Size(224, 26);
            this.tbTaskDescription.TabIndex = 5;
            this.tbTaskDescription.Text = "Do not empty";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(282, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "Description";
            // 
            // pbTaskMenuOK
            // 
            this.pbTaskMenuOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbTaskMenuOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTaskMenuOK.BackgroundImage")));
            this.pbTaskMenuOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbTaskMenuOK.Location = new System.Drawing.Point(867, 11);
            this.pbTaskMenuOK.Name = "pbTaskMenuOK";
            this.pbTaskMenuOK.Size = new System.Drawing.Size(42, 33);
            this.pbTaskMenuOK.TabIndex = 2;
            this.pbTaskMenuOK.UseVisualStyleBackColor = true;
            this.pbTaskMenuOK.Click += new System.EventHandler(this.pbTaskMenuOK_Click);
            // 
            // cbxTaskType
            // 
            this.cbxTaskType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTaskType.FormattingEnabled = true;
            this.cbxTaskType.Location = new System.Drawing.Point(90, 14);
            this.cbxTaskType.Name = "cbxTaskType";
            this.cbxTaskType.Size = new System.Drawing.Size(160, 26);
            this.cbxTaskType.TabIndex = 3;
            this.cbxTaskType.SelectedIndexChanged += new System.EventHandler(this.cbxTaskType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "Task";
            // 
            // tabControl_TaskMenu
            // 
            this.tabControl_TaskMenu.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl_TaskMenu.Controls.Add(this.tabPage_SetIOOutput);
            this.tabControl_TaskMenu.Controls.Add(this.tabPage_AnalyzeIOInput);
            this.tabControl_TaskMenu.Controls.Add(this.tabPage6);
            this.tabControl_TaskMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_TaskMenu.ItemSize = new System.Drawing.Size(128, 25);
            this.tabControl_TaskMenu.Location = new System.Drawing.Point(3, 61);
            this.tabControl_TaskMenu.MaximumSize = new System.Drawing.Size(977, 525);
            this.tabControl_TaskMenu.Name = "tabControl_TaskMenu";
            this.tabControl_TaskMenu.SelectedIndex = 0;
            this.tabControl_TaskMenu.Size = new System.Drawing.Size(977, 525);
            this.tabControl_TaskMenu.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_TaskMenu.TabIndex = 1;
            // 
            // tabPage_SetIOOutput
            // 
            this.tabPage_SetIOOutput.Controls.Add(this.groupBox2);
            this.tabPage_SetIOOutput.Controls.Add(this.groupBox1);
            this.tabPage_SetIOOutput.Location = new System.Drawing.Point(4, 29);
            this.tabPage_SetIOOutput.Name = "tabPage_SetIOOutput";
            this.tabPage_SetIOOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SetIOOutput.Size = new System.Drawing.Size(969, 492);
            this.tabPage_SetIOOutput.TabIndex = 0;
            this.tabPage_SetIOOutput.Text = "Set IO Output";
            this.tabPage_SetIOOutput.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cbxTaskOutputMACID);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbOutputLength);
            this.groupBox2.Controls.Add(this.cbxTaskOutputConnectionType);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Location = new System.Drawing.Point(43, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(900, 73);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "I/O Device Info";
            // 
            // cbxTaskOutputMACID
            // 
            this.cbxTaskOutputMACID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTaskOutputMACID.FormattingEnabled = true;
            this.cbxTaskOutputMACID.Location = new System.Drawing.Point(118, 25);
            this.cbxTaskOutputMACID.Name = "cbxTaskOutputMACID";
            this.cbxTaskOutputMACID.Size = new System.Drawing.Size(100, 26);
            this.cbxTaskOutputMACID.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 18);
            this.label7.TabIndex = 0;
            this.label7.Text = "MAC ID";
            // 
            // tbOutputLength
            // 
            this.tbOutputLength.BackColor = System.Drawing.Color.White;
            this.tbOutputLength.Location = new System.Drawing.Point(736, 25);
            this.tbOutputLength.Name = "tbOutputLength";
            this.tbOutputLength.Size = new System.Drawing.Size(100, 26);
            this.tbOutputLength.TabIndex = 5;
            this.tbOutputLength.Text = "4";
            // 
            // cbxTaskOutputConnectionType
            // 
            this.cbxTaskOutputConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTaskOutputConnectionType.FormattingEnabled = true;
            this.cbxTaskOutputConnectionType.Location = new System.Drawing.Point(462, 25);
            this.cbxTaskOutputConnectionType.Name = "cbxTaskOutputConnectionType";
            this.cbxTaskOutputConnectionType.Size = new System.Drawing.Size(112, 26);
            this.cbxTaskOutputConnectionType.TabIndex = 10;
            this.cbxTaskOutputConnectionType.SelectedIndexChanged += new System.EventHandler(this.IOConnectionType_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(673, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 18);
            this.label8.TabIndex = 2;
            this.label8.Text = "Length";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(329, 31);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(124, 18);
            this.label37.TabIndex = 9;
            this.label37.Text = "Connection Type";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbxOutputTransmissionMethod);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tabControl_OutputMode);
            this.groupBox1.Location = new System.Drawing.Point(42, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(901, 381);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "I/O Transmission Method";
            // 
            // cbxOutputTransmissionMethod
            // 
            this.cbxOutputTransmissionMethod.BackColor = System.Drawing.Color.White;
            this.cbxOutputTransmissionMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOutputTransmissionMethod.FormattingEnabled = true;
            this.cbxOutputTransmissionMethod.Location = new System.Drawing.Point(422, 29);
            this.cbxOutputTransmissionMethod.Name = "cbxOutputTransmissionMethod";
            this.cbxOutputTransmissionMethod.Size = new System.Drawing.Size(188, 26);
            this.cbxOutputTransmissionMethod.TabIndex = 7;
            this.cbxOutputTransmissionMethod.SelectedIndexChanged += new System.EventHandler(this.cbxOutputMode_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(260, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(156, 18);
            this.label10.TabIndex = 4;
            this.label10.Text = "Transmission Method";
            // 
            // tabControl_OutputMode
            // 
            this.tabControl_OutputMode.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl_OutputMode.Controls.Add(this.tabPage1);
            this.tabControl_OutputMode.Controls.Add(this.tabPage2);
            this.tabControl_OutputMode.Controls.Add(this.tabPage3);
            this.tabControl_OutputMode.Location = new System.Drawing.Point(15, 67);
            this.tabControl_OutputMode.Name = "tabControl_OutputMode";
            this.tabControl_OutputMode.SelectedIndex = 0;
            this.tabControl_OutputMode.Size = new System.Drawing.Size(869, 294);
            this.tabControl_OutputMode.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_OutputMode.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.tbOutputData);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(861, 260);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Static Value";
            // 
            // tbOutputData
            // 
            this.tbOutputData.BackColor = System.Drawing.Color.White;
            this.tbOutputData.Location = new System.Drawing.Point(189, 60);
            this.tbOutputData.Name = "tbOutputData";
            this.tbOutputData.Size = new System.Drawing.Size(551, 26);
            this.tbOutputData.TabIndex = 6;
            this.tbOutputData.Text = "0x010A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(97, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 18);
            this.label9.TabIndex = 3;
            this.label9.Text = "Static Data";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.tbOutputIncreaseStartData);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.tbOutputIncreaseIncrement);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.tbOutputIncreaseValueRangeMax);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.tbOutputIncreaseValueRangeMin);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(861, 260);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Increase";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(410, 201);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(107, 18);
            this.label28.TabIndex = 18;
            this.label28.Text = "( Max: UInt64 )";
            // 
            // tbOutputIncreaseStartData
            // 
            this.tbOutputIncreaseStartData.BackColor = System.Drawing.Color.White;
            this.tbOutputIncreaseStartData.Location = new System.Drawing.Point(206, 193);
            this.tbOutputIncreaseStartData.Name = "tbOutputIncreaseStartData";
            this.tbOutputIncreaseStartData.Size = new System.Drawing.Size(198, 26);
            this.tbOutputIncreaseStartData.TabIndex = 17;
            this.tbOutputIncreaseStartData.Text = "0x0000";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(125, 196);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(79, 18);
            this.label38.TabIndex = 16;
            this.label38.Text = "Start Data";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(410, 122);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(107, 18);
            this.label33.TabIndex = 15;
            this.label33.Text = "( Max: UInt64 )";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(670, 53);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 18);
            this.label32.TabIndex = 14;
            this.label32.Text = "( Max: UInt64 )";
            // 
            // tbOutputIncreaseIncrement
            // 
            this.tbOutputIncreaseIncrement.BackColor = System.Drawing.Color.White;
            this.tbOutputIncreaseIncrement.Location = new System.Drawing.Point(206, 119);
            this.tbOutputIncreaseIncrement.Name = "tbOutputIncreaseIncrement";
            this.tbOutputIncreaseIncrement.Size = new System.Drawing.Size(198, 26);
            this.tbOutputIncreaseIncrement.TabIndex = 13;
            this.tbOutputIncreaseIncrement.Text = "0x0001";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(125, 122);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 18);
            this.label30.TabIndex = 12;
            this.label30.Text = "Increment";
            // 
            // tbOutputIncreaseValueRangeMax
            // 
            this.tbOutputIncreaseValueRangeMax.BackColor = System.Drawing.Color.White;
            this.tbOutputIncreaseValueRangeMax.Location = new System.Drawing.Point(466, 45);
            this.tbOutputIncreaseValueRangeMax.Name = "tbOutputIncreaseValueRangeMax";
            this.tbOutputIncreaseValueRangeMax.Size = new System.Drawing.Size(198, 26);
            this.tbOutputIncreaseValueRangeMax.TabIndex = 11;
            this.tbOutputIncreaseValueRangeMax.Text = "0xFFFF";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(427, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 18);
            this.label12.TabIndex = 10;
            this.label12.Text = "~";
            // 
            // tbOutputIncreaseValueRangeMin
            // 
            this.tbOutputIncreaseValueRangeMin.BackColor = System.Drawing.Color.White;
            this.tbOutputIncreaseValueRangeMin.Location = new System.Drawing.Point(209, 45);
            this.tbOutputIncreaseValueRangeMin.Name = "tbOutputIncreaseValueRangeMin";
            this.tbOutputIncreaseValueRangeMin.Size = new System.Drawing.Size(198, 26);
            this.tbOutputIncreaseValueRangeMin.TabIndex = 9;
            this.tbOutputIncreaseValueRangeMin.Text = "0x0000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(40, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(160, 18);
            this.label11.TabIndex = 9;
            this.label11.Text = "Increase Value Range";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.tbOutputBitRangeMax);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.tbOutputBitRangeMin);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(861, 260);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Bit-Increase";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(213, 153);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(323, 18);
            this.label43.TabIndex = 18;
            this.label43.Text = "(Example: 0000->0001->0010->0100->1000)";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(691, 90);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 18);
            this.label39.TabIndex = 17;
            this.label39.Text = "( 0 ~ 63 )";
            // 
            // tbOutputBitRangeMax
            // 
            this.tbOutputBitRangeMax.BackColor = System.Drawing.Color.White;
            this.tbOutputBitRangeMax.Location = new System.Drawing.Point(473, 82);
            this.tbOutputBitRangeMax.Name = "tbOutputBitRangeMax";
            this.tbOutputBitRangeMax.Size = new System.Drawing.Size(198, 26);
            this.tbOutputBitRangeMax.TabIndex = 15;
            this.tbOutputBitRangeMax.Text = "31";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(434, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 18);
            this.label13.TabIndex = 14;
            this.label13.Text = "~";
            // 
            // tbOutputBitRangeMin
            // 
            this.tbOutputBitRangeMin.BackColor = System.Drawing.Color.White;
            this.tbOutputBitRangeMin.Location = new System.Drawing.Point(216, 82);
            this.tbOutputBitRangeMin.Name = "tbOutputBitRangeMin";
            this.tbOutputBitRangeMin.Size = new System.Drawing.Size(198, 26);
            this.tbOutputBitRangeMin.TabIndex = 12;
            this.tbOutputBitRangeMin.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(183, 18);
            this.label14.TabIndex = 13;
            this.label14.Text = "Bit Increase Range (Dec)";
            // 
            // tabPage_AnalyzeIOInput
            // 
            this.tabPage_AnalyzeIOInput.Controls.Add(this.groupBox5);
            this.tabPage_AnalyzeIOInput.Controls.Add(this.groupBox4);
            this.tabPage_AnalyzeIOInput.Controls.Add(this.groupBox3);
            this.tabPage_AnalyzeIOInput.Location = new System.Drawing.Point(4, 29);
            this.tabPage_AnalyzeIOInput.Name = "tabPage_AnalyzeIOInput";
            this.tabPage_AnalyzeIOInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AnalyzeIOInput.Size = new System.Drawing.Size(969, 492);
            this.tabPage_AnalyzeIOInput.TabIndex = 1;
            this.tabPage_AnalyzeIOInput.Text = "Analyze IO Input";
            this.tabPage_AnalyzeIOInput.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.cbxIOInputDataFormat);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.cbxIOInputData2Type);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.tbIOInputDataStartByte);
            this.groupBox5.Controls.Add(this.tbIOInputDataStartBit);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Location = new System.Drawing.Point(264, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(688, 171);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "I/O Data Info";
            // 
            // cbxIOInputDataFormat
            // 
            this.cbxIOInputDataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIOInputDataFormat.FormattingEnabled = true;
            this.cbxIOInputDataFormat.Location = new System.Drawing.Point(157, 104);
            this.cbxIOInputDataFormat.Name = "cbxIOInputDataFormat";
            this.cbxIOInputDataFormat.Size = new System.Drawing.Size(121, 26);
            this.cbxIOInputDataFormat.TabIndex = 7;
            this.cbxIOInputDataFormat.SelectedIndexChanged += new System.EventHandler(this.cbxIOInputDataFormat_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(142, 18);
            this.label16.TabIndex = 4;
            this.label16.Text = "Parse Data to Type";
            // 
            // cbxIOInputData2Type
            // 
            this.cbxIOInputData2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIOInputData2Type.FormattingEnabled = true;
            this.cbxIOInputData2Type.Location = new System.Drawing.Point(157, 46);
            this.cbxIOInputData2Type.Name = "cbxIOInputData2Type";
            this.cbxIOInputData2Type.Size = new System.Drawing.Size(121, 26);
            this.cbxIOInputData2Type.TabIndex = 5;
            this.cbxIOInputData2Type.SelectedIndexChanged += new System.EventHandler(this.cbxIOInputData2Type_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(397, 133);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(281, 18);
            this.label41.TabIndex = 22;
            this.label41.Text = "( Only Support while Data Type is Bool )";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 107);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 18);
            this.label17.TabIndex = 6;
            this.label17.Text = "Input Data Format";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(633, 107);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(45, 18);
            this.label34.TabIndex = 19;
            this.label34.Text = "(0~7)";
            // 
            // tbIOInputDataStartByte
            // 
            this.tbIOInputDataStartByte.BackColor = System.Drawing.Color.White;
            this.tbIOInputDataStartByte.Location = new System.Drawing.Point(522, 51);
            this.tbIOInputDataStartByte.Name = "tbIOInputDataStartByte";
            this.tbIOInputDataStartByte.Size = new System.Drawing.Size(100, 26);
            this.tbIOInputDataStartByte.TabIndex = 17;
            this.tbIOInputDataStartByte.Text = "0";
            // 
            // tbIOInputDataStartBit
            // 
            this.tbIOInputDataStartBit.BackColor = System.Drawing.Color.White;
            this.tbIOInputDataStartBit.Location = new System.Drawing.Point(522, 104);
            this.tbIOInputDataStartBit.Name = "tbIOInputDataStartBit";
            this.tbIOInputDataStartBit.Size = new System.Drawing.Size(100, 26);
            this.tbIOInputDataStartBit.TabIndex = 18;
            this.tbIOInputDataStartBit.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(325, 107);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(178, 18);
            this.label27.TabIndex = 17;
            this.label27.Text = "Input Data Start Bit Index";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(313, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(190, 18);
            this.label26.TabIndex = 17;
            this.label26.Text = "Input Data Start Byte Index";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbxIOInputMACID);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.cbxIOInputConnectionType);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(240, 171);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "I/O Device Info";
            // 
            // cbxIOInputMACID
            // 
            this.cbxIOInputMACID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIOInputMACID.FormattingEnabled = true;
            this.cbxIOInputMACID.Location = new System.Drawing.Point(145, 43);
            this.cbxIOInputMACID.Name = "cbxIOInputMACID";
            this.cbxIOInputMACID.Size = new System.Drawing.Size(81, 26);
            this.cbxIOInputMACID.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(64, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 18);
            this.label15.TabIndex = 2;
            this.label15.Text = "MAC ID";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(3, 95);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(124, 18);
            this.label40.TabIndex = 20;
            this.label40.Text = "Connection Type";
            // 
            // cbxIOInputConnectionType
            // 
            this.cbxIOInputConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIOInputConnectionType.FormattingEnabled = true;
            this.cbxIOInputConnectionType.Location = new System.Drawing.Point(145, 87);
            this.cbxIOInputConnectionType.Name = "cbxIOInputConnectionType";
            this.cbxIOInputConnectionType.Size = new System.Drawing.Size(81, 26);
            this.cbxIOInputConnectionType.TabIndex = 21;
            this.cbxIOInputConnectionType.SelectedIndexChanged += new System.EventHandler(this.IOConnectionType_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.cbxIOInputVerifyMethod);
            this.groupBox3.Controls.Add(this.tabControl_IOInputVerifyMethod);
            this.groupBox3.Location = new System.Drawing.Point(12, 183);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(940, 303);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "I/O Input Data Verify Method";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(308, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(200, 18);
            this.label18.TabIndex = 8;
            this.label18.Text = "I/O Input Data Verify Method";
            // 
            // cbxIOInputVerifyMethod
            // 
            this.cbxIOInputVerifyMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIOInputVerifyMethod.FormattingEnabled = true;
            this.cbxIOInputVerifyMethod.Location = new System.Drawing.Point(514, 19);
            this.cbxIOInputVerifyMethod.Name = "cbxIOInputVerifyMethod";
            this.cbxIOInputVerifyMethod.Size = new System.Drawing.Size(157, 26);
            this.cbxIOInputVerifyMethod.TabIndex = 9;
            this.cbxIOInputVerifyMethod.SelectedIndexChanged += new System.EventHandler(this.cbxIOInputVerifyMethod_SelectedIndexChanged);
            // 
            // tabControl_IOInputVerifyMethod
            // 
            this.tabControl_IOInputVerifyMethod.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl_IOInputVerifyMethod.Controls.Add(this.tabPage4);
            this.tabControl_IOInputVerifyMethod.Controls.Add(this.tabPage5);
            this.tabControl_IOInputVerifyMethod.Location = new System.Drawing.Point(6, 46);
            this.tabControl_IOInputVerifyMethod.Name = "tabControl_IOInputVerifyMethod";
            this.tabControl_IOInputVerifyMethod.SelectedIndex = 0;
            this.tabControl_IOInputVerifyMethod.Size = new System.Drawing.Size(921, 251);
            this.tabControl_IOInputVerifyMethod.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_IOInputVerifyMethod.TabIndex = 10;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.label60);
            this.tabPage4.Controls.Add(this.label61);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.tbIOInput_VerifyValue_Max);
            this.tabPage4.Controls.Add(this.tbIOInput_VerifyValue_Min);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(913, 217);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Value";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(599, 106);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 18);
            this.label29.TabIndex = 39;
            this.label29.Text = "( Max )";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(372, 106);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(51, 18);
            this.label60.TabIndex = 38;
            this.label60.Text = "( Min )";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(665, 110);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(130, 36);
            this.label61.TabIndex = 18;
            this.label61.Text = "Example: +4 ~ +5\r\nExample: -5 ~ -4";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(660, 80);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.TabIndex = 15;
            this.label35.Text = "( Integer or Float )";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(429, 83);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 18);
            this.label20.TabIndex = 14;
            this.label20.Text = "~";
            // 
            // tbIOInput_VerifyValue_Max
            // 
            this.tbIOInput_VerifyValue_Max.Location = new System.Drawing.Point(452, 77);
            this.tbIOInput_VerifyValue_Max.Name = "tbIOInput_VerifyValue_Max";
            this.tbIOInput_VerifyValue_Max.Size = new System.Drawing.Size(202, 26);
            this.tbIOInput_VerifyValue_Max.TabIndex = 13;
            this.tbIOInput_VerifyValue_Max.Text = "0";
            // 
            // tbIOInput_VerifyValue_Min
            // 
            this.tbIOInput_VerifyValue_Min.Location = new System.Drawing.Point(221, 77);
            this.tbIOInput_VerifyValue_Min.Name = "tbIOInput_VerifyValue_Min";
            this.tbIOInput_VerifyValue_Min.Size = new System.Drawing.Size(202, 26);
            this.tbIOInput_VerifyValue_Min.TabIndex = 12;
            this.tbIOInput_VerifyValue_Min.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(106, 80);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 18);
            this.label19.TabIndex = 11;
            this.label19.Text = "Value Range";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.groupBox7);
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(913, 217);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Output Data";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.cbxVerifyOutputData_ParseData2Type);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.tbVerifyOutputData_StartBit);
            this.groupBox7.Controls.Add(this.cbxVerifyOutputData_Format);
            this.groupBox7.Controls.Add(this.tbVerifyOutputData_StartByte);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Location = new System.Drawing.Point(259, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(648, 201);
            this.groupBox7.TabIndex = 27;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Target I/O Data Info";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(352, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(281, 18);
            this.label4.TabIndex = 25;
            this.label4.Text = "( Only Support while Data Type is Bool )";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(142, 18);
            this.label22.TabIndex = 11;
            this.label22.Text = "Parse Data to Type";
            // 
            // cbxVerifyOutputData_ParseData2Type
            // 
            this.cbxVerifyOutputData_ParseData2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVerifyOutputData_ParseData2Type.Enabled = false;
            this.cbxVerifyOutputData_ParseData2Type.FormattingEnabled = true;
            this.cbxVerifyOutputData_ParseData2Type.Location = new System.Drawing.Point(159, 54);
            this.cbxVerifyOutputData_ParseData2Type.Name = "cbxVerifyOutputData_ParseData2Type";
            this.cbxVerifyOutputData_ParseData2Type.Size = new System.Drawing.Size(121, 26);
            this.cbxVerifyOutputData_ParseData2Type.TabIndex = 12;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(598, 127);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 18);
            this.label36.TabIndex = 20;
            this.label36.Text = "(0~7)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 132);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(145, 18);
            this.label23.TabIndex = 11;
            this.label23.Text = "Output Data Format";
            // 
            // tbVerifyOutputData_StartBit
            // 
            this.tbVerifyOutputData_StartBit.BackColor = System.Drawing.Color.White;
            this.tbVerifyOutputData_StartBit.Location = new System.Drawing.Point(492, 124);
            this.tbVerifyOutputData_StartBit.Name = "tbVerifyOutputData_StartBit";
            this.tbVerifyOutputData_StartBit.Size = new System.Drawing.Size(100, 26);
            this.tbVerifyOutputData_StartBit.TabIndex = 16;
            this.tbVerifyOutputData_StartBit.Text = "0";
            // 
            // cbxVerifyOutputData_Format
            // 
            this.cbxVerifyOutputData_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVerifyOutputData_Format.Enabled = false;
            this.cbxVerifyOutputData_Format.FormattingEnabled = true;
            this.cbxVerifyOutputData_Format.Location = new System.Drawing.Point(159, 124);
            this.cbxVerifyOutputData_Format.Name = "cbxVerifyOutputData_Format";
            this.cbxVerifyOutputData_Format.Size = new System.Drawing.Size(121, 26);
            this.cbxVerifyOutputData_Format.TabIndex = 12;
            // 
            // tbVerifyOutputData_StartByte
            // 
            this.tbVerifyOutputData_StartByte.BackColor = System.Drawing.Color.White;
            this.tbVerifyOutputData_StartByte.Location = new System.Drawing.Point(492, 51);
            this.tbVerifyOutputData_StartByte.Name = "tbVerifyOutputData_StartByte";
            this.tbVerifyOutputData_StartByte.Size = new System.Drawing.Size(100, 26);
            this.tbVerifyOutputData_StartByte.TabIndex = 15;
            this.tbVerifyOutputData_StartByte.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(286, 54);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(203, 18);
            this.label24.TabIndex = 13;
            this.label24.Text = "Output Data Start Byte Index";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(295, 127);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(191, 18);
            this.label25.TabIndex = 14;
            this.label25.Text = "Output Data Start Bit Index";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbxVerifyOutputDataConnectionType);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.cbxVerifyOutputDataMACID);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Location = new System.Drawing.Point(10, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(240, 205);
            this.groupBox6.TabIndex = 26;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Target I/O Device Info";
            // 
            // cbxVerifyOutputDataConnectionType
            // 
            this.cbxVerifyOutputDataConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVerifyOutputDataConnectionType.FormattingEnabled = true;
            this.cbxVerifyOutputDataConnectionType.Location = new System.Drawing.Point(143, 123);
            this.cbxVerifyOutputDataConnectionType.Name = "cbxVerifyOutputDataConnectionType";
            this.cbxVerifyOutputDataConnectionType.Size = new System.Drawing.Size(81, 26);
            this.cbxVerifyOutputDataConnectionType.TabIndex = 23;
            this.cbxVerifyOutputDataConnectionType.SelectedIndexChanged += new System.EventHandler(this.IOConnectionType_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(25, 70);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(112, 18);
            this.label21.TabIndex = 11;
            this.label21.Text = "Output MAC ID";
            // 
            // cbxVerifyOutputDataMACID
            // 
            this.cbxVerifyOutputDataMACID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVerifyOutputDataMACID.FormattingEnabled = true;
            this.cbxVerifyOutputDataMACID.Location = new System.Drawing.Point(143, 62);
            this.cbxVerifyOutputDataMACID.Name = "cbxVerifyOutputDataMACID";
            this.cbxVerifyOutputDataMACID.Size = new System.Drawing.Size(81, 26);
            this.cbxVerifyOutputDataMACID.TabIndex = 12;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(13, 131);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(124, 18);
            this.label42.TabIndex = 22;
            this.label42.Text = "Connection Type";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(969, 492);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Explicit";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cbxExplicitMACID);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.tbExplicitInstance);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.tbExplicitData);
            this.groupBox9.Controls.Add(this.tbExplicitClass);
            this.groupBox9.Controls.Add(this.tbExplicitDataLen);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.tbExplicitService);
            this.groupBox9.Controls.Add(this.label58);
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Location = new System.Drawing.Point(12, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(951, 128);
            this.groupBox9.TabIndex = 20;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Explicit Info";
            // 
            // cbxExplicitMACID
            // 
            this.cbxExplicitMACID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxExplicitMACID.FormattingEnabled = true;
            this.cbxExplicitMACID.Location = new System.Drawing.Point(123, 35);
            this.cbxExplicitMACID.Name = "cbxExplicitMACID";
            this.cbxExplicitMACID.Size = new System.Drawing.Size(100, 26);
            this.cbxExplicitMACID.TabIndex = 10;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(40, 41);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(63, 18);
            this.label47.TabIndex = 4;
            this.label47.Text = "MAC ID";
            // 
            // tbExplicitInstance
            // 
            this.tbExplicitInstance.BackColor = System.Drawing.Color.White;
            this.tbExplicitInstance.Location = new System.Drawing.Point(699, 35);
            this.tbExplicitInstance.Name = "tbExplicitInstance";
            this.tbExplicitInstance.Size = new System.Drawing.Size(100, 26);
            this.tbExplicitInstance.TabIndex = 13;
            this.tbExplicitInstance.Text = "0x01";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(628, 41);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 18);
            this.label45.TabIndex = 2;
            this.label45.Text = "Instance";
            // 
            // tbExplicitData
            // 
            this.tbExplicitData.BackColor = System.Drawing.Color.White;
            this.tbExplicitData.Location = new System.Drawing.Point(289, 87);
            this.tbExplicitData.Name = "tbExplicitData";
            this.tbExplicitData.Size = new System.Drawing.Size(652, 26);
            this.tbExplicitData.TabIndex = 14;
            this.tbExplicitData.Text = "0x010A";
            // 
            // tbExplicitClass
            // 
            this.tbExplicitClass.BackColor = System.Drawing.Color.White;
            this.tbExplicitClass.Location = new System.Drawing.Point(494, 35);
            this.tbExplicitClass.Name = "tbExplicitClass";
            this.tbExplicitClass.Size = new System.Drawing.Size(100, 26);
            this.tbExplicitClass.TabIndex = 12;
            this.tbExplicitClass.Text = "0x64";
            // 
            // tbExplicitDataLen
            // 
            this.tbExplicitDataLen.BackColor = System.Drawing.Color.White;
            this.tbExplicitDataLen.Location = new System.Drawing.Point(123, 87);
            this.tbExplicitDataLen.Name = "tbExplicitDataLen";
            this.tbExplicitDataLen.Size = new System.Drawing.Size(100, 26);
            this.tbExplicitDataLen.TabIndex = 18;
            this.tbExplicitDataLen.Text = "2";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(440, 41);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 18);
            this.label44.TabIndex = 1;
            this.label44.Text = "Class";
            // 
            // tbExplicitService
            // 
            this.tbExplicitService.BackColor = System.Drawing.Color.White;
            this.tbExplicitService.Location = new System.Drawing.Point(310, 35);
            this.tbExplicitService.Name = "tbExplicitService";
            this.tbExplicitService.Size = new System.Drawing.Size(100, 26);
            this.tbExplicitService.TabIndex = 11;
            this.tbExplicitService.Text = "0x10";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 91);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(93, 18);
            this.label58.TabIndex = 17;
            this.label58.Text = "Data Length";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(241, 91);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(42, 18);
            this.label46.TabIndex = 3;
            this.label46.Text = "Data";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(242, 41);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 18);
            this.label31.TabIndex = 0;
            this.label31.Text = "Service";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tabControl_Explicit);
            this.groupBox8.Controls.Add(this.label48);
            this.groupBox8.Controls.Add(this.cbxExplicitVerifyMethod);
            this.groupBox8.Location = new System.Drawing.Point(6, 140);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(957, 346);
            this.groupBox8.TabIndex = 19;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Verify Explicit Return Value Method";
            // 
            // tabControl_Explicit
            // 
            this.tabControl_Explicit.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl_Explicit.Controls.Add(this.tabPage7);
            this.tabControl_Explicit.Controls.Add(this.tabPage8);
            this.tabControl_Explicit.Location = new System.Drawing.Point(6, 61);
            this.tabControl_Explicit.Name = "tabControl_Explicit";
            this.tabControl_Explicit.SelectedIndex = 0;
            this.tabControl_Explicit.Size = new System.Drawing.Size(945, 279);
            this.tabControl_Explicit.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_Explicit.TabIndex = 10;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.tbExplicitVerifyASCIIStringLength);
            this.tabPage7.Controls.Add(this.label3);
            this.tabPage7.Controls.Add(this.tbExplicitVerifyASCIIStartByte);
            this.tabPage7.Controls.Add(this.label2);
            this.tabPage7.Controls.Add(this.label54);
            this.tabPage7.Controls.Add(this.tbExplicitVerifyASCIIString);
            this.tabPage7.Controls.Add(this.label49);
            this.tabPage7.Location = new System.Drawing.Point(4, 30);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(937, 245);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "ASCII";
            // 
            // tbExplicitVerifyASCIIStringLength
            // 
            this.tbExplicitVerifyASCIIStringLength.BackColor = System.Drawing.Color.White;
            this.tbExplicitVerifyASCIIStringLength.Location = new System.Drawing.Point(210, 71);
            this.tbExplicitVerifyASCIIStringLength.Name = "tbExplicitVerifyASCIIStringLength";
            this.tbExplicitVerifyASCIIStringLength.Size = new System.Drawing.Size(121, 26);
            this.tbExplicitVerifyASCIIStringLength.TabIndex = 29;
            this.tbExplicitVerifyASCIIStringLength.Text = "5";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 18);
            this.label3.TabIndex = 28;
            this.label3.Text = "String Length";
            // 
            // tbExplicitVerifyASCIIStartByte
            // 
            this.tbExplicitVerifyASCIIStartByte.BackColor = System.Drawing.Color.White;
            this.tbExplicitVerifyASCIIStartByte.Location = new System.Drawing.Point(210, 25);
            this.tbExplicitVerifyASCIIStartByte.Name = "tbExplicitVerifyASCIIStartByte";
            this.tbExplicitVerifyASCIIStartByte.Size = new System.Drawing.Size(121, 26);
            this.tbExplicitVerifyASCIIStartByte.TabIndex = 26;
            this.tbExplicitVerifyASCIIStartByte.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 18);
            this.label2.TabIndex = 27;
            this.label2.Text = "Data Start Byte Index";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(207, 172);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(297, 18);
            this.label54.TabIndex = 18;
            this.label54.Text = "( Example, Device Name: \"CAN-2054D\" )";
            // 
            // tbExplicitVerifyASCIIString
            // 
            this.tbExplicitVerifyASCIIString.BackColor = System.Drawing.Color.White;
            this.tbExplicitVerifyASCIIString.Location = new System.Drawing.Point(210, 126);
            this.tbExplicitVerifyASCIIString.Name = "tbExplicitVerifyASCIIString";
            this.tbExplicitVerifyASCIIString.Size = new System.Drawing.Size(679, 26);
            this.tbExplicitVerifyASCIIString.TabIndex = 17;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(148, 134);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(49, 18);
            this.label49.TabIndex = 17;
            this.label49.Text = "String";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.White;
            this.tabPage8.Controls.Add(this.label64);
            this.tabPage8.Controls.Add(this.label62);
            this.tabPage8.Controls.Add(this.label63);
            this.tabPage8.Controls.Add(this.cbxExplicitVerifyOtherDataFormat);
            this.tabPage8.Controls.Add(this.label59);
            this.tabPage8.Controls.Add(this.label55);
            this.tabPage8.Controls.Add(this.label56);
            this.tabPage8.Controls.Add(this.tbExplicitVerifyOtherRangeMax);
            this.tabPage8.Controls.Add(this.tbExplicitVerifyOtherRangeMin);
            this.tabPage8.Controls.Add(this.label57);
            this.tabPage8.Controls.Add(this.label50);
            this.tabPage8.Controls.Add(this.label51);
            this.tabPage8.Controls.Add(this.tbExplicitVerifyOtherStartBit);
            this.tabPage8.Controls.Add(this.label52);
            this.tabPage8.Controls.Add(this.tbExplicitVerifyOtherStartByte);
            this.tabPage8.Controls.Add(this.label53);
            this.tabPage8.Location = new System.Drawing.Point(4, 30);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(937, 245);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "Other";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(816, 166);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(73, 54);
            this.label64.TabIndex = 38;
            this.label64.Text = "Example:\r\n+4 ~ +5\r\n-5 ~ -4";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(620, 202);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(55, 18);
            this.label62.TabIndex = 37;
            this.label62.Text = "( Max )";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(393, 202);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(51, 18);
            this.label63.TabIndex = 36;
            this.label63.Text = "( Min )";
            // 
            // cbxExplicitVerifyOtherDataFormat
            // 
            this.cbxExplicitVerifyOtherDataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxExplicitVerifyOtherDataFormat.FormattingEnabled = true;
            this.cbxExplicitVerifyOtherDataFormat.Location = new System.Drawing.Point(246, 30);
            this.cbxExplicitVerifyOtherDataFormat.Name = "cbxExplicitVerifyOtherDataFormat";
            this.cbxExplicitVerifyOtherDataFormat.Size = new System.Drawing.Size(121, 26);
            this.cbxExplicitVerifyOtherDataFormat.TabIndex = 35;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(132, 33);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(96, 18);
            this.label59.TabIndex = 34;
            this.label59.Text = "Data Format";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(681, 176);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(130, 18);
            this.label55.TabIndex = 33;
            this.label55.Text = "( Integer or Float )";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(450, 179);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(17, 18);
            this.label56.TabIndex = 32;
            this.label56.Text = "~";
            // 
            // tbExplicitVerifyOtherRangeMax
            // 
            this.tbExplicitVerifyOtherRangeMax.Location = new System.Drawing.Point(473, 175);
            this.tbExplicitVerifyOtherRangeMax.Name = "tbExplicitVerifyOtherRangeMax";
            this.tbExplicitVerifyOtherRangeMax.Size = new System.Drawing.Size(202, 26);
            this.tbExplicitVerifyOtherRangeMax.TabIndex = 31;
            this.tbExplicitVerifyOtherRangeMax.Text = "0";
            // 
            // tbExplicitVerifyOtherRangeMin
            // 
            this.tbExplicitVerifyOtherRangeMin.Location = new System.Drawing.Point(242, 175);
            this.tbExplicitVerifyOtherRangeMin.Name = "tbExplicitVerifyOtherRangeMin";
            this.tbExplicitVerifyOtherRangeMin.Size = new System.Drawing.Size(202, 26);
            this.tbExplicitVerifyOtherRangeMin.TabIndex = 30;
            this.tbExplicitVerifyOtherRangeMin.Text = "0";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(133, 181);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(97, 18);
            this.label57.TabIndex = 29;
            this.label57.Text = "Value Range";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(442, 131);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(281, 18);
            this.label50.TabIndex = 28;
            this.label50.Text = "( Only Support while Data Type is Bool )";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(383, 131);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(45, 18);
            this.label51.TabIndex = 27;
            this.label51.Text = "(0~7)";
            // 
            // tbExplicitVerifyOtherStartBit
            // 
            this.tbExplicitVerifyOtherStartBit.BackColor = System.Drawing.Color.White;
            this.tbExplicitVerifyOtherStartBit.Location = new System.Drawing.Point(246, 124);
            this.tbExplicitVerifyOtherStartBit.Name = "tbExplicitVerifyOtherStartBit";
            this.tbExplicitVerifyOtherStartBit.Size = new System.Drawing.Size(121, 26);
            this.tbExplicitVerifyOtherStartBit.TabIndex = 26;
            this.tbExplicitVerifyOtherStartBit.Text = "0";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(88, 131);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(142, 18);
            this.label52.TabIndex = 23;
            this.label52.Text = "Data Start Bit Index";
            // 
            // tbExplicitVerifyOtherStartByte
            // 
            this.tbExplicitVerifyOtherStartByte.BackColor = System.Drawing.Color.White;
            this.tbExplicitVerifyOtherStartByte.Location = new System.Drawing.Point(246, 78);
            this.tbExplicitVerifyOtherStartByte.Name = "tbExplicitVerifyOtherStartByte";
            this.tbExplicitVerifyOtherStartByte.Size = new System.Drawing.Size(121, 26);
            this.tbExplicitVerifyOtherStartByte.TabIndex = 24;
            this.tbExplicitVerifyOtherStartByte.Text = "0";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(81, 86);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(154, 18);
            this.label53.TabIndex = 25;
            this.label53.Text = "Data Start Byte Index";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(255, 31);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(195, 18);
            this.label48.TabIndex = 9;
            this.label48.Text = "Verify Return Value Method";
            // 
            // cbxExplicitVerifyMethod
            // 
            this.cbxExplicitVerifyMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxExplicitVerifyMethod.FormattingEnabled = true;
            this.cbxExplicitVerifyMethod.Location = new System.Drawing.Point(464, 26);
            this.cbxExplicitVerifyMethod.Name = "cbxExplicitVerifyMethod";
            this.cbxExplicitVerifyMethod.Size = new System.Drawing.Size(233, 26);
            this.cbxExplicitVerifyMethod.TabIndex = 15;
            this.cbxExplicitVerifyMethod.SelectedIndexChanged += new System.EventHandler(this.cbxExplicitVerifyMethod_SelectedIndexChanged);
            // 
            // TaskMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 589);
            this.Controls.Add(this.tableLayoutPanel_TaskMenuALL);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TaskMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Task Menu";
            this.tableLayoutPanel_TaskMenuALL.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl_TaskMenu.ResumeLayout(false);
            this.tabPage_SetIOOutput.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl_OutputMode.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage_AnalyzeIOInput.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl_IOInputVerifyMethod.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControl_Explicit.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_TaskMenuALL;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button pbTaskMenuOK;
        private System.Windows.Forms.ComboBox cbxTaskType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl_TaskMenu;
        private System.Windows.Forms.TabPage tabPage_SetIOOutput;
        private System.Windows.Forms.TabPage tabPage_AnalyzeIOInput;
        private System.Windows.Forms.TextBox tbTaskDescription;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl_OutputMode;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbOutputIncreaseValueRangeMin;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox cbxOutputTransmissionMethod;
        private System.Windows.Forms.TextBox tbOutputData;
        private System.Windows.Forms.TextBox tbOutputLength;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbxTaskOutputMACID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbOutputIncreaseValueRangeMax;
        private System.Windows.Forms.TextBox tbOutputBitRangeMax;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbOutputBitRangeMin;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbxIOInputDataFormat;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbxIOInputData2Type;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbxIOInputMACID;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbxIOInputVerifyMethod;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabControl tabControl_IOInputVerifyMethod;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbIOInput_VerifyValue_Max;
        private System.Windows.Forms.TextBox tbIOInput_VerifyValue_Min;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbxVerifyOutputDataMACID;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbxVerifyOutputData_Format;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbxVerifyOutputData_ParseData2Type;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbVerifyOutputData_StartBit;
        private System.Windows.Forms.TextBox tbVerifyOutputData_StartByte;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbIOInputDataStartBit;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbIOInputDataStartByte;
        private System.Windows.Forms.TextBox tbOutputIncreaseIncrement;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cbxTaskOutputConnectionType;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbOutputIncreaseStartData;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbxIOInputConnectionType;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbxVerifyOutputDataConnectionType;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbxExplicitVerifyMethod;
        private System.Windows.Forms.TextBox tbExplicitData;
        private System.Windows.Forms.TextBox tbExplicitInstance;
        private System.Windows.Forms.TextBox tbExplicitClass;
        private System.Windows.Forms.TextBox tbExplicitService;
        private System.Windows.Forms.ComboBox cbxExplicitMACID;
        private System.Windows.Forms.TabControl tabControl_Explicit;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox tbExplicitVerifyASCIIString;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox tbExplicitVerifyOtherStartBit;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tbExplicitVerifyOtherStartByte;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tbExplicitVerifyOtherRangeMax;
        private System.Windows.Forms.TextBox tbExplicitVerifyOtherRangeMin;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox tbExplicitDataLen;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cbxExplicitVerifyOtherDataFormat;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox tbExplicitVerifyASCIIStringLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbExplicitVerifyASCIIStartByte;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbTaskDelay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
    }
}
