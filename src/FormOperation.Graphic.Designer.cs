namespace GarroLor
{
    public partial class FormOperation : System.Windows.Forms.Form
    {
        private void InitializeGraphicComponents()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanelSendExplicitMSG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSendExplicitMSG.Controls.Add(this.tableLayoutPanel9, 0, 2);
            this.tableLayoutPanelSendExplicitMSG.Controls.Add(this.gbSendEPCMSGFormat, 0, 3);
            this.tableLayoutPanelSendExplicitMSG.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanelSendExplicitMSG.Controls.Add(this.label26, 0, 1);
            this.tableLayoutPanelSendExplicitMSG.Controls.Add(this.tableLayoutPanel1, 0, 4);
            this.tableLayoutPanelSendExplicitMSG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSendExplicitMSG.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSendExplicitMSG.Name = "tableLayoutPanelSendExplicitMSG";
            this.tableLayoutPanelSendExplicitMSG.RowCount = 5;
            this.tableLayoutPanelSendExplicitMSG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanelSendExplicitMSG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelSendExplicitMSG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelSendExplicitMSG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelSendExplicitMSG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanelSendExplicitMSG.Size = new System.Drawing.Size(551, 533);
            this.tableLayoutPanelSendExplicitMSG.TabIndex = 5;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.17136F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.78649F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.04215F));
            this.tableLayoutPanel9.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tbSendEPCMSGData, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.pbSendEPCMSG, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 103);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(545, 153);
            this.tableLayoutPanel9.TabIndex = 10;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(5, 0);
            this.label25.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label25.Size = new System.Drawing.Size(56, 148);
            this.label25.TabIndex = 6;
            this.label25.Text = "Byte\r\n(Hex)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSendEPCMSGData
            // 
            this.tbSendEPCMSGData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSendEPCMSGData.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSendEPCMSGData.Location = new System.Drawing.Point(69, 3);
            this.tbSendEPCMSGData.Multiline = true;
            this.tbSendEPCMSGData.Name = "tbSendEPCMSGData";
            this.tbSendEPCMSGData.Size = new System.Drawing.Size(417, 147);
            this.tbSendEPCMSGData.TabIndex = 7;
            // 
            // pbSendEPCMSG
            // 
            this.pbSendEPCMSG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbSendEPCMSG.BackgroundImage = global::GarroLor.Properties.Resources.SendMSG;
            this.pbSendEPCMSG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSendEPCMSG.Location = new System.Drawing.Point(494, 50);
            this.pbSendEPCMSG.Margin = new System.Windows.Forms.Padding(5, 50, 5, 50);
            this.pbSendEPCMSG.MinimumSize = new System.Drawing.Size(44, 50);
            this.pbSendEPCMSG.Name = "pbSendEPCMSG";
            this.pbSendEPCMSG.Size = new System.Drawing.Size(45, 53);
            this.pbSendEPCMSG.TabIndex = 9;
            this.pbSendEPCMSG.UseVisualStyleBackColor = true;
            this.pbSendEPCMSG.Click += new System.EventHandler(this.pbSendEPCMSG_Click);
            this.pbSendEPCMSG.MouseHover += new System.EventHandler(this.pbSendEPCMSG_MouseHover);
            // 
            // gbSendEPCMSGFormat
            // 
            this.gbSendEPCMSGFormat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSendEPCMSGFormat.Controls.Add(this.rbSendEPCMSGDWORD);
            this.gbSendEPCMSGFormat.Controls.Add(this.rbSendEPCMSGWORD);
            this.gbSendEPCMSGFormat.Controls.Add(this.rbSendEPCMSGByte);
            this.gbSendEPCMSGFormat.Controls.Add(this.rbSendEPCMSGASCII);
            this.gbSendEPCMSGFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSendEPCMSGFormat.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSendEPCMSGFormat.Location = new System.Drawing.Point(3, 262);
            this.gbSendEPCMSGFormat.Name = "gbSendEPCMSGFormat";
            this.gbSendEPCMSGFormat.Size = new System.Drawing.Size(545, 89);
            this.gbSendEPCMSGFormat.TabIndex = 12;
            this.gbSendEPCMSGFormat.TabStop = false;
            this.gbSendEPCMSGFormat.Text = "Display format";
            // 
            // rbSendEPCMSGDWORD
            // 
            this.rbSendEPCMSGDWORD.AutoSize = true;
            this.rbSendEPCMSGDWORD.Location = new System.Drawing.Point(440, 39);
            this.rbSendEPCMSGDWORD.Name = "rbSendEPCMSGDWORD";
            this.rbSendEPCMSGDWORD.Size = new System.Drawing.Size(81, 23);
            this.rbSendEPCMSGDWORD.TabIndex = 3;
            this.rbSendEPCMSGDWORD.TabStop = true;
            this.rbSendEPCMSGDWORD.Text = "DWORD";
            this.rbSendEPCMSGDWORD.UseVisualStyleBackColor = true;
            this.rbSendEPCMSGDWORD.CheckedChanged += new System.EventHandler(this.rbSendEPCMSGDWORD_CheckedChanged);
            // 
            // rbSendEPCMSGWORD
            // 
            this.rbSendEPCMSGWORD.AutoSize = true;
            this.rbSendEPCMSGWORD.Location = new System.Drawing.Point(299, 39);
            this.rbSendEPCMSGWORD.Name = "rbSendEPCMSGWORD";
            this.rbSendEPCMSGWORD.Size = new System.Drawing.Size(71, 23);
            this.rbSendEPCMSGWORD.TabIndex = 2;
            this.rbSendEPCMSGWORD.TabStop = true;
            this.rbSendEPCMSGWORD.Text = "WORD";
            this.rbSendEPCMSGWORD.UseVisualStyleBackColor = true;
            this.rbSendEPCMSGWORD.CheckedChanged += new System.EventHandler(this.rbSendEPCMSGWORD_CheckedChanged);
            // 
            // rbSendEPCMSGByte
            // 
            this.rbSendEPCMSGByte.AutoSize = true;
            this.rbSendEPCMSGByte.Location = new System.Drawing.Point(149, 39);
            this.rbSendEPCMSGByte.Name = "rbSendEPCMSGByte";
            this.rbSendEPCMSGByte.Size = new System.Drawing.Size(56, 23);
            this.rbSendEPCMSGByte.TabIndex = 1;
            this.rbSendEPCMSGByte.TabStop = true;
            this.rbSendEPCMSGByte.Text = "Byte";
            this.rbSendEPCMSGByte.UseVisualStyleBackColor = true;
            this.rbSendEPCMSGByte.CheckedChanged += new System.EventHandler(this.rbSendEPCMSGByte_CheckedChanged);
            // 
            // rbSendEPCMSGASCII
            // 
            this.rbSendEPCMSGASCII.AutoSize = true;
            this.rbSendEPCMSGASCII.Location = new System.Drawing.Point(17, 39);
            this.rbSendEPCMSGASCII.Name = "rbSendEPCMSGASCII";
            this.rbSendEPCMSGASCII.Size = new System.Drawing.Size(60, 23);
            this.rbSendEPCMSGASCII.TabIndex = 0;
            this.rbSendEPCMSGASCII.TabStop = true;
            this.rbSendEPCMSGASCII.Text = "ASCII";
            this.rbSendEPCMSGASCII.UseVisualStyleBackColor = true;
            this.rbSendEPCMSGASCII.CheckedChanged += new System.EventHandler(this.rbSendEPCMSGASCII_CheckedChanged);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel8.Controls.Add(this.groupBox14, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.groupBox13, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.groupBox12, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(545, 68);
            this.tableLayoutPanel8.TabIndex = 6;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label24);
            this.groupBox14.Controls.Add(this.tbSendEPCMSGInstanceID);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Location = new System.Drawing.Point(356, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(186, 62);
            this.groupBox14.TabIndex = 7;
            this.groupBox14.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Left;
            this.label24.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 19);
            this.label24.TabIndex = 2;
            this.label24.Text = "Instance ID";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSendEPCMSGInstanceID
            // 
            this.tbSendEPCMSGInstanceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSendEPCMSGInstanceID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSendEPCMSGInstanceID.Location = new System.Drawing.Point(87, 18);
            this.tbSendEPCMSGInstanceID.Name = "tbSendEPCMSGInstanceID";
            this.tbSendEPCMSGInstanceID.Size = new System.Drawing.Size(93, 27);
            this.tbSendEPCMSGInstanceID.TabIndex = 5;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.tbSendEPCMSGClassID);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(166, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(184, 62);
            this.groupBox13.TabIndex = 7;
            this.groupBox13.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 19);
            this.label23.TabIndex = 1;
            this.label23.Text = "Class ID";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSendEPCMSGClassID
            // 
            this.tbSendEPCMSGClassID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSendEPCMSGClassID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSendEPCMSGClassID.Location = new System.Drawing.Point(71, 18);
            this.tbSendEPCMSGClassID.Name = "tbSendEPCMSGClassID";
            this.tbSendEPCMSGClassID.Size = new System.Drawing.Size(100, 27);
            this.tbSendEPCMSGClassID.TabIndex = 4;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label22);
            this.groupBox12.Controls.Add(this.tbSendEPCMSGServiceID);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Location = new System.Drawing.Point(3, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(157, 62);
            this.groupBox12.TabIndex = 7;
            this.groupBox12.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(3, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 19);
            this.label22.TabIndex = 0;
            this.label22.Text = "Service ID";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSendEPCMSGServiceID
            // 
            this.tbSendEPCMSGServiceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSendEPCMSGServiceID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSendEPCMSGServiceID.Location = new System.Drawing.Point(74, 18);
            this.tbSendEPCMSGServiceID.Name = "tbSendEPCMSGServiceID";
            this.tbSendEPCMSGServiceID.Size = new System.Drawing.Size(75, 27);
            this.tbSendEPCMSGServiceID.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Left;
            this.label26.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label26.Location = new System.Drawing.Point(3, 74);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label26.Size = new System.Drawing.Size(102, 26);
            this.label26.TabIndex = 8;
            this.label26.Text = "Ex: 0x00,0x01;";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83F));
            this.tableLayoutPanel1.Controls.Add(this.tbSendEPCMSGResponse, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 357);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(545, 173);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // tbSendEPCMSGResponse
            // 
            this.tbSendEPCMSGResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSendEPCMSGResponse.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSendEPCMSGResponse.Location = new System.Drawing.Point(95, 3);
            this.tbSendEPCMSGResponse.Multiline = true;
            this.tbSendEPCMSGResponse.Name = "tbSendEPCMSGResponse";
            this.tbSendEPCMSGResponse.ReadOnly = true;
            this.tbSendEPCMSGResponse.Size = new System.Drawing.Size(447, 167);
            this.tbSendEPCMSGResponse.TabIndex = 11;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(5, 0);
            this.label27.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(3, 0, 0, 10);
            this.label27.Size = new System.Drawing.Size(84, 173);
            this.label27.TabIndex = 10;
            this.label27.Text = "Response";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel10.Controls.Add(this.tbSlaveStatus, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 52);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(565, 79);
            this.tableLayoutPanel10.TabIndex = 2;
            // 
            // tbSlaveStatus
            // 
            this.tbSlaveStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSlaveStatus.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSlaveStatus.ForeColor = System.Drawing.Color.OrangeRed;
            this.tbSlaveStatus.Location = new System.Drawing.Point(116, 3);
            this.tbSlaveStatus.Multiline = true;
            this.tbSlaveStatus.Name = "tbSlaveStatus";
            this.tbSlaveStatus.ReadOnly = true;
            this.tbSlaveStatus.Size = new System.Drawing.Size(446, 73);
            this.tbSlaveStatus.TabIndex = 3;
            this.tbSlaveStatus.MouseHover += new System.EventHandler(this.tbErrorMSG_MouseHover);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(10, 0, 5, 10);
            this.label9.Size = new System.Drawing.Size(107, 79);
            this.label9.TabIndex = 2;
            this.label9.Text = "Slave Status";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSlaveDevice
            // 
            this.panelSlaveDevice.AutoScroll = true;
            this.panelSlaveDevice.BackColor = System.Drawing.Color.Azure;
            this.panelSlaveDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSlaveDevice.Location = new System.Drawing.Point(3, 3);
            this.panelSlaveDevice.Name = "panelSlaveDevice";
            this.panelSlaveDevice.Size = new System.Drawing.Size(571, 711);
            this.panelSlaveDevice.TabIndex = 0;
            // 
            // tpGraphic
            // 
            this.tpGraphic.Controls.Add(this.tableLayoutPanelGraphic);
            this.tpGraphic.Controls.Add(this.toolStrip3);
            this.tpGraphic.Location = new System.Drawing.Point(4, 24);
            this.tpGraphic.Name = "tpGraphic";
            this.tpGraphic.Padding = new System.Windows.Forms.Padding(3);
            this.tpGraphic.Size = new System.Drawing.Size(1160, 723);
            this.tpGraphic.TabIndex = 2;
            this.tpGraphic.Text = "Graphic";
            this.tpGraphic.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelGraphic
            // 
            this.tableLayoutPanelGraphic.ColumnCount = 1;
            this.tableLayoutPanelGraphic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGraphic.Controls.Add(this.tableLayoutPanelValue, 0, 1);
            this.tableLayoutPanelGraphic.Controls.Add(this.tableLayoutPanelChartAttributeRawData, 0, 0);
            this.tableLayoutPanelGraphic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGraphic.Location = new System.Drawing.Point(3, 30);
            this.tableLayoutPanelGraphic.Name = "tableLayoutPanelGraphic";
            this.tableLayoutPanelGraphic.RowCount = 2;
            this.tableLayoutPanelGraphic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelGraphic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelGraphic.Size = new System.Drawing.Size(1154, 690);
            this.tableLayoutPanelGraphic.TabIndex = 12;
            // 
            // tableLayoutPanelValue
            // 
            this.tableLayoutPanelValue.ColumnCount = 1;
            this.tableLayoutPanelValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelValue.Controls.Add(this.tableLayoutPanelValueTop, 0, 0);
            this.tableLayoutPanelValue.Controls.Add(this.dgvValue, 0, 1);
            this.tableLayoutPanelValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelValue.Location = new System.Drawing.Point(3, 486);
            this.tableLayoutPanelValue.Name = "tableLayoutPanelValue";
            this.tableLayoutPanelValue.RowCount = 2;
            this.tableLayoutPanelValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelValue.Size = new System.Drawing.Size(1148, 201);
            this.tableLayoutPanelValue.TabIndex = 13;
            // 
            // tableLayoutPanelValueTop
            // 
            this.tableLayoutPanelValueTop.ColumnCount = 3;
            this.tableLayoutPanelValueTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.22404F));
            this.tableLayoutPanelValueTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.291458F));
            this.tableLayoutPanelValueTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.4845F));
            this.tableLayoutPanelValueTop.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanelValueTop.Controls.Add(this.panel9, 2, 0);
            this.tableLayoutPanelValueTop.Controls.Add(this.checkBoxShowHighLight, 1, 0);
            this.tableLayoutPanelValueTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelValueTop.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelValueTop.Name = "tableLayoutPanelValueTop";
            this.tableLayoutPanelValueTop.RowCount = 1;
            this.tableLayoutPanelValueTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelValueTop.Size = new System.Drawing.Size(1142, 34);
            this.tableLayoutPanelValueTop.TabIndex = 14;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.PowderBlue;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(0, 0);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(230, 34);
            this.label30.TabIndex = 2;
            this.label30.Text = "Value";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.tbLogLastUpdateTime);
            this.panel9.Controls.Add(this.label33);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(316, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(823, 28);
            this.panel9.TabIndex = 4;
            // 
            // tbLogLastUpdateTime
            // 
            this.tbLogLastUpdateTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbLogLastUpdateTime.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLogLastUpdateTime.Location = new System.Drawing.Point(658, 0);
            this.tbLogLastUpdateTime.Name = "tbLogLastUpdateTime";
            this.tbLogLastUpdateTime.ReadOnly = true;
            this.tbLogLastUpdateTime.Size = new System.Drawing.Size(165, 26);
            this.tbLogLastUpdateTime.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(525, 5);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(127, 18);
            this.label33.TabIndex = 0;
            this.label33.Text = "Recent log update: ";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxShowHighLight
            // 
            this.checkBoxShowHighLight.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.checkBoxShowHighLight.BackgroundImage = global::GarroLor.Properties.Resources.HighLight;
            this.checkBoxShowHighLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.checkBoxShowHighLight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxShowHighLight.Location = new System.Drawing.Point(233, 3);
            this.checkBoxShowHighLight.Name = "checkBoxShowHighLight";
            this.checkBoxShowHighLight.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.checkBoxShowHighLight.Size = new System.Drawing.Size(77, 28);
            this.checkBoxShowHighLight.TabIndex = 4;
            this.checkBoxShowHighLight.Text = "        ";
            this.checkBoxShowHighLight.UseVisualStyleBackColor = false;
            this.checkBoxShowHighLight.CheckedChanged += new System.EventHandler(this.checkBoxShowHighLight_CheckedChanged);
            this.checkBoxShowHighLight.MouseEnter += new System.EventHandler(this.checkBoxShowHighLight_MouseEnter);
            // 
            // dgvValue
            // 
            this.dgvValue.AllowUserToAddRows = false;
            this.dgvValue.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvValue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvValue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvValueName,
            this.dgvValueID,
            this.dgvValueValue,
            this.dgvValueRawData,
            this.dgvValueUnit,
            this.dgvValueHighLight,
            this.dgvValueMessage});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvValue.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvValue.Location = new System.Drawing.Point(3, 43);
            this.dgvValue.Name = "dgvValue";
            this.dgvValue.RowHeadersVisible = false;
            this.dgvValue.RowTemplate.Height = 24;
            this.dgvValue.Size = new System.Drawing.Size(1142, 155);
            this.dgvValue.TabIndex = 1;
            // 
            // dgvValueName
            // 
            this.dgvValueName.FillWeight = 131.4439F;
            this.dgvValueName.HeaderText = "Name";
            this.dgvValueName.Name = "dgvValueName";
            // 
            // dgvValueID
            // 
            this.dgvValueID.FillWeight = 40.19081F;
            this.dgvValueID.HeaderText = "ID";
            this.dgvValueID.Name = "dgvValueID";
            // 
            // dgvValueValue
            // 
            this.dgvValueValue.FillWeight = 238.2734F;
            this.dgvValueValue.HeaderText = "Value";
            this.dgvValueValue.Name = "dgvValueValue";
            // 
            // dgvValueRawData
            // 
            this.dgvValueRawData.HeaderText = "Data";
            this.dgvValueRawData.Name = "dgvValueRawData";
            // 
            // dgvValueUnit
            // 
            this.dgvValueUnit.FillWeight = 48.57803F;
            this.dgvValueUnit.HeaderText = "Unit";
            this.dgvValueUnit.Name = "dgvValueUnit";
            // 
            // dgvValueHighLight
            // 
            this.dgvValueHighLight.FillWeight = 75.42673F;
            this.dgvValueHighLight.HeaderText = "Highlight";
            this.dgvValueHighLight.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dgvValueHighLight.Name = "dgvValueHighLight";
            // 
            // dgvValueMessage
            // 
            this.dgvValueMessage.FillWeight = 136.0287F;
            this.dgvValueMessage.HeaderText = "Message";
            this.dgvValueMessage.Name = "dgvValueMessage";
            // 
            // tableLayoutPanelChartAttributeRawData
            // 
            this.tableLayoutPanelChartAttributeRawData.ColumnCount = 2;
            this.tableLayoutPanelChartAttributeRawData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutPanelChartAttributeRawData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73F));
            this.tableLayoutPanelChartAttributeRawData.Controls.Add(this.tableLayoutPanelAttributeRawData, 0, 0);
            this.tableLayoutPanelChartAttributeRawData.Controls.Add(this.flowLayoutPanelRxGraph, 1, 0);
            this.tableLayoutPanelChartAttributeRawData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelChartAttributeRawData.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelChartAttributeRawData.Name = "tableLayoutPanelChartAttributeRawData";
            this.tableLayoutPanelChartAttributeRawData.RowCount = 1;
            this.tableLayoutPanelChartAttributeRawData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelChartAttributeRawData.Size = new System.Drawing.Size(1148, 477);
            this.tableLayoutPanelChartAttributeRawData.TabIndex = 13;
            // 
            // tableLayoutPanelAttributeRawData
            // 
            this.tableLayoutPanelAttributeRawData.ColumnCount = 1;
            this.tableLayoutPanelAttributeRawData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAttributeRawData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAttributeRawData.Controls.Add(this.tableLayoutPanelRawData, 0, 1);
            this.tableLayoutPanelAttributeRawData.Controls.Add(this.tableLayoutPanelAttribute, 0, 0);
            this.tableLayoutPanelAttributeRawData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAttributeRawData.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelAttributeRawData.Name = "tableLayoutPanelAttributeRawData";
            this.tableLayoutPanelAttributeRawData.RowCount = 2;
            this.tableLayoutPanelAttributeRawData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAttributeRawData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAttributeRawData.Size = new System.Drawing.Size(303, 471);
            this.tableLayoutPanelAttributeRawData.TabIndex = 14;
            // 
            // tableLayoutPanelRawData
            // 
            this.tableLayoutPanelRawData.ColumnCount = 1;
            this.tableLayoutPanelRawData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRawData.Controls.Add(this.dgvRawData, 0, 1);
            this.tableLayoutPanelRawData.Controls.Add(this.tableLayoutPanel16, 0, 0);
            this.tableLayoutPanelRawData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRawData.Location = new System.Drawing.Point(3, 238);
            this.tableLayoutPanelRawData.Name = "tableLayoutPanelRawData";
            this.tableLayoutPanelRawData.RowCount = 2;
            this.tableLayoutPanelRawData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelRawData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanelRawData.Size = new System.Drawing.Size(297, 230);
            this.tableLayoutPanelRawData.TabIndex = 15;
            // 
            // dgvRawData
            // 
            this.dgvRawData.AllowUserToAddRows = false;
            this.dgvRawData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRawData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRawData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRawData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvRawDataTime,
            this.dgvRawDataID,
            this.dgvRawDataDLC,
            this.dgvRawDataData});
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRawData.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvRawData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRawData.Location = new System.Drawing.Point(3, 37);
            this.dgvRawData.Name = "dgvRawData";
            this.dgvRawData.RowHeadersVisible = false;
            this.dgvRawData.RowTemplate.Height = 24;
            this.dgvRawData.Size = new System.Drawing.Size(291, 190);
            this.dgvRawData.TabIndex = 7;
            // 
            // dgvRawDataTime
            // 
            this.dgvRawDataTime.FillWeight = 101.5229F;
            this.dgvRawDataTime.HeaderText = "Time";
            this.dgvRawDataTime.Name = "dgvRawDataTime";
            this.dgvRawDataTime.ReadOnly = true;
            // 
            // dgvRawDataID
            // 
            this.dgvRawDataID.FillWeight = 51.35614F;
            this.dgvRawDataID.HeaderText = "ID";
            this.dgvRawDataID.Name = "dgvRawDataID";
            this.dgvRawDataID.ReadOnly = true;
            // 
            // dgvRawDataDLC
            // 
            this.dgvRawDataDLC.FillWeight = 62.07034F;
            this.dgvRawDataDLC.HeaderText = "DLC";
            this.dgvRawDataDLC.Name = "dgvRawDataDLC";
            this.dgvRawDataDLC.ReadOnly = true;
            // 
            // dgvRawDataData
            // 
            this.dgvRawDataData.FillWeight = 185.0507F;
            this.dgvRawDataData.HeaderText = "Data";
            this.dgvRawDataData.Name = "dgvRawDataData";
            this.dgvRawDataData.ReadOnly = true;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel16.Controls.Add(this.tbRxReceiveDataCount, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.label29, 0, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(291, 28);
            this.tableLayoutPanel16.TabIndex = 8;
            // 
            // tbRxReceiveDataCount
            // 
            this.tbRxReceiveDataCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRxReceiveDataCount.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRxReceiveDataCount.Location = new System.Drawing.Point(174, 0);
            this.tbRxReceiveDataCount.Margin = new System.Windows.Forms.Padding(0);
            this.tbRxReceiveDataCount.Name = "tbRxReceiveDataCount";
            this.tbRxReceiveDataCount.ReadOnly = true;
            this.tbRxReceiveDataCount.Size = new System.Drawing.Size(117, 23);
            this.tbRxReceiveDataCount.TabIndex = 1;
            this.tbRxReceiveDataCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.PowderBlue;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.MinimumSize = new System.Drawing.Size(166, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(174, 28);
            this.label29.TabIndex = 6;
            this.label29.Text = "Receive Raw Data";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelAttribute
            // 
            this.tableLayoutPanelAttribute.ColumnCount = 1;
            this.tableLayoutPanelAttribute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAttribute.Controls.Add(this.dgvAttribute, 0, 1);
            this.tableLayoutPanelAttribute.Controls.Add(this.label28, 0, 0);
            this.tableLayoutPanelAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAttribute.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelAttribute.Name = "tableLayoutPanelAttribute";
            this.tableLayoutPanelAttribute.RowCount = 2;
            this.tableLayoutPanelAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanelAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87F));
            this.tableLayoutPanelAttribute.Size = new System.Drawing.Size(297, 229);
            this.tableLayoutPanelAttribute.TabIndex = 15;
            // 
            // dgvAttribute
            // 
            this.dgvAttribute.AllowUserToAddRows = false;
            this.dgvAttribute.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAttribute.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAttribute.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAttribute.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAttribute.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAttributeCheckBox,
            this.dgvAttributeColor,
            this.dgvAttributeID,
            this.dgvAttributeName,
            this.dgvAttributeStatus});
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAttribute.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAttribute.Location = new System.Drawing.Point(3, 32);
            this.dgvAttribute.Name = "dgvAttribute";
            this.dgvAttribute.RowHeadersVisible = false;
            this.dgvAttribute.RowTemplate.Height = 24;
            this.dgvAttribute.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAttribute.Size = new System.Drawing.Size(291, 194);
            this.dgvAttribute.TabIndex = 8;
            // 
            // dgvAttributeCheckBox
            // 
            this.dgvAttributeCheckBox.FillWeight = 60.99101F;
            this.dgvAttributeCheckBox.HeaderText = "";
            this.dgvAttributeCheckBox.Name = "dgvAttributeCheckBox";
            // 
            // dgvAttributeColor
            // 
            this.dgvAttributeColor.FillWeight = 38.41483F;
            this.dgvAttributeColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dgvAttributeColor.HeaderText = "";
            this.dgvAttributeColor.Name = "dgvAttributeColor";
            // 
            // dgvAttributeID
            // 
            this.dgvAttributeID.FillWeight = 58.63359F;
            this.dgvAttributeID.HeaderText = "ID";
            this.dgvAttributeID.Name = "dgvAttributeID";
            this.dgvAttributeID.ReadOnly = true;
            // 
            // dgvAttributeName
            // 
            this.dgvAttributeName.FillWeight = 242.4682F;
            this.dgvAttributeName.HeaderText = "Name";
            this.dgvAttributeName.Name = "dgvAttributeName";
            this.dgvAttributeName.ReadOnly = true;
            // 
            // dgvAttributeStatus
            // 
            this.dgvAttributeStatus.HeaderText = "Status";
            this.dgvAttributeStatus.Name = "dgvAttributeStatus";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.LightBlue;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(297, 29);
            this.label28.TabIndex = 5;
            this.label28.Text = "Attribute";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanelRxGraph
            // 
            this.flowLayoutPanelRxGraph.AutoScroll = true;
            this.flowLayoutPanelRxGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelRxGraph.Location = new System.Drawing.Point(312, 3);
            this.flowLayoutPanelRxGraph.Name = "flowLayoutPanelRxGraph";
            this.flowLayoutPanelRxGraph.Size = new System.Drawing.Size(833, 471);
            this.flowLayoutPanelRxGraph.TabIndex = 11;
            // 
            // toolStrip3
            // 
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpenXMLFile,
            this.tsdbStartRx,
            this.tsbStopRx,
            this.tsdbChartType,
            this.tsdbChartShowFormat});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1154, 27);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsbOpenXMLFile
            // 
            this.tsbOpenXMLFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenXMLFile.Image = global::GarroLor.Properties.Resources.Folder;
            this.tsbOpenXMLFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenXMLFile.Name = "tsbOpenXMLFile";
            this.tsbOpenXMLFile.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.tsbOpenXMLFile.Size = new System.Drawing.Size(31, 24);
            this.tsbOpenXMLFile.Text = "toolStripButton1";
            this.tsbOpenXMLFile.ToolTipText = "Open XML file";
            this.tsbOpenXMLFile.Click += new System.EventHandler(this.tsbOpenXMLFile_Click);
            // 
            // tsdbStartRx
            // 
            this.tsdbStartRx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsdbStartRx.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStartRx,
            this.tsbStartRxAndSaveLog});
            this.tsdbStartRx.Enabled = false;
            this.tsdbStartRx.Image = global::GarroLor.Properties.Resources.StartRx;
            this.tsdbStartRx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbStartRx.Name = "tsdbStartRx";
            this.tsdbStartRx.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.tsdbStartRx.Size = new System.Drawing.Size(47, 24);
            this.tsdbStartRx.Text = "toolStripDropDownButton1";
            this.tsdbStartRx.ToolTipText = "Start Rx";
            // 
            // tsbStartRx
            // 
            this.tsbStartRx.Image = global::GarroLor.Properties.Resources.StartRx;
            this.tsbStartRx.Name = "tsbStartRx";
            this.tsbStartRx.Size = new System.Drawing.Size(196, 26);
            this.tsbStartRx.Text = "Start Rx";
            this.tsbStartRx.ToolTipText = "Start Rx";
            this.tsbStartRx.Click += new System.EventHandler(this.tsbStartRx_Click);
            // 
            // tsbStartRxAndSaveLog
            // 
            this.tsbStartRxAndSaveLog.Image = global::GarroLor.Properties.Resources.StartRxAndSaveLog_3;
            this.tsbStartRxAndSaveLog.Name = "tsbStartRxAndSaveLog";
            this.tsbStartRxAndSaveLog.Size = new System.Drawing.Size(196, 26);
            this.tsbStartRxAndSaveLog.Text = "Start Rx and save log";
            this.tsbStartRxAndSaveLog.ToolTipText = "Start Rx and save Log";
            this.tsbStartRxAndSaveLog.Click += new System.EventHandler(this.tsbStartRxAndSaveLog_Click);
            // 
            // tsbStopRx
            // 
            this.tsbStopRx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStopRx.Enabled = false;
            this.tsbStopRx.Image = global::GarroLor.Properties.Resources.StopRx;
            this.tsbStopRx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStopRx.Name = "tsbStopRx";
            this.tsbStopRx.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.tsbStopRx.Size = new System.Drawing.Size(38, 24);
            this.tsbStopRx.Text = "toolStripButton2";
            this.tsbStopRx.ToolTipText = "Stop Rx";
            this.tsbStopRx.Click += new System.EventHandler(this.tsbStopRx_Click);
            // 
            // tsdbChartType
            // 
            this.tsdbChartType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsdbChartType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartLine,
            this.ChartPoint,
            this.ChartArea});
            this.tsdbChartType.Enabled = false;
            this.tsdbChartType.Image = global::GarroLor.Properties.Resources.ChartLine;
            this.tsdbChartType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbChartType.Name = "tsdbChartType";
            this.tsdbChartType.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.tsdbChartType.Size = new System.Drawing.Size(47, 24);
            this.tsdbChartType.Text = "toolStripDropDownButton2";
            this.tsdbChartType.ToolTipText = "Change display graphic format";
            // 
            // ChartLine
            // 
            this.ChartLine.Image = global::GarroLor.Properties.Resources.ChartLine;
            this.ChartLine.Name = "ChartLine";
            this.ChartLine.Size = new System.Drawing.Size(107, 26);
            this.ChartLine.Text = "Line";
            this.ChartLine.ToolTipText = "Line";
            this.ChartLine.Click += new System.EventHandler(this.ChartLine_Click);
            // 
            // ChartPoint
            // 
            this.ChartPoint.Image = global::GarroLor.Properties.Resources.ChartPoint;
            this.ChartPoint.Name = "ChartPoint";
            this.ChartPoint.Size = new System.Drawing.Size(107, 26);
            this.ChartPoint.Text = "Point";
            this.ChartPoint.ToolTipText = "Point";
            this.ChartPoint.Click += new System.EventHandler(this.ChartPoint_Click);
            // 
            // ChartArea
            // 
            this.ChartArea.Image = global::GarroLor.Properties.Resources.ChartArea;
            this.ChartArea.Name = "ChartArea";
            this.ChartArea.Size = new System.Drawing.Size(107, 26);
            this.ChartArea.Text = "Area";
            this.ChartArea.ToolTipText = "Area";
            this.ChartArea.Click += new System.EventHandler(this.ChartArea_Click);
            // 
            // tsdbChartShowFormat
            // 
            this.tsdbChartShowFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsdbChartShowFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbChartShowWithSingle,
            this.tsbChartShowWithDouble});
            this.tsdbChartShowFormat.Enabled = false;
            this.tsdbChartShowFormat.Image = global::GarroLor.Properties.Resources.ShowDouble;
            this.tsdbChartShowFormat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbChartShowFormat.Name = "tsdbChartShowFormat";
            this.tsdbChartShowFormat.Size = new System.Drawing.Size(33, 24);
            this.tsdbChartShowFormat.Text = "toolStripDropDownButton2";
            this.tsdbChartShowFormat.ToolTipText = "Change display amount in one line";
            // 
            // tsbChartShowWithSingle
            // 
            this.tsbChartShowWithSingle.Image = global::GarroLor.Properties.Resources.ShowSingle;
            this.tsbChartShowWithSingle.Name = "tsbChartShowWithSingle";
            this.tsbChartShowWithSingle.Size = new System.Drawing.Size(120, 26);
            this.tsbChartShowWithSingle.Text = "Single";
            this.tsbChartShowWithSingle.ToolTipText = "One graphic in a line";
            this.tsbChartShowWithSingle.Click += new System.EventHandler(this.tsbChartShowWithSingle_Click);
            // 
            // tsbChartShowWithDouble
            // 
            this.tsbChartShowWithDouble.Image = global::GarroLor.Properties.Resources.ShowDouble;
            this.tsbChartShowWithDouble.Name = "tsbChartShowWithDouble";
            this.tsbChartShowWithDouble.Size = new System.Drawing.Size(120, 26);
            this.tsbChartShowWithDouble.Text = "Double";
            this.tsbChartShowWithDouble.ToolTipText = "Two Graphic in a line";
            this.tsbChartShowWithDouble.Click += new System.EventHandler(this.tsbChartShowWithDouble_Click);
            // 
            // tpBatchAccessObject
            // 
            this.tpBatchAccessObject.Controls.Add(this.tableLayoutPanel17);
            this.tpBatchAccessObject.Location = new System.Drawing.Point(4, 24);
            this.tpBatchAccessObject.Name = "tpBatchAccessObject";
            this.tpBatchAccessObject.Padding = new System.Windows.Forms.Padding(3);
            this.tpBatchAccessObject.Size = new System.Drawing.Size(1160, 723);
            this.tpBatchAccessObject.TabIndex = 3;
            this.tpBatchAccessObject.Text = "Batch Access Object";
            this.tpBatchAccessObject.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel21, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 0, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(1154, 717);
            this.tableLayoutPanel17.TabIndex = 19;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel21.Controls.Add(this.dgvGroupEpc, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.groupBox21, 1, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(3, 218);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(1148, 496);
            this.tableLayoutPanel21.TabIndex = 28;
            // 
            // dgvGroupEpc
            // 
            this.dgvGroupEpc.AllowUserToAddRows = false;
            this.dgvGroupEpc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroupEpc.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupEpc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvGroupEpc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupEpc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvGroupEpcSlaveID,
            this.dgvGroupEpcService,
            this.dgvGroupEpcClass,
            this.dgvGroupEpcInstance,
            this.dgvGroupEpcDataByte,
            this.dgvGroupDelay,
            this.dgvGroupEpcDescription,
            this.dgvGroupEpcResult});
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupEpc.DefaultCellStyle = dataGridViewCellStyle52;
            this.dgvGroupEpc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroupEpc.EnableHeadersVisualStyles = false;
            this.dgvGroupEpc.Location = new System.Drawing.Point(3, 3);
            this.dgvGroupEpc.MultiSelect = false;
            this.dgvGroupEpc.Name = "dgvGroupEpc";
            this.dgvGroupEpc.ReadOnly = true;
            this.dgvGroupEpc.RowHeadersVisible = false;
            this.dgvGroupEpc.RowTemplate.Height = 24;
            this.dgvGroupEpc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupEpc.Size = new System.Drawing.Size(1050, 490);
            this.dgvGroupEpc.TabIndex = 2;
            this.dgvGroupEpc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupEpc_CellClick);
            this.dgvGroupEpc.SelectionChanged += new System.EventHandler(this.dgvGroupEpc_SelectionChanged);
            // 
            // dgvGroupEpcSlaveID
            // 
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvGroupEpcSlaveID.DefaultCellStyle = dataGridViewCellStyle56;
            this.dgvGroupEpcSlaveID.FillWeight = 30F;
            this.dgvGroupEpcSlaveID.HeaderText = "Slave ID";
            this.dgvGroupEpcSlaveID.Name = "dgvGroupEpcSlaveID";
            this.dgvGroupEpcSlaveID.ReadOnly = true;
            this.dgvGroupEpcSlaveID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvGroupEpcService
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvGroupEpcService.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvGroupEpcService.FillWeight = 30F;
            this.dgvGroupEpcService.HeaderText = "Service";
            this.dgvGroupEpcService.Name = "dgvGroupEpcService";
            this.dgvGroupEpcService.ReadOnly = true;
            this.dgvGroupEpcService.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        }
    }
}
