namespace GarroLor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class FormOperation
    {
        
        
        //Required method for Designer support - do not modify 
        //the contents of this method with the code editor.
        private void InitializeIOMonitorComponents()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOperation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(467, 717);
            this.tableLayoutPanel5.TabIndex = 7;
            //
            // tbDevicesInEEPROM
            //
            this.tbDevicesInEEPROM.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tbDevicesInEEPROM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDevicesInEEPROM.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDevicesInEEPROM.Location = new System.Drawing.Point(3, 3);
            this.tbDevicesInEEPROM.Name = "tbDevicesInEEPROM";
            this.tbDevicesInEEPROM.Size = new System.Drawing.Size(461, 27);
            this.tbDevicesInEEPROM.TabIndex = 2;
            this.tbDevicesInEEPROM.Text = "Devices in EEPROM";
            this.tbDevicesInEEPROM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.tvDevicesInEEPROM);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(461, 676);
            this.panel2.TabIndex = 4;
            //
            // tvDevicesInEEPROM
            //
            this.tvDevicesInEEPROM.AllowDrop = true;
            this.tvDevicesInEEPROM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDevicesInEEPROM.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvDevicesInEEPROM.ImageIndex = 0;
            this.tvDevicesInEEPROM.ImageList = this.imageListTreeViewDisplay;
            this.tvDevicesInEEPROM.Location = new System.Drawing.Point(0, 0);
            this.tvDevicesInEEPROM.Name = "tvDevicesInEEPROM";
            this.tvDevicesInEEPROM.SelectedImageIndex = 0;
            this.tvDevicesInEEPROM.Size = new System.Drawing.Size(461, 676);
            this.tvDevicesInEEPROM.TabIndex = 3;
            this.tvDevicesInEEPROM.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvDevicesInEEPROM_ItemDrag);
            this.tvDevicesInEEPROM.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvDevicesInEeprom_DragDrop);
            this.tvDevicesInEEPROM.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvDevicesInEeprom_DragEnter);
            //
            // imageListTreeViewDisplay
            //
            this.imageListTreeViewDisplay.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeViewDisplay.ImageStream")));
            this.imageListTreeViewDisplay.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeViewDisplay.Images.SetKeyName(0, "CAN-8124.ico");
            this.imageListTreeViewDisplay.Images.SetKeyName(1, "Cyclic.ico");
            this.imageListTreeViewDisplay.Images.SetKeyName(2, "Poll.ico");
            this.imageListTreeViewDisplay.Images.SetKeyName(3, "Bit-Strobe.ico");
            this.imageListTreeViewDisplay.Images.SetKeyName(4, "COS.ico");
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tbSearchedDevices, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(471, 717);
            this.tableLayoutPanel2.TabIndex = 6;
            //
            // tbSearchedDevices
            //
            this.tbSearchedDevices.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tbSearchedDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSearchedDevices.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchedDevices.Location = new System.Drawing.Point(3, 3);
            this.tbSearchedDevices.Name = "tbSearchedDevices";
            this.tbSearchedDevices.ReadOnly = true;
            this.tbSearchedDevices.Size = new System.Drawing.Size(465, 27);
            this.tbSearchedDevices.TabIndex = 1;
            this.tbSearchedDevices.Text = "Searched Devices:";
            this.tbSearchedDevices.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.tvSearchedDevices);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 676);
            this.panel1.TabIndex = 3;
            //
            // tvSearchedDevices
            //
            this.tvSearchedDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSearchedDevices.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvSearchedDevices.ImageIndex = 0;
            this.tvSearchedDevices.ImageList = this.imageListTreeViewDisplay;
            this.tvSearchedDevices.Location = new System.Drawing.Point(0, 0);
            this.tvSearchedDevices.Name = "tvSearchedDevices";
            this.tvSearchedDevices.SelectedImageIndex = 0;
            this.tvSearchedDevices.Size = new System.Drawing.Size(465, 676);
            this.tvSearchedDevices.TabIndex = 2;
            this.tvSearchedDevices.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvSearchedDevices_ItemDrag);
            this.tvSearchedDevices.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvSearchedDevices_MouseUp);
            //
            // lbRemoveDevice
            //
            this.lbRemoveDevice.AllowDrop = true;
            this.lbRemoveDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbRemoveDevice.Image = global::GarroLor.Properties.Resources.Remove_empty_;
            this.lbRemoveDevice.Location = new System.Drawing.Point(526, 601);
            this.lbRemoveDevice.Name = "lbRemoveDevice";
            this.lbRemoveDevice.Size = new System.Drawing.Size(82, 76);
            this.lbRemoveDevice.TabIndex = 0;
            this.lbRemoveDevice.DragDrop += new System.Windows.Forms.DragEventHandler(this.lbRemoveDevice_DragDrop);
            this.lbRemoveDevice.DragEnter += new System.Windows.Forms.DragEventHandler(this.lbRemoveDevice_DragEnter);
            this.lbRemoveDevice.DragLeave += new System.EventHandler(this.lbRemoveDevice_DragLeave);
            //
            // tpRemoteDeviceIOMonitor
            //
            this.tpRemoteDeviceIOMonitor.Controls.Add(this.tableLayoutPanelRemoteDevice);
            this.tpRemoteDeviceIOMonitor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpRemoteDeviceIOMonitor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpRemoteDeviceIOMonitor.Location = new System.Drawing.Point(4, 24);
            this.tpRemoteDeviceIOMonitor.Name = "tpRemoteDeviceIOMonitor";
            this.tpRemoteDeviceIOMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemoteDeviceIOMonitor.Size = new System.Drawing.Size(1160, 723);
            this.tpRemoteDeviceIOMonitor.TabIndex = 1;
            this.tpRemoteDeviceIOMonitor.Text = "Remote Device IO Monitor";
            this.tpRemoteDeviceIOMonitor.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanelRemoteDevice
            //
            this.tableLayoutPanelRemoteDevice.ColumnCount = 2;
            this.tableLayoutPanelRemoteDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRemoteDevice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRemoteDevice.Controls.Add(this.tableLayoutPanelRemoteDeviceIORightPage, 1, 0);
            this.tableLayoutPanelRemoteDevice.Controls.Add(this.panelSlaveDevice, 0, 0);
            this.tableLayoutPanelRemoteDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRemoteDevice.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRemoteDevice.Name = "tableLayoutPanelRemoteDevice";
            this.tableLayoutPanelRemoteDevice.RowCount = 1;
            this.tableLayoutPanelRemoteDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRemoteDevice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 717F));
            this.tableLayoutPanelRemoteDevice.Size = new System.Drawing.Size(1154, 717);
            this.tableLayoutPanelRemoteDevice.TabIndex = 4;
            //
            // tableLayoutPanelRemoteDeviceIORightPage
            //
            this.tableLayoutPanelRemoteDeviceIORightPage.ColumnCount = 1;
            this.tableLayoutPanelRemoteDeviceIORightPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRemoteDeviceIORightPage.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanelRemoteDeviceIORightPage.Controls.Add(this.tabControl2, 0, 2);
            this.tableLayoutPanelRemoteDeviceIORightPage.Controls.Add(this.tableLayoutPanel10, 0, 1);
            this.tableLayoutPanelRemoteDeviceIORightPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRemoteDeviceIORightPage.Location = new System.Drawing.Point(580, 3);
            this.tableLayoutPanelRemoteDeviceIORightPage.Name = "tableLayoutPanelRemoteDeviceIORightPage";
            this.tableLayoutPanelRemoteDeviceIORightPage.RowCount = 3;
            this.tableLayoutPanelRemoteDeviceIORightPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanelRemoteDeviceIORightPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelRemoteDeviceIORightPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81F));
            this.tableLayoutPanelRemoteDeviceIORightPage.Size = new System.Drawing.Size(571, 711);
            this.tableLayoutPanelRemoteDeviceIORightPage.TabIndex = 5;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.tableLayoutPanel15);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(565, 43);
            this.panel3.TabIndex = 0;
            //
            // tableLayoutPanel15
            //
            this.tableLayoutPanel15.ColumnCount = 6;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.18761F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.18761F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.876552F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.876552F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.46917F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.4025F));
            this.tableLayoutPanel15.Controls.Add(this.label7, 4, 0);
            this.tableLayoutPanel15.Controls.Add(this.pbStartDevice, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.tbSlaveDeviceID, 5, 0);
            this.tableLayoutPanel15.Controls.Add(this.pbStopDevice, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.pbPauseIO, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.pbResumeIO, 3, 0);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 4);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(557, 36);
            this.tableLayoutPanel15.TabIndex = 0;
            //
            // label7
            //
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(384, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 36);
            this.label7.TabIndex = 0;
            this.label7.Text = "Device ID";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pbStartDevice
            //
            this.pbStartDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStartDevice.BackgroundImage = global::GarroLor.Properties.Resources.StartDevice;
            this.pbStartDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStartDevice.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pbStartDevice.Location = new System.Drawing.Point(3, 3);
            this.pbStartDevice.MaximumSize = new System.Drawing.Size(40, 40);
            this.pbStartDevice.Name = "pbStartDevice";
            this.pbStartDevice.Size = new System.Drawing.Size(40, 30);
            this.pbStartDevice.TabIndex = 2;
            this.pbStartDevice.UseVisualStyleBackColor = true;
            this.pbStartDevice.Click += new System.EventHandler(this.pbStartDevice_Click);
            this.pbStartDevice.MouseHover += new System.EventHandler(this.pbStartDevice_MouseHover);
            //
            // tbSlaveDeviceID
            //
            this.tbSlaveDeviceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSlaveDeviceID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSlaveDeviceID.Location = new System.Drawing.Point(461, 3);
            this.tbSlaveDeviceID.Name = "tbSlaveDeviceID";
            this.tbSlaveDeviceID.ReadOnly = true;
            this.tbSlaveDeviceID.Size = new System.Drawing.Size(69, 27);
            this.tbSlaveDeviceID.TabIndex = 1;
            //
            // pbStopDevice
            //
            this.pbStopDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStopDevice.BackgroundImage = global::GarroLor.Properties.Resources.StopDevice;
            this.pbStopDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStopDevice.Location = new System.Drawing.Point(59, 3);
            this.pbStopDevice.MaximumSize = new System.Drawing.Size(40, 40);
            this.pbStopDevice.Name = "pbStopDevice";
            this.pbStopDevice.Size = new System.Drawing.Size(40, 30);
            this.pbStopDevice.TabIndex = 3;
            this.pbStopDevice.UseVisualStyleBackColor = true;
            this.pbStopDevice.Click += new System.EventHandler(this.pbStopDevice_Click);
            this.pbStopDevice.MouseHover += new System.EventHandler(this.pbStopDevice_MouseHover);
            //
            // pbPauseIO
            //
            this.pbPauseIO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPauseIO.BackgroundImage")));
            this.pbPauseIO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbPauseIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPauseIO.Enabled = false;
            this.pbPauseIO.Location = new System.Drawing.Point(115, 3);
            this.pbPauseIO.Name = "pbPauseIO";
            this.pbPauseIO.Size = new System.Drawing.Size(49, 30);
            this.pbPauseIO.TabIndex = 4;
            this.pbPauseIO.UseVisualStyleBackColor = true;
            this.pbPauseIO.Visible = false;
            this.pbPauseIO.Click += new System.EventHandler(this.pbPauseIO_Click);
            this.pbPauseIO.MouseHover += new System.EventHandler(this.pbPauseIO_MouseHover);
            //
            // pbResumeIO
            //
            this.pbResumeIO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbResumeIO.BackgroundImage")));
            this.pbResumeIO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbResumeIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbResumeIO.Enabled = false;
            this.pbResumeIO.Location = new System.Drawing.Point(170, 3);
            this.pbResumeIO.Name = "pbResumeIO";
            this.pbResumeIO.Size = new System.Drawing.Size(49, 30);
            this.pbResumeIO.TabIndex = 5;
            this.pbResumeIO.UseVisualStyleBackColor = true;
            this.pbResumeIO.Visible = false;
            this.pbResumeIO.Click += new System.EventHandler(this.pbResumeIO_Click);
            this.pbResumeIO.MouseHover += new System.EventHandler(this.pbResumeIO_MouseHover);
            //
            // tabControl2
            //
            this.tabControl2.Controls.Add(this.tpRemoteIO);
            this.tabControl2.Controls.Add(this.tpGetAttribute);
            this.tabControl2.Controls.Add(this.tpSetAttribute);
            this.tabControl2.Controls.Add(this.tpExplicitMSG);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl2.Location = new System.Drawing.Point(3, 137);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(565, 571);
            this.tabControl2.TabIndex = 1;
            //
            // tpRemoteIO
            //
            this.tpRemoteIO.Controls.Add(this.tableLayoutPanelRemoteIO);
            this.tpRemoteIO.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpRemoteIO.Location = new System.Drawing.Point(4, 28);
            this.tpRemoteIO.Name = "tpRemoteIO";
            this.tpRemoteIO.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemoteIO.Size = new System.Drawing.Size(557, 539);
            this.tpRemoteIO.TabIndex = 0;
            this.tpRemoteIO.Text = "Remote IO";
            this.tpRemoteIO.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanelRemoteIO
            //
            this.tableLayoutPanelRemoteIO.ColumnCount = 1;
            this.tableLayoutPanelRemoteIO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRemoteIO.Controls.Add(this.tbInputField, 0, 4);
            this.tableLayoutPanelRemoteIO.Controls.Add(this.label11, 0, 3);
            this.tableLayoutPanelRemoteIO.Controls.Add(this.panel10, 0, 1);
            this.tableLayoutPanelRemoteIO.Controls.Add(this.dgvRemoteSlaveInfo, 0, 0);
            this.tableLayoutPanelRemoteIO.Controls.Add(this.tableLayoutPanel14, 0, 2);
            this.tableLayoutPanelRemoteIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRemoteIO.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRemoteIO.Name = "tableLayoutPanelRemoteIO";
            this.tableLayoutPanelRemoteIO.RowCount = 5;
            this.tableLayoutPanelRemoteIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.19887F));
            this.tableLayoutPanelRemoteIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.129456F));
            this.tableLayoutPanelRemoteIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.07692F));
            this.tableLayoutPanelRemoteIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.566604F));
            this.tableLayoutPanelRemoteIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.84053F));
            this.tableLayoutPanelRemoteIO.Size = new System.Drawing.Size(551, 533);
            this.tableLayoutPanelRemoteIO.TabIndex = 5;
            //
            // tbInputField
            //
            this.tbInputField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbInputField.Location = new System.Drawing.Point(3, 296);
            this.tbInputField.Multiline = true;
            this.tbInputField.Name = "tbInputField";
            this.tbInputField.ReadOnly = true;
            this.tbInputField.Size = new System.Drawing.Size(545, 234);
            this.tbInputField.TabIndex = 5;
            //
            // label11
            //
            this.label11.BackColor = System.Drawing.Color.Gainsboro;
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 258);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 35);
            this.label11.TabIndex = 4;
            this.label11.Text = "Input field";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel10
            //
            this.panel10.Controls.Add(this.label12);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 100);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(545, 32);
            this.panel10.TabIndex = 6;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label12.Location = new System.Drawing.Point(136, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(102, 19);
            this.label12.TabIndex = 11;
            this.label12.Text = "Ex: 0x00,0x01;";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label10
            //
            this.label10.BackColor = System.Drawing.Color.Gainsboro;
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 32);
            this.label10.TabIndex = 2;
            this.label10.Text = "Output field (Hex)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // dgvRemoteSlaveInfo
            //
            this.dgvRemoteSlaveInfo.AllowUserToAddRows = false;
            this.dgvRemoteSlaveInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRemoteSlaveInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRemoteSlaveInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRemoteSlaveInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRemoteSlaveInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemoteSlaveInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvDeviceName,
            this.dgvIOType,
            this.dgvInputLen,
            this.dgvOutputLen});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRemoteSlaveInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRemoteSlaveInfo.Location = new System.Drawing.Point(3, 3);
            this.dgvRemoteSlaveInfo.MinimumSize = new System.Drawing.Size(537, 63);
            this.dgvRemoteSlaveInfo.Name = "dgvRemoteSlaveInfo";
            this.dgvRemoteSlaveInfo.ReadOnly = true;
            this.dgvRemoteSlaveInfo.RowHeadersVisible = false;
            this.dgvRemoteSlaveInfo.RowTemplate.Height = 24;
            this.dgvRemoteSlaveInfo.Size = new System.Drawing.Size(545, 91);
            this.dgvRemoteSlaveInfo.TabIndex = 1;
            this.dgvRemoteSlaveInfo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRemoteSlaveInfo_CellMouseEnter);
            this.dgvRemoteSlaveInfo.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRemoteSlaveInfo_CellMouseLeave);
            //
            // dgvDeviceName
            //
            this.dgvDeviceName.FillWeight = 153.6701F;
            this.dgvDeviceName.HeaderText = "Device Name";
            this.dgvDeviceName.Name = "dgvDeviceName";
            this.dgvDeviceName.ReadOnly = true;
            this.dgvDeviceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvIOType
            //
            this.dgvIOType.FillWeight = 77.15736F;
            this.dgvIOType.HeaderText = "IO Type";
            this.dgvIOType.Name = "dgvIOType";
            this.dgvIOType.ReadOnly = true;
            this.dgvIOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvInputLen
            //
            this.dgvInputLen.FillWeight = 73.21467F;
            this.dgvInputLen.HeaderText = "Input length";
            this.dgvInputLen.Name = "dgvInputLen";
            this.dgvInputLen.ReadOnly = true;
            this.dgvInputLen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvOutputLen
            //
            this.dgvOutputLen.FillWeight = 95.95786F;
            this.dgvOutputLen.HeaderText = "Output length";
            this.dgvOutputLen.Name = "dgvOutputLen";
            this.dgvOutputLen.ReadOnly = true;
            this.dgvOutputLen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // tableLayoutPanel14
            //
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel14.Controls.Add(this.tbOutputField, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.pbSend, 1, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 138);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(545, 117);
            this.tableLayoutPanel14.TabIndex = 7;
            //
            // tbOutputField
            //
            this.tbOutputField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOutputField.Location = new System.Drawing.Point(3, 3);
            this.tbOutputField.Multiline = true;
            this.tbOutputField.Name = "tbOutputField";
            this.tbOutputField.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbOutputField.Size = new System.Drawing.Size(457, 111);
            this.tbOutputField.TabIndex = 3;
            //
            // pbSend
            //
            this.pbSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSend.BackgroundImage = global::GarroLor.Properties.Resources.SendMSG;
            this.pbSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSend.Location = new System.Drawing.Point(478, 15);
            this.pbSend.Margin = new System.Windows.Forms.Padding(15);
            this.pbSend.MaximumSize = new System.Drawing.Size(51, 81);
            this.pbSend.MinimumSize = new System.Drawing.Size(50, 70);
            this.pbSend.Name = "pbSend";
            this.pbSend.Size = new System.Drawing.Size(51, 81);
            this.pbSend.TabIndex = 10;
            this.pbSend.UseVisualStyleBackColor = true;
            this.pbSend.Click += new System.EventHandler(this.pbSend_Click);
            this.pbSend.MouseHover += new System.EventHandler(this.pbSend_MouseHover);
            //
            // tpGetAttribute
            //
            this.tpGetAttribute.Controls.Add(this.tableLayoutPanelGetAttribute);
            this.tpGetAttribute.Location = new System.Drawing.Point(4, 28);
            this.tpGetAttribute.Name = "tpGetAttribute";
            this.tpGetAttribute.Padding = new System.Windows.Forms.Padding(3);
            this.tpGetAttribute.Size = new System.Drawing.Size(557, 539);
            this.tpGetAttribute.TabIndex = 1;
            this.tpGetAttribute.Text = "Get Attribute";
            this.tpGetAttribute.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanelGetAttribute
            //
            this.tableLayoutPanelGetAttribute.ColumnCount = 1;
            this.tableLayoutPanelGetAttribute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGetAttribute.Controls.Add(this.tbGetAttrData, 0, 2);
            this.tableLayoutPanelGetAttribute.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanelGetAttribute.Controls.Add(this.tableLayoutPanel13, 0, 1);
            this.tableLayoutPanelGetAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGetAttribute.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGetAttribute.Name = "tableLayoutPanelGetAttribute";
            this.tableLayoutPanelGetAttribute.RowCount = 3;
            this.tableLayoutPanelGetAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanelGetAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelGetAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66F));
            this.tableLayoutPanelGetAttribute.Size = new System.Drawing.Size(551, 533);
            this.tableLayoutPanelGetAttribute.TabIndex = 5;
            //
            // tbGetAttrData
            //
            this.tbGetAttrData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbGetAttrData.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGetAttrData.Location = new System.Drawing.Point(3, 183);
            this.tbGetAttrData.Multiline = true;
            this.tbGetAttrData.Name = "tbGetAttrData";
            this.tbGetAttrData.ReadOnly = true;
            this.tbGetAttrData.Size = new System.Drawing.Size(545, 347);
            this.tbGetAttrData.TabIndex = 11;
            //
            // tableLayoutPanel6
            //
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.52548F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.32513F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.14938F));
            this.tableLayoutPanel6.Controls.Add(this.groupBox7, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.groupBox6, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(545, 68);
            this.tableLayoutPanel6.TabIndex = 6;
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.tbGetAttrAttributeID);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(355, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(187, 62);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Left;
            this.label15.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(3, 23);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label15.Size = new System.Drawing.Size(84, 29);
            this.label15.TabIndex = 2;
            this.label15.Text = "Attribute ID";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbGetAttrAttributeID
            //
            this.tbGetAttrAttributeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGetAttrAttributeID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGetAttrAttributeID.Location = new System.Drawing.Point(86, 16);
            this.tbGetAttrAttributeID.Name = "tbGetAttrAttributeID";
            this.tbGetAttrAttributeID.Size = new System.Drawing.Size(87, 27);
            this.tbGetAttrAttributeID.TabIndex = 5;
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.tbGetAttrInstanceID);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(163, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(186, 62);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 23);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(3, 0, 0, 13);
            this.label14.Size = new System.Drawing.Size(85, 32);
            this.label14.TabIndex = 1;
            this.label14.Text = "Instance ID";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbGetAttrInstanceID
            //
            this.tbGetAttrInstanceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGetAttrInstanceID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGetAttrInstanceID.Location = new System.Drawing.Point(91, 16);
            this.tbGetAttrInstanceID.Name = "tbGetAttrInstanceID";
            this.tbGetAttrInstanceID.Size = new System.Drawing.Size(80, 27);
            this.tbGetAttrInstanceID.TabIndex = 4;
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.tbGetAttrClassID);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(154, 62);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 23);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.label13.Size = new System.Drawing.Size(62, 29);
            this.label13.TabIndex = 0;
            this.label13.Text = "Class ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbGetAttrClassID
            //
            this.tbGetAttrClassID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGetAttrClassID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGetAttrClassID.Location = new System.Drawing.Point(67, 16);
            this.tbGetAttrClassID.Name = "tbGetAttrClassID";
            this.tbGetAttrClassID.Size = new System.Drawing.Size(79, 27);
            this.tbGetAttrClassID.TabIndex = 3;
            //
            // tableLayoutPanel13
            //
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel13.Controls.Add(this.gbGetAttrFormat, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.pbGetAttribute, 1, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 77);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(545, 100);
            this.tableLayoutPanel13.TabIndex = 12;
            //
            // gbGetAttrFormat
            //
            this.gbGetAttrFormat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbGetAttrFormat.Controls.Add(this.rbGetAttrDWORD);
            this.gbGetAttrFormat.Controls.Add(this.rbGetAttrASCII);
            this.gbGetAttrFormat.Controls.Add(this.rbGetAttrWORD);
            this.gbGetAttrFormat.Controls.Add(this.rbGetAttrByte);
            this.gbGetAttrFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGetAttrFormat.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGetAttrFormat.Location = new System.Drawing.Point(3, 3);
            this.gbGetAttrFormat.Name = "gbGetAttrFormat";
            this.gbGetAttrFormat.Size = new System.Drawing.Size(457, 94);
            this.gbGetAttrFormat.TabIndex = 10;
            this.gbGetAttrFormat.TabStop = false;
            this.gbGetAttrFormat.Text = "Display format";
            //
            // rbGetAttrDWORD
            //
            this.rbGetAttrDWORD.AutoSize = true;
            this.rbGetAttrDWORD.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGetAttrDWORD.Location = new System.Drawing.Point(343, 38);
            this.rbGetAttrDWORD.Name = "rbGetAttrDWORD";
            this.rbGetAttrDWORD.Size = new System.Drawing.Size(81, 23);
            this.rbGetAttrDWORD.TabIndex = 9;
            this.rbGetAttrDWORD.TabStop = true;
            this.rbGetAttrDWORD.Text = "DWORD";
            this.rbGetAttrDWORD.UseVisualStyleBackColor = true;
            this.rbGetAttrDWORD.CheckedChanged += new System.EventHandler(this.rbGetAttrDWORD_CheckedChanged);
            //
            // rbGetAttrASCII
            //
            this.rbGetAttrASCII.AutoSize = true;
            this.rbGetAttrASCII.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGetAttrASCII.Location = new System.Drawing.Point(19, 38);
            this.rbGetAttrASCII.Name = "rbGetAttrASCII";
            this.rbGetAttrASCII.Size = new System.Drawing.Size(60, 23);
            this.rbGetAttrASCII.TabIndex = 6;
            this.rbGetAttrASCII.TabStop = true;
            this.rbGetAttrASCII.Text = "ASCII";
            this.rbGetAttrASCII.UseVisualStyleBackColor = true;
            this.rbGetAttrASCII.CheckedChanged += new System.EventHandler(this.rbGetAttrASCII_CheckedChanged);
            //
            // rbGetAttrWORD
            //
            this.rbGetAttrWORD.AutoSize = true;
            this.rbGetAttrWORD.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGetAttrWORD.Location = new System.Drawing.Point(225, 38);
            this.rbGetAttrWORD.Name = "rbGetAttrWORD";
            this.rbGetAttrWORD.Size = new System.Drawing.Size(71, 23);
            this.rbGetAttrWORD.TabIndex = 8;
            this.rbGetAttrWORD.TabStop = true;
            this.rbGetAttrWORD.Text = "WORD";
            this.rbGetAttrWORD.UseVisualStyleBackColor = true;
            this.rbGetAttrWORD.CheckedChanged += new System.EventHandler(this.rbGetAttrWORD_CheckedChanged);
            //
            // rbGetAttrByte
            //
            this.rbGetAttrByte.AutoSize = true;
            this.rbGetAttrByte.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGetAttrByte.Location = new System.Drawing.Point(124, 38);
            this.rbGetAttrByte.Name = "rbGetAttrByte";
            this.rbGetAttrByte.Size = new System.Drawing.Size(56, 23);
            this.rbGetAttrByte.TabIndex = 7;
            this.rbGetAttrByte.TabStop = true;
            this.rbGetAttrByte.Text = "Byte";
            this.rbGetAttrByte.UseVisualStyleBackColor = true;
            this.rbGetAttrByte.CheckedChanged += new System.EventHandler(this.rbGetAttrByte_CheckedChanged);
            //
            // pbGetAttribute
            //
            this.pbGetAttribute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGetAttribute.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pbGetAttribute.BackgroundImage = global::GarroLor.Properties.Resources.GetAttribute;
            this.pbGetAttribute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbGetAttribute.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbGetAttribute.Location = new System.Drawing.Point(466, 3);
            this.pbGetAttribute.MinimumSize = new System.Drawing.Size(80, 70);
            this.pbGetAttribute.Name = "pbGetAttribute";
            this.pbGetAttribute.Size = new System.Drawing.Size(80, 94);
            this.pbGetAttribute.TabIndex = 12;
            this.pbGetAttribute.UseVisualStyleBackColor = false;
            this.pbGetAttribute.Click += new System.EventHandler(this.pbGetAttribute_Click);
            this.pbGetAttribute.MouseHover += new System.EventHandler(this.pbGetAttribute_MouseHover);
            //
            // tpSetAttribute
            //
            this.tpSetAttribute.Controls.Add(this.tableLayoutPanelSetAttribute);
            this.tpSetAttribute.Location = new System.Drawing.Point(4, 28);
            this.tpSetAttribute.Name = "tpSetAttribute";
            this.tpSetAttribute.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetAttribute.Size = new System.Drawing.Size(557, 539);
            this.tpSetAttribute.TabIndex = 2;
            this.tpSetAttribute.Text = "Set Attribute";
            this.tpSetAttribute.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanelSetAttribute
            //
            this.tableLayoutPanelSetAttribute.ColumnCount = 1;
            this.tableLayoutPanelSetAttribute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSetAttribute.Controls.Add(this.label21, 0, 1);
            this.tableLayoutPanelSetAttribute.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanelSetAttribute.Controls.Add(this.tableLayoutPanel11, 0, 2);
            this.tableLayoutPanelSetAttribute.Controls.Add(this.tableLayoutPanel12, 0, 3);
            this.tableLayoutPanelSetAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSetAttribute.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSetAttribute.Name = "tableLayoutPanelSetAttribute";
            this.tableLayoutPanelSetAttribute.RowCount = 4;
            this.tableLayoutPanelSetAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.73684F));
            this.tableLayoutPanelSetAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.31579F));
            this.tableLayoutPanelSetAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.47368F));
            this.tableLayoutPanelSetAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.47368F));
            this.tableLayoutPanelSetAttribute.Size = new System.Drawing.Size(551, 533);
            this.tableLayoutPanelSetAttribute.TabIndex = 5;
            //
            // label21
            //
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label21.Location = new System.Drawing.Point(3, 81);
            this.label21.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.label21.Size = new System.Drawing.Size(545, 30);
            this.label21.TabIndex = 11;
            this.label21.Text = "Ex: 0x00,0x01;";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tableLayoutPanel7
            //
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel7.Controls.Add(this.groupBox11, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.groupBox10, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.groupBox8, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(545, 72);
            this.tableLayoutPanel7.TabIndex = 7;
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.tbSetAttrAttributeID);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(356, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(186, 66);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.TabStop = false;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Left;
            this.label18.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 19);
            this.label18.TabIndex = 2;
            this.label18.Text = "Attribute ID";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbSetAttrAttributeID
            //
            this.tbSetAttrAttributeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSetAttrAttributeID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSetAttrAttributeID.Location = new System.Drawing.Point(86, 16);
            this.tbSetAttrAttributeID.Name = "tbSetAttrAttributeID";
            this.tbSetAttrAttributeID.Size = new System.Drawing.Size(97, 27);
            this.tbSetAttrAttributeID.TabIndex = 5;
            //
            // groupBox10
            //
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.tbSetAttrInstanceID);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Location = new System.Drawing.Point(166, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(184, 66);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 19);
            this.label17.TabIndex = 1;
            this.label17.Text = "Instance ID";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbSetAttrInstanceID
            //
            this.tbSetAttrInstanceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSetAttrInstanceID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSetAttrInstanceID.Location = new System.Drawing.Point(83, 15);
            this.tbSetAttrInstanceID.Name = "tbSetAttrInstanceID";
            this.tbSetAttrInstanceID.Size = new System.Drawing.Size(94, 27);
            this.tbSetAttrInstanceID.TabIndex = 4;
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.tbSetAttrClassID);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(157, 66);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Left;
            this.label16.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(3, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 19);
            this.label16.TabIndex = 0;
            this.label16.Text = "Class ID";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbSetAttrClassID
            //
            this.tbSetAttrClassID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSetAttrClassID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSetAttrClassID.Location = new System.Drawing.Point(65, 17);
            this.tbSetAttrClassID.Name = "tbSetAttrClassID";
            this.tbSetAttrClassID.Size = new System.Drawing.Size(85, 27);
            this.tbSetAttrClassID.TabIndex = 3;
            //
            // tableLayoutPanel11
            //
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.06001F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.77004F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.16995F));
            this.tableLayoutPanel11.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tbSetAttrData, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.pbSetAttribute, 2, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 114);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(545, 204);
            this.tableLayoutPanel11.TabIndex = 12;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(3, 0);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.label20.Size = new System.Drawing.Size(65, 204);
            this.label20.TabIndex = 8;
            this.label20.Text = "Byte\r\n(Hex)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbSetAttrData
            //
            this.tbSetAttrData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSetAttrData.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSetAttrData.Location = new System.Drawing.Point(74, 3);
            this.tbSetAttrData.Multiline = true;
            this.tbSetAttrData.Name = "tbSetAttrData";
            this.tbSetAttrData.Size = new System.Drawing.Size(385, 198);
            this.tbSetAttrData.TabIndex = 10;
            //
            // pbSetAttribute
            //
            this.pbSetAttribute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSetAttribute.BackColor = System.Drawing.Color.Bisque;
            this.pbSetAttribute.BackgroundImage = global::GarroLor.Properties.Resources.SetAttribute;
            this.pbSetAttribute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSetAttribute.Location = new System.Drawing.Point(462, 40);
            this.pbSetAttribute.Margin = new System.Windows.Forms.Padding(0, 40, 0, 40);
            this.pbSetAttribute.MinimumSize = new System.Drawing.Size(70, 70);
            this.pbSetAttribute.Name = "pbSetAttribute";
            this.pbSetAttribute.Size = new System.Drawing.Size(83, 124);
            this.pbSetAttribute.TabIndex = 6;
            this.pbSetAttribute.UseVisualStyleBackColor = false;
            this.pbSetAttribute.Click += new System.EventHandler(this.pbSetAttribute_Click);
            this.pbSetAttribute.MouseHover += new System.EventHandler(this.pbSetAttribute_MouseHover);
            //
            // tableLayoutPanel12
            //
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87F));
            this.tableLayoutPanel12.Controls.Add(this.tbSetAttrResult, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 324);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(545, 206);
            this.tableLayoutPanel12.TabIndex = 13;
            //
            // tbSetAttrResult
            //
            this.tbSetAttrResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSetAttrResult.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSetAttrResult.Location = new System.Drawing.Point(73, 3);
            this.tbSetAttrResult.Multiline = true;
            this.tbSetAttrResult.Name = "tbSetAttrResult";
            this.tbSetAttrResult.ReadOnly = true;
            this.tbSetAttrResult.Size = new System.Drawing.Size(469, 200);
            this.tbSetAttrResult.TabIndex = 9;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(3, 0);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.label19.Size = new System.Drawing.Size(64, 206);
            this.label19.TabIndex = 7;
            this.label19.Text = "Result";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tpExplicitMSG
            //
            this.tpExplicitMSG.Controls.Add(this.tableLayoutPanelSendExplicitMSG);
            this.tpExplicitMSG.Location = new System.Drawing.Point(4, 28);
            this.tpExplicitMSG.Name = "tpExplicitMSG";
            this.tpExplicitMSG.Padding = new System.Windows.Forms.Padding(3);
            this.tpExplicitMSG.Size = new System.Drawing.Size(557, 539);
            this.tpExplicitMSG.TabIndex = 3;
            this.tpExplicitMSG.Text = "Send Explicit MSG";
            this.tpExplicitMSG.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanelSendExplicitMSG
            //
            this.tableLayoutPanelSendExplicitMSG.ColumnCount = 1;
        }
    }
}
