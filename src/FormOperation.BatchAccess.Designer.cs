using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Lays out group message and task helper controls; hidden dgvTask columns hold step
        /// settings.
        /// </summary>
        private void InitializeBatchAccessComponents()
        {
            this.dgvGroupEpcClass.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupEpcClass.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGroupEpcClass.DefaultCellStyle.Font = new System.Drawing.Font("Arial",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.dgvGroupEpcClass.FillWeight = 30F;
            this.dgvGroupEpcClass.HeaderText = "Class";
            this.dgvGroupEpcClass.Name = "dgvGroupEpcClass";
            this.dgvGroupEpcClass.ReadOnly = true;
            this.dgvGroupEpcClass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvGroupEpcInstance.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupEpcInstance.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGroupEpcInstance.DefaultCellStyle.Font = new System.Drawing.Font("Arial",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.dgvGroupEpcInstance.FillWeight = 30F;
            this.dgvGroupEpcInstance.HeaderText = "Instance";
            this.dgvGroupEpcInstance.Name = "dgvGroupEpcInstance";
            this.dgvGroupEpcInstance.ReadOnly = true;
            this.dgvGroupEpcInstance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvGroupEpcDataByte.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupEpcDataByte.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvGroupEpcDataByte.DefaultCellStyle.Font = new System.Drawing.Font("Arial",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.dgvGroupEpcDataByte.FillWeight = 81.19254F;
            this.dgvGroupEpcDataByte.HeaderText = "Data Byte";
            this.dgvGroupEpcDataByte.Name = "dgvGroupEpcDataByte";
            this.dgvGroupEpcDataByte.ReadOnly = true;
            this.dgvGroupEpcDataByte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvGroupDelay.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupDelay.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvGroupDelay.DefaultCellStyle.Font = new System.Drawing.Font("Arial",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.dgvGroupDelay.FillWeight = 30F;
            this.dgvGroupDelay.HeaderText = "Delay";
            this.dgvGroupDelay.Name = "dgvGroupDelay";
            this.dgvGroupDelay.ReadOnly = true;
            this.dgvGroupDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvGroupEpcDescription.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupEpcDescription.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvGroupEpcDescription.DefaultCellStyle.Font = new System.Drawing.Font("Arial",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.dgvGroupEpcDescription.FillWeight = 44.38321F;
            this.dgvGroupEpcDescription.HeaderText = "Description";
            this.dgvGroupEpcDescription.Name = "dgvGroupEpcDescription";
            this.dgvGroupEpcDescription.ReadOnly = true;
            this.dgvGroupEpcDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvGroupEpcResult.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupEpcResult.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvGroupEpcResult.DefaultCellStyle.Font = new System.Drawing.Font("Arial",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.dgvGroupEpcResult.FillWeight = 102.2875F;
            this.dgvGroupEpcResult.HeaderText = "Result";
            this.dgvGroupEpcResult.Name = "dgvGroupEpcResult";
            this.dgvGroupEpcResult.ReadOnly = true;
            this.dgvGroupEpcResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.groupBox21.Controls.Add(this.pbGroupExport);
            this.groupBox21.Controls.Add(this.pbGroupDelete);
            this.groupBox21.Controls.Add(this.pbGroupImport);
            this.groupBox21.Controls.Add(this.pbGroupStop);
            this.groupBox21.Controls.Add(this.pbGroupMoveRowDown);
            this.groupBox21.Controls.Add(this.pbGroupStart);
            this.groupBox21.Controls.Add(this.pbGroupMoveRowUp);
            this.groupBox21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox21.Location = new System.Drawing.Point(1059,3);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(86,490);
            this.groupBox21.TabIndex = 25;
            this.groupBox21.TabStop = false;
            this.pbGroupExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGroupExport.BackgroundImage = global::GarroLor.Properties.Resources.GSave2;
            this.pbGroupExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupExport.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupExport.Location = new System.Drawing.Point(27,68);
            this.pbGroupExport.MaximumSize = new System.Drawing.Size(40,40);
            this.pbGroupExport.MinimumSize = new System.Drawing.Size(25,25);
            this.pbGroupExport.Name = "pbGroupExport";
            this.pbGroupExport.Size = new System.Drawing.Size(40,40);
            this.pbGroupExport.TabIndex = 17;
            this.pbGroupExport.UseVisualStyleBackColor = true;
            this.pbGroupExport.Click += new System.EventHandler(this.pbGroupExport_Click);
            this.pbGroupDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGroupDelete.BackgroundImage = global::GarroLor.Properties.Resources.Cancel;
            this.pbGroupDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupDelete.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupDelete.Location = new System.Drawing.Point(27,258);
            this.pbGroupDelete.MaximumSize = new System.Drawing.Size(40,40);
            this.pbGroupDelete.MinimumSize = new System.Drawing.Size(25,25);
            this.pbGroupDelete.Name = "pbGroupDelete";
            this.pbGroupDelete.Size = new System.Drawing.Size(40,40);
            this.pbGroupDelete.TabIndex = 14;
            this.pbGroupDelete.UseVisualStyleBackColor = true;
            this.pbGroupDelete.Click += new System.EventHandler(this.pbGroupDelete_Click);
            this.pbGroupImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGroupImport.BackgroundImage = global::GarroLor.Properties.Resources.Folder;
            this.pbGroupImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupImport.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupImport.Location = new System.Drawing.Point(27,22);
            this.pbGroupImport.MaximumSize = new System.Drawing.Size(40,40);
            this.pbGroupImport.MinimumSize = new System.Drawing.Size(25,25);
            this.pbGroupImport.Name = "pbGroupImport";
            this.pbGroupImport.Size = new System.Drawing.Size(40,40);
            this.pbGroupImport.TabIndex = 18;
            this.pbGroupImport.UseVisualStyleBackColor = true;
            this.pbGroupImport.Click += new System.EventHandler(this.pbGroupImport_Click);
            this.pbGroupStop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGroupStop.BackgroundImage = global::GarroLor.Properties.Resources.StopRx;
            this.pbGroupStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupStop.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupStop.Location = new System.Drawing.Point(27,392);
            this.pbGroupStop.MaximumSize = new System.Drawing.Size(40,40);
            this.pbGroupStop.MinimumSize = new System.Drawing.Size(25,25);
            this.pbGroupStop.Name = "pbGroupStop";
            this.pbGroupStop.Size = new System.Drawing.Size(40,40);
            this.pbGroupStop.TabIndex = 20;
            this.pbGroupStop.UseVisualStyleBackColor = true;
            this.pbGroupStop.Click += new System.EventHandler(this.pbGroupStop_Click);
            this.pbGroupMoveRowDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGroupMoveRowDown.BackgroundImage = global::GarroLor.Properties.Resources.Lower;
            this.pbGroupMoveRowDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupMoveRowDown.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupMoveRowDown.Location = new System.Drawing.Point(27,212);
            this.pbGroupMoveRowDown.MaximumSize = new System.Drawing.Size(40,40);
            this.pbGroupMoveRowDown.MinimumSize = new System.Drawing.Size(25,25);
            this.pbGroupMoveRowDown.Name = "pbGroupMoveRowDown";
            this.pbGroupMoveRowDown.Size = new System.Drawing.Size(40,40);
            this.pbGroupMoveRowDown.TabIndex = 16;
            this.pbGroupMoveRowDown.UseVisualStyleBackColor = true;
            this.pbGroupMoveRowDown.Click += new System.EventHandler(this.pbGroupMoveRowDown_Click);
            this.pbGroupStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGroupStart.BackgroundImage = global::GarroLor.Properties.Resources.StartRx;
            this.pbGroupStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupStart.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupStart.Location = new System.Drawing.Point(27,346);
            this.pbGroupStart.MaximumSize = new System.Drawing.Size(40,40);
            this.pbGroupStart.MinimumSize = new System.Drawing.Size(25,25);
            this.pbGroupStart.Name = "pbGroupStart";
            this.pbGroupStart.Size = new System.Drawing.Size(40,40);
            this.pbGroupStart.TabIndex = 19;
            this.pbGroupStart.UseVisualStyleBackColor = true;
            this.pbGroupStart.Click += new System.EventHandler(this.pbGroupStart_Click);
            this.pbGroupMoveRowUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGroupMoveRowUp.BackgroundImage = global::GarroLor.Properties.Resources.Upper;
            this.pbGroupMoveRowUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupMoveRowUp.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupMoveRowUp.Location = new System.Drawing.Point(27,166);
            this.pbGroupMoveRowUp.MaximumSize = new System.Drawing.Size(40,40);
            this.pbGroupMoveRowUp.MinimumSize = new System.Drawing.Size(25,25);
            this.pbGroupMoveRowUp.Name = "pbGroupMoveRowUp";
            this.pbGroupMoveRowUp.Size = new System.Drawing.Size(40,40);
            this.pbGroupMoveRowUp.TabIndex = 15;
            this.pbGroupMoveRowUp.UseVisualStyleBackColor = true;
            this.pbGroupMoveRowUp.Click += new System.EventHandler(this.pbGroupMoveRowUp_Click);
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,100F));
            this.tableLayoutPanel18.Controls.Add(this.gbSendGroupEpcMsgFormat,0,1);
            this.tableLayoutPanel18.Controls.Add(this.gbGroupEpcAttribute,0,0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3,3);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 2;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,70F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,30F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(1148,209);
            this.tableLayoutPanel18.TabIndex = 29;
            this.gbSendGroupEpcMsgFormat.Controls.Add(this.rdbGroupDWORDFormat);
            this.gbSendGroupEpcMsgFormat.Controls.Add(this.rdbGroupWORDFormat);
            this.gbSendGroupEpcMsgFormat.Controls.Add(this.rdbGroupBYTEFormat);
            this.gbSendGroupEpcMsgFormat.Controls.Add(this.rdbGroupASCIIFormat);
            this.gbSendGroupEpcMsgFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSendGroupEpcMsgFormat.Location = new System.Drawing.Point(3,149);
            this.gbSendGroupEpcMsgFormat.Name = "gbSendGroupEpcMsgFormat";
            this.gbSendGroupEpcMsgFormat.Size = new System.Drawing.Size(1142,57);
            this.gbSendGroupEpcMsgFormat.TabIndex = 28;
            this.gbSendGroupEpcMsgFormat.TabStop = false;
            this.gbSendGroupEpcMsgFormat.Text = "Result Format";
            this.rdbGroupDWORDFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbGroupDWORDFormat.AutoSize = true;
            this.rdbGroupDWORDFormat.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.rdbGroupDWORDFormat.Location = new System.Drawing.Point(931,22);
            this.rdbGroupDWORDFormat.Name = "rdbGroupDWORDFormat";
            this.rdbGroupDWORDFormat.Size = new System.Drawing.Size(81,23);
            this.rdbGroupDWORDFormat.TabIndex = 3;
            this.rdbGroupDWORDFormat.TabStop = true;
            this.rdbGroupDWORDFormat.Text = "DWORD";
            this.rdbGroupDWORDFormat.UseVisualStyleBackColor = true;
            this.rdbGroupDWORDFormat.CheckedChanged += new System.EventHandler(this.rdbGroupDWORDFormat_CheckedChanged);
            this.rdbGroupWORDFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbGroupWORDFormat.AutoSize = true;
            this.rdbGroupWORDFormat.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.rdbGroupWORDFormat.Location = new System.Drawing.Point(644,22);
            this.rdbGroupWORDFormat.Name = "rdbGroupWORDFormat";
            this.rdbGroupWORDFormat.Size = new System.Drawing.Size(71,23);
            this.rdbGroupWORDFormat.TabIndex = 2;
            this.rdbGroupWORDFormat.TabStop = true;
            this.rdbGroupWORDFormat.Text = "WORD";
            this.rdbGroupWORDFormat.UseVisualStyleBackColor = true;
            this.rdbGroupWORDFormat.CheckedChanged += new System.EventHandler(this.rdbGroupWORDFormat_CheckedChanged);
            this.rdbGroupBYTEFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbGroupBYTEFormat.AutoSize = true;
            this.rdbGroupBYTEFormat.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.rdbGroupBYTEFormat.Location = new System.Drawing.Point(349,22);
            this.rdbGroupBYTEFormat.Name = "rdbGroupBYTEFormat";
            this.rdbGroupBYTEFormat.Size = new System.Drawing.Size(60,23);
            this.rdbGroupBYTEFormat.TabIndex = 1;
            this.rdbGroupBYTEFormat.TabStop = true;
            this.rdbGroupBYTEFormat.Text = "BYTE";
            this.rdbGroupBYTEFormat.UseVisualStyleBackColor = true;
            this.rdbGroupBYTEFormat.CheckedChanged += new System.EventHandler(this.rdbGroupBYTEFormat_CheckedChanged);
            this.rdbGroupASCIIFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbGroupASCIIFormat.AutoSize = true;
            this.rdbGroupASCIIFormat.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.rdbGroupASCIIFormat.Location = new System.Drawing.Point(66,22);
            this.rdbGroupASCIIFormat.Name = "rdbGroupASCIIFormat";
            this.rdbGroupASCIIFormat.Size = new System.Drawing.Size(60,23);
            this.rdbGroupASCIIFormat.TabIndex = 0;
            this.rdbGroupASCIIFormat.TabStop = true;
            this.rdbGroupASCIIFormat.Text = "ASCII";
            this.rdbGroupASCIIFormat.UseVisualStyleBackColor = true;
            this.rdbGroupASCIIFormat.CheckedChanged += new System.EventHandler(this.rdbGroupASCIIFormat_CheckedChanged);
            this.gbGroupEpcAttribute.Controls.Add(this.tbGroupDelay);
            this.gbGroupEpcAttribute.Controls.Add(this.lbGroupDelay);
            this.gbGroupEpcAttribute.Controls.Add(this.tbGroupEpcDescription);
            this.gbGroupEpcAttribute.Controls.Add(this.label35);
            this.gbGroupEpcAttribute.Controls.Add(this.pbGroupEpcModify);
            this.gbGroupEpcAttribute.Controls.Add(this.tbGroupEpcDataByte);
            this.gbGroupEpcAttribute.Controls.Add(this.pbGroupAdd);
            this.gbGroupEpcAttribute.Controls.Add(this.label34);
            this.gbGroupEpcAttribute.Controls.Add(this.tbGroupEpcServiceID);
            this.gbGroupEpcAttribute.Controls.Add(this.tbGroupEpcClassID);
            this.gbGroupEpcAttribute.Controls.Add(this.cbxGroupEpcSlaveID);
            this.gbGroupEpcAttribute.Controls.Add(this.tbGroupEpcInstanceID);
            this.gbGroupEpcAttribute.Controls.Add(this.label32);
            this.gbGroupEpcAttribute.Controls.Add(this.label31);
            this.gbGroupEpcAttribute.Controls.Add(this.label2);
            this.gbGroupEpcAttribute.Controls.Add(this.label1);
            this.gbGroupEpcAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGroupEpcAttribute.Location = new System.Drawing.Point(3,3);
            this.gbGroupEpcAttribute.Name = "gbGroupEpcAttribute";
            this.gbGroupEpcAttribute.Size = new System.Drawing.Size(1142,140);
            this.gbGroupEpcAttribute.TabIndex = 22;
            this.gbGroupEpcAttribute.TabStop = false;
            this.gbGroupEpcAttribute.Text = "Object Setting";
            this.tbGroupDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGroupDelay.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.tbGroupDelay.Location = new System.Drawing.Point(578,82);
            this.tbGroupDelay.Name = "tbGroupDelay";
            this.tbGroupDelay.Size = new System.Drawing.Size(180,27);
            this.tbGroupDelay.TabIndex = 27;
            this.tbGroupDelay.Text = "0";
            this.lbGroupDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGroupDelay.AutoSize = true;
            this.lbGroupDelay.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lbGroupDelay.Location = new System.Drawing.Point(526,76);
            this.lbGroupDelay.Name = "lbGroupDelay";
            this.lbGroupDelay.Size = new System.Drawing.Size(46,38);
            this.lbGroupDelay.TabIndex = 26;
            this.lbGroupDelay.Text = "Delay\r\n(ms)";
            this.tbGroupEpcDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGroupEpcDescription.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.tbGroupEpcDescription.Location = new System.Drawing.Point(848,76);
            this.tbGroupEpcDescription.Name = "tbGroupEpcDescription";
            this.tbGroupEpcDescription.Size = new System.Drawing.Size(180,27);
            this.tbGroupEpcDescription.TabIndex = 25;
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label35.Location = new System.Drawing.Point(759,82);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(83,19);
            this.label35.TabIndex = 24;
            this.label35.Text = "Description";
            this.pbGroupEpcModify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pbGroupEpcModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupEpcModify.Font = new System.Drawing.Font("Calibri",11.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupEpcModify.Location = new System.Drawing.Point(1041,22);
            this.pbGroupEpcModify.MaximumSize = new System.Drawing.Size(82,36);
            this.pbGroupEpcModify.MinimumSize = new System.Drawing.Size(60,36);
            this.pbGroupEpcModify.Name = "pbGroupEpcModify";
            this.pbGroupEpcModify.Size = new System.Drawing.Size(82,36);
            this.pbGroupEpcModify.TabIndex = 23;
            this.pbGroupEpcModify.Text = "Modify";
            this.pbGroupEpcModify.UseVisualStyleBackColor = true;
            this.pbGroupEpcModify.Click += new System.EventHandler(this.pbGroupEpcModify_Click);
            this.tbGroupEpcDataByte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGroupEpcDataByte.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.tbGroupEpcDataByte.Location = new System.Drawing.Point(112,70);
            this.tbGroupEpcDataByte.Multiline = true;
            this.tbGroupEpcDataByte.Name = "tbGroupEpcDataByte";
            this.tbGroupEpcDataByte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbGroupEpcDataByte.Size = new System.Drawing.Size(383,64);
            this.tbGroupEpcDataByte.TabIndex = 12;
            this.pbGroupAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pbGroupAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGroupAdd.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.pbGroupAdd.Location = new System.Drawing.Point(1041,70);
            this.pbGroupAdd.Margin = new System.Windows.Forms.Padding(3,5,3,3);
            this.pbGroupAdd.MaximumSize = new System.Drawing.Size(82,36);
            this.pbGroupAdd.MinimumSize = new System.Drawing.Size(60,36);
            this.pbGroupAdd.Name = "pbGroupAdd";
            this.pbGroupAdd.Size = new System.Drawing.Size(82,36);
            this.pbGroupAdd.TabIndex = 13;
            this.pbGroupAdd.Text = "Add";
            this.pbGroupAdd.UseVisualStyleBackColor = true;
            this.pbGroupAdd.Click += new System.EventHandler(this.pbGroupAdd_Click);
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label34.Location = new System.Drawing.Point(6,82);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(99,38);
            this.label34.TabIndex = 11;
            this.label34.Text = "Data Byte\r\nEX:0x00,0x01;";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbGroupEpcServiceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGroupEpcServiceID.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.tbGroupEpcServiceID.Location = new System.Drawing.Point(314,27);
            this.tbGroupEpcServiceID.Name = "tbGroupEpcServiceID";
            this.tbGroupEpcServiceID.Size = new System.Drawing.Size(180,27);
            this.tbGroupEpcServiceID.TabIndex = 7;
            this.tbGroupEpcClassID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGroupEpcClassID.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.tbGroupEpcClassID.Location = new System.Drawing.Point(578,27);
            this.tbGroupEpcClassID.Name = "tbGroupEpcClassID";
            this.tbGroupEpcClassID.Size = new System.Drawing.Size(180,27);
            this.tbGroupEpcClassID.TabIndex = 8;
            this.cbxGroupEpcSlaveID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxGroupEpcSlaveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGroupEpcSlaveID.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.cbxGroupEpcSlaveID.FormattingEnabled = true;
            this.cbxGroupEpcSlaveID.Location = new System.Drawing.Point(112,27);
            this.cbxGroupEpcSlaveID.Name = "cbxGroupEpcSlaveID";
            this.cbxGroupEpcSlaveID.Size = new System.Drawing.Size(110,27);
            this.cbxGroupEpcSlaveID.TabIndex = 10;
            this.tbGroupEpcInstanceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tbGroupEpcInstanceID.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.tbGroupEpcInstanceID.Location = new System.Drawing.Point(848,27);
            this.tbGroupEpcInstanceID.Name = "tbGroupEpcInstanceID";
            this.tbGroupEpcInstanceID.Size = new System.Drawing.Size(180,27);
            this.tbGroupEpcInstanceID.TabIndex = 9;
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label32.Location = new System.Drawing.Point(760,30);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(82,19);
            this.label32.TabIndex = 6;
            this.label32.Text = "Instance ID";
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label31.Location = new System.Drawing.Point(510,30);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62,19);
            this.label31.TabIndex = 5;
            this.label31.Text = "Class ID";
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label2.Location = new System.Drawing.Point(231,30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73,19);
            this.label2.TabIndex = 4;
            this.label2.Text = "Service ID";
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25,30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61,19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Slave ID";
            this.tpAnalyze.Controls.Add(this.splitContainer_TaskAll);
            this.tpAnalyze.Controls.Add(this.toolStrip_TaskHelper);
            this.tpAnalyze.Controls.Add(this.statusStrip_TaskHelper);
            this.tpAnalyze.Location = new System.Drawing.Point(4,24);
            this.tpAnalyze.Name = "tpAnalyze";
            this.tpAnalyze.Padding = new System.Windows.Forms.Padding(3);
            this.tpAnalyze.Size = new System.Drawing.Size(1160,723);
            this.tpAnalyze.TabIndex = 4;
            this.tpAnalyze.Text = "Task Helper";
            this.tpAnalyze.UseVisualStyleBackColor = true;
            this.splitContainer_TaskAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_TaskAll.Location = new System.Drawing.Point(3,41);
            this.splitContainer_TaskAll.Name = "splitContainer_TaskAll";
            this.splitContainer_TaskAll.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_TaskAll.Panel1.Controls.Add(this.splitContainer_TaskData);
            this.splitContainer_TaskAll.Panel2.Controls.Add(this.dgvTaskStatusMsg);
            this.splitContainer_TaskAll.Size = new System.Drawing.Size(1154,657);
            this.splitContainer_TaskAll.SplitterDistance = 500;
            this.splitContainer_TaskAll.TabIndex = 5;
            this.splitContainer_TaskData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_TaskData.Location = new System.Drawing.Point(0,0);
            this.splitContainer_TaskData.Name = "splitContainer_TaskData";
            this.splitContainer_TaskData.Panel1.Controls.Add(this.dgvTaskInfo);
            this.splitContainer_TaskData.Panel2.Controls.Add(this.dgvTask);
            this.splitContainer_TaskData.Size = new System.Drawing.Size(1154,500);
            this.splitContainer_TaskData.SplitterDistance = 200;
            this.splitContainer_TaskData.TabIndex = 6;
            this.dgvTaskInfo.AllowUserToAddRows = false;
            this.dgvTaskInfo.AllowUserToDeleteRows = false;
            this.dgvTaskInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaskInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaskInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dgvColumn_TaskInfoItems,
                        this.dgvColumn_TaskInfoValue});
            this.dgvTaskInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaskInfo.Location = new System.Drawing.Point(0,0);
            this.dgvTaskInfo.MultiSelect = false;
            this.dgvTaskInfo.Name = "dgvTaskInfo";
            this.dgvTaskInfo.ReadOnly = true;
            this.dgvTaskInfo.RowHeadersVisible = false;
            this.dgvTaskInfo.RowTemplate.Height = 24;
            this.dgvTaskInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaskInfo.Size = new System.Drawing.Size(200,500);
            this.dgvTaskInfo.TabIndex = 7;
            this.dgvTaskInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaskInfo_CellDoubleClick);
            this.dgvColumn_TaskInfoItems.HeaderText = "Items";
            this.dgvColumn_TaskInfoItems.Name = "dgvColumn_TaskInfoItems";
            this.dgvColumn_TaskInfoItems.ReadOnly = true;
            this.dgvColumn_TaskInfoItems.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumn_TaskInfoValue.HeaderText = "Value";
            this.dgvColumn_TaskInfoValue.Name = "dgvColumn_TaskInfoValue";
            this.dgvColumn_TaskInfoValue.ReadOnly = true;
            this.dgvColumn_TaskInfoValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvTask.AllowDrop = true;
            this.dgvTask.AllowUserToAddRows = false;
            this.dgvTask.AllowUserToDeleteRows = false;
            this.dgvTask.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTask.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTask.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dgvColumnTaskIndex,
                        this.dgvColumnTask,
                        this.dgvColumnDescription,
                        this.dgvColumnResult,
                        this.dgvColumnTime,
                        this.dgvColumnDelayTime,
                        this.dgvColumnRoutine,
                        this.dgvColumnCurrentRoutine,
                        this.dgvColumnRoutineRowIndex,
                        this.dgvColumnOutputIOMACID,
                        this.dgvColumnOutputIOLength,
                        this.dgvColumnOutputIOConnectionType,
                        this.dgvColumnOutputIOMode,
                        this.dgvColumnOutputIOModeStaticValueData,
                        this.dgvColumnOutputIOModeIncreaseMin,
                        this.dgvColumnOutputIOModeIncreaseMax,
                        this.dgvColumnOutputIOModeIncreaseIncrement,
                        this.dgvColumnOutputIOModeIncreaseStartData,
                        this.dgvColumnOutputIOModeIncreaseNextData,
                        this.dgvColumnOutputIOModeBitIncreaseMin,
                        this.dgvColumnOutputIOModeBitIncreaseMax,
                        this.dgvColumnOutputIOModeBitIncreaseCurrentData,
                        this.dgvColumnInputIOMACID,
                        this.dgvColumnInputIOConnectionType,
                        this.dgvColumnInputIOParseInputDatatotype,
                        this.dgvColumnInputIOInputDataFormat,
                        this.dgvColumnInputIOInputDataStartByte,
                        this.dgvColumnInputIOInputDataStartBit,
                        this.dgvColumnInputIOInputDataParseRawData,
                        this.dgvColumnInputIOInputDataConvertedValue,
                        this.dgvColumnInputIOVerifyMethod,
                        this.dgvColumnInputIOVerifyValueMin,
                        this.dgvColumnInputIOVerifyValueMax,
                        this.dgvColumnInputIOVerifyOutputDataMACID,
                        this.dgvColumnInputIOVerifyOutputDataConnectionType,
                        this.dgvColumnInputIOVerifyOutputDataParseDatatotype,
                        this.dgvColumnInputIOVerifyOutputDataDataFormat,
                        this.dgvColumnInputIOVerifyOutputDataStartByte,
                        this.dgvColumnInputIOVerifyOutputDataStartBit,
                        this.dgvColumnInputIOVerifyOutputDataParseRawData,
                        this.dgvColumnInputIOVerifyOutputDataConvertedValue,
                        this.dgvColumnExplicitMACID,
                        this.dgvColumnExplicitService,
                        this.dgvColumnExplicitClass,
                        this.dgvColumnExplicitInstance,
                        this.dgvColumnExplicitDataLength,
                        this.dgvColumnExplicitData,
                        this.dgvColumnExplicitVerifyMethod,
                        this.dgvColumnExplicitVerifyASCIIStartByte,
                        this.dgvColumnExplicitVerifyASCIILength,
                        this.dgvColumnExplicitVerifyASCII,
                        this.dgvColumnExplicitVerifyOtherDataFormat,
                        this.dgvColumnExplicitVerifyOtherStartByte,
                        this.dgvColumnExplicitVerifyOtherStartBit,
                        this.dgvColumnExplicitVerifyOtherRangeMin,
                        this.dgvColumnExplicitVerifyOtherRangeMax,
                        this.dgvColumnExplicitVerifyOtherParseRawData,
                        this.dgvColumnExplicitVerifyOtherConvertedValue});
            this.dgvTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTask.Location = new System.Drawing.Point(0,0);
            this.dgvTask.MultiSelect = false;
            this.dgvTask.Name = "dgvTask";
            this.dgvTask.ReadOnly = true;
            this.dgvTask.RowHeadersVisible = false;
            this.dgvTask.RowTemplate.Height = 24;
            this.dgvTask.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTask.Size = new System.Drawing.Size(950,500);
            this.dgvTask.TabIndex = 3;
            this.dgvTask.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTask_CellClick);
            this.dgvTask.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTask_CellDoubleClick);
            this.dgvTask.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTask_RowPostPaint);
            this.dgvTask.SelectionChanged += new System.EventHandler(this.dgvTask_SelectionChanged);
            this.dgvTask.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvTask_DragDrop);
            this.dgvTask.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvTask_DragOver);
            this.dgvTask.DragLeave += new System.EventHandler(this.dgvTask_DragLeave);
            this.dgvTask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvTask_MouseDown);
            this.dgvTask.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvTask_MouseMove);
            this.dgvColumnTaskIndex.FillWeight = 39.45319F;
            this.dgvColumnTaskIndex.HeaderText = "Index";
            this.dgvColumnTaskIndex.Name = "dgvColumnTaskIndex";
            this.dgvColumnTaskIndex.ReadOnly = true;
            this.dgvColumnTaskIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnTask.FillWeight = 101.5228F;
            this.dgvColumnTask.HeaderText = "Task";
            this.dgvColumnTask.Name = "dgvColumnTask";
            this.dgvColumnTask.ReadOnly = true;
            this.dgvColumnTask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnDescription.FillWeight = 119.6747F;
            this.dgvColumnDescription.HeaderText = "Description";
            this.dgvColumnDescription.Name = "dgvColumnDescription";
            this.dgvColumnDescription.ReadOnly = true;
            this.dgvColumnDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnResult.FillWeight = 119.6747F;
            this.dgvColumnResult.HeaderText = "Result";
            this.dgvColumnResult.Name = "dgvColumnResult";
            this.dgvColumnResult.ReadOnly = true;
            this.dgvColumnResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnTime.FillWeight = 119.6747F;
            this.dgvColumnTime.HeaderText = "Time";
            this.dgvColumnTime.Name = "dgvColumnTime";
            this.dgvColumnTime.ReadOnly = true;
            this.dgvColumnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnDelayTime.HeaderText = "DelayTime";
            this.dgvColumnDelayTime.Name = "dgvColumnDelayTime";
            this.dgvColumnDelayTime.ReadOnly = true;
            this.dgvColumnDelayTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnRoutine.HeaderText = "Routine";
            this.dgvColumnRoutine.Name = "dgvColumnRoutine";
            this.dgvColumnRoutine.ReadOnly = true;
            this.dgvColumnRoutine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnRoutine.Visible = false;
            this.dgvColumnCurrentRoutine.HeaderText = "Current_Routine";
            this.dgvColumnCurrentRoutine.Name = "dgvColumnCurrentRoutine";
            this.dgvColumnCurrentRoutine.ReadOnly = true;
            this.dgvColumnCurrentRoutine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnRoutineRowIndex.HeaderText = "Routine_RowIndex";
            this.dgvColumnRoutineRowIndex.Name = "dgvColumnRoutineRowIndex";
            this.dgvColumnRoutineRowIndex.ReadOnly = true;
            this.dgvColumnRoutineRowIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOMACID.HeaderText = "Output_IO_MACID";
            this.dgvColumnOutputIOMACID.Name = "dgvColumnOutputIOMACID";
            this.dgvColumnOutputIOMACID.ReadOnly = true;
            this.dgvColumnOutputIOMACID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOMACID.Visible = false;
            this.dgvColumnOutputIOLength.HeaderText = "Output_IO_Length";
            this.dgvColumnOutputIOLength.Name = "dgvColumnOutputIOLength";
            this.dgvColumnOutputIOLength.ReadOnly = true;
            this.dgvColumnOutputIOLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOLength.Visible = false;
            this.dgvColumnOutputIOConnectionType.HeaderText = "Output_IO_ConnectionType";
            this.dgvColumnOutputIOConnectionType.Name = "dgvColumnOutputIOConnectionType";
            this.dgvColumnOutputIOConnectionType.ReadOnly = true;
            this.dgvColumnOutputIOConnectionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOConnectionType.Visible = false;
            this.dgvColumnOutputIOMode.HeaderText = "Output_IO_Mode";
            this.dgvColumnOutputIOMode.Name = "dgvColumnOutputIOMode";
            this.dgvColumnOutputIOMode.ReadOnly = true;
            this.dgvColumnOutputIOMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOMode.Visible = false;
            this.dgvColumnOutputIOModeStaticValueData.HeaderText = "Output_IO_Mode_StaticValue_Data";
            this.dgvColumnOutputIOModeStaticValueData.Name = "dgvColumnOutputIOModeStaticValueData";
            this.dgvColumnOutputIOModeStaticValueData.ReadOnly = true;
            this.dgvColumnOutputIOModeStaticValueData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeStaticValueData.Visible = false;
            this.dgvColumnOutputIOModeIncreaseMin.HeaderText = "Output_IO_Mode_Increase_Min";
            this.dgvColumnOutputIOModeIncreaseMin.Name = "dgvColumnOutputIOModeIncreaseMin";
            this.dgvColumnOutputIOModeIncreaseMin.ReadOnly = true;
            this.dgvColumnOutputIOModeIncreaseMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeIncreaseMin.Visible = false;
            this.dgvColumnOutputIOModeIncreaseMax.HeaderText = "Output_IO_Mode_Increase_Max";
            this.dgvColumnOutputIOModeIncreaseMax.Name = "dgvColumnOutputIOModeIncreaseMax";
            this.dgvColumnOutputIOModeIncreaseMax.ReadOnly = true;
            this.dgvColumnOutputIOModeIncreaseMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeIncreaseMax.Visible = false;
            this.dgvColumnOutputIOModeIncreaseIncrement.HeaderText = "Output_IO_Mode_Increase_Increment";
            this.dgvColumnOutputIOModeIncreaseIncrement.Name = "dgvColumnOutputIOModeIncreaseIncrement";
            this.dgvColumnOutputIOModeIncreaseIncrement.ReadOnly = true;
            this.dgvColumnOutputIOModeIncreaseIncrement.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeIncreaseIncrement.Visible = false;
            this.dgvColumnOutputIOModeIncreaseStartData.HeaderText = "Output_IO_Mode_Increase_StartData";
            this.dgvColumnOutputIOModeIncreaseStartData.Name = "dgvColumnOutputIOModeIncreaseStartData";
            this.dgvColumnOutputIOModeIncreaseStartData.ReadOnly = true;
            this.dgvColumnOutputIOModeIncreaseStartData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeIncreaseStartData.Visible = false;
            this.dgvColumnOutputIOModeIncreaseNextData.HeaderText = "Output_IO_Mode_Increase_NextData";
            this.dgvColumnOutputIOModeIncreaseNextData.Name = "dgvColumnOutputIOModeIncreaseNextData";
            this.dgvColumnOutputIOModeIncreaseNextData.ReadOnly = true;
            this.dgvColumnOutputIOModeIncreaseNextData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeIncreaseNextData.Visible = false;
            this.dgvColumnOutputIOModeBitIncreaseMin.HeaderText = "Output_IO_Mode_BitIncrease_Min";
            this.dgvColumnOutputIOModeBitIncreaseMin.Name = "dgvColumnOutputIOModeBitIncreaseMin";
            this.dgvColumnOutputIOModeBitIncreaseMin.ReadOnly = true;
            this.dgvColumnOutputIOModeBitIncreaseMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeBitIncreaseMin.Visible = false;
            this.dgvColumnOutputIOModeBitIncreaseMax.HeaderText = "Output_IO_Mode_BitIncrease_Max";
            this.dgvColumnOutputIOModeBitIncreaseMax.Name = "dgvColumnOutputIOModeBitIncreaseMax";
            this.dgvColumnOutputIOModeBitIncreaseMax.ReadOnly = true;
            this.dgvColumnOutputIOModeBitIncreaseMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeBitIncreaseMax.Visible = false;
            this.dgvColumnOutputIOModeBitIncreaseCurrentData.HeaderText = "Output_IO_Mode_BitIncrease_CurrentData";
            this.dgvColumnOutputIOModeBitIncreaseCurrentData.Name = "dgvColumnOutputIOModeBitIncreaseCurrentData";
            this.dgvColumnOutputIOModeBitIncreaseCurrentData.ReadOnly = true;
            this.dgvColumnOutputIOModeBitIncreaseCurrentData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnOutputIOModeBitIncreaseCurrentData.Visible = false;
            this.dgvColumnInputIOMACID.HeaderText = "Input_IO_MACID";
            this.dgvColumnInputIOMACID.Name = "dgvColumnInputIOMACID";
            this.dgvColumnInputIOMACID.ReadOnly = true;
            this.dgvColumnInputIOMACID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOMACID.Visible = false;
            this.dgvColumnInputIOConnectionType.HeaderText = "Input_IO_ConnectionType";
            this.dgvColumnInputIOConnectionType.Name = "dgvColumnInputIOConnectionType";
            this.dgvColumnInputIOConnectionType.ReadOnly = true;
            this.dgvColumnInputIOConnectionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOConnectionType.Visible = false;
            this.dgvColumnInputIOParseInputDatatotype.HeaderText = "Input_IO_Parse_Input_Data_to_type";
            this.dgvColumnInputIOParseInputDatatotype.Name = "dgvColumnInputIOParseInputDatatotype";
            this.dgvColumnInputIOParseInputDatatotype.ReadOnly = true;
            this.dgvColumnInputIOParseInputDatatotype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOParseInputDatatotype.Visible = false;
            this.dgvColumnInputIOInputDataFormat.HeaderText = "Input_IO_Input_Data_Format";
            this.dgvColumnInputIOInputDataFormat.Name = "dgvColumnInputIOInputDataFormat";
            this.dgvColumnInputIOInputDataFormat.ReadOnly = true;
            this.dgvColumnInputIOInputDataFormat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOInputDataFormat.Visible = false;
            this.dgvColumnInputIOInputDataStartByte.HeaderText = "Input_IO_Input_Data_Start_Byte";
            this.dgvColumnInputIOInputDataStartByte.Name = "dgvColumnInputIOInputDataStartByte";
            this.dgvColumnInputIOInputDataStartByte.ReadOnly = true;
            this.dgvColumnInputIOInputDataStartByte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOInputDataStartByte.Visible = false;
            this.dgvColumnInputIOInputDataStartBit.HeaderText = "Input_IO_Input_Data_Start_Bit";
            this.dgvColumnInputIOInputDataStartBit.Name = "dgvColumnInputIOInputDataStartBit";
            this.dgvColumnInputIOInputDataStartBit.ReadOnly = true;
            this.dgvColumnInputIOInputDataStartBit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOInputDataStartBit.Visible = false;
            this.dgvColumnInputIOInputDataParseRawData.HeaderText = "Input_IO_Input_Data_Parse_Raw_Data";
            this.dgvColumnInputIOInputDataParseRawData.Name = "dgvColumnInputIOInputDataParseRawData";
            this.dgvColumnInputIOInputDataParseRawData.ReadOnly = true;
            this.dgvColumnInputIOInputDataParseRawData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOInputDataParseRawData.Visible = false;
            this.dgvColumnInputIOInputDataConvertedValue.HeaderText = "Input_IO_Input_Data_Converted_Value";
            this.dgvColumnInputIOInputDataConvertedValue.Name = "dgvColumnInputIOInputDataConvertedValue";
            this.dgvColumnInputIOInputDataConvertedValue.ReadOnly = true;
            this.dgvColumnInputIOInputDataConvertedValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOInputDataConvertedValue.Visible = false;
            this.dgvColumnInputIOVerifyMethod.HeaderText = "Input_IO_Verify_Method";
            this.dgvColumnInputIOVerifyMethod.Name = "dgvColumnInputIOVerifyMethod";
            this.dgvColumnInputIOVerifyMethod.ReadOnly = true;
            this.dgvColumnInputIOVerifyMethod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyMethod.Visible = false;
            this.dgvColumnInputIOVerifyValueMin.HeaderText = "Input_IO_Verify_Value_Min";
            this.dgvColumnInputIOVerifyValueMin.Name = "dgvColumnInputIOVerifyValueMin";
            this.dgvColumnInputIOVerifyValueMin.ReadOnly = true;
            this.dgvColumnInputIOVerifyValueMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyValueMin.Visible = false;
            this.dgvColumnInputIOVerifyValueMax.HeaderText = "Input_IO_Verify_Value_Max";
            this.dgvColumnInputIOVerifyValueMax.Name = "dgvColumnInputIOVerifyValueMax";
            this.dgvColumnInputIOVerifyValueMax.ReadOnly = true;
            this.dgvColumnInputIOVerifyValueMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyValueMax.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataMACID.HeaderText = "Input_IO_Verify_OutputData_MACID";
            this.dgvColumnInputIOVerifyOutputDataMACID.Name = "dgvColumnInputIOVerifyOutputDataMACID";
            this.dgvColumnInputIOVerifyOutputDataMACID.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataMACID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataMACID.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataConnectionType.HeaderText = "Input_IO_Verify_OutputData_ConnectionType";
            this.dgvColumnInputIOVerifyOutputDataConnectionType.Name = "dgvColumnInputIOVerifyOutputDataConnectionType";
            this.dgvColumnInputIOVerifyOutputDataConnectionType.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataConnectionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataConnectionType.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataParseDatatotype.HeaderText = "Input_IO_Verify_OutputData_Parse_Data_to_type";
            this.dgvColumnInputIOVerifyOutputDataParseDatatotype.Name = "dgvColumnInputIOVerifyOutputDataParseDatatotype";
            this.dgvColumnInputIOVerifyOutputDataParseDatatotype.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataParseDatatotype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataParseDatatotype.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataDataFormat.HeaderText = "Input_IO_Verify_OutputData_Data_Format";
            this.dgvColumnInputIOVerifyOutputDataDataFormat.Name = "dgvColumnInputIOVerifyOutputDataDataFormat";
            this.dgvColumnInputIOVerifyOutputDataDataFormat.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataDataFormat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataDataFormat.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataStartByte.HeaderText = "Input_IO_Verify_OutputData_Start_Byte";
            this.dgvColumnInputIOVerifyOutputDataStartByte.Name = "dgvColumnInputIOVerifyOutputDataStartByte";
            this.dgvColumnInputIOVerifyOutputDataStartByte.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataStartByte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataStartByte.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataStartBit.HeaderText = "Input_IO_Verify_OutputData_Start_Bit";
            this.dgvColumnInputIOVerifyOutputDataStartBit.Name = "dgvColumnInputIOVerifyOutputDataStartBit";
            this.dgvColumnInputIOVerifyOutputDataStartBit.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataStartBit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataStartBit.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataParseRawData.HeaderText = "Input_IO_Verify_OutputData_Parse_Raw_Data";
            this.dgvColumnInputIOVerifyOutputDataParseRawData.Name = "dgvColumnInputIOVerifyOutputDataParseRawData";
            this.dgvColumnInputIOVerifyOutputDataParseRawData.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataParseRawData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataParseRawData.Visible = false;
            this.dgvColumnInputIOVerifyOutputDataConvertedValue.HeaderText = "Input_IO_Verify_OutputData_Converted_Value";
            this.dgvColumnInputIOVerifyOutputDataConvertedValue.Name = "dgvColumnInputIOVerifyOutputDataConvertedValue";
            this.dgvColumnInputIOVerifyOutputDataConvertedValue.ReadOnly = true;
            this.dgvColumnInputIOVerifyOutputDataConvertedValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnInputIOVerifyOutputDataConvertedValue.Visible = false;
            this.dgvColumnExplicitMACID.HeaderText = "Explicit_MACID";
            this.dgvColumnExplicitMACID.Name = "dgvColumnExplicitMACID";
            this.dgvColumnExplicitMACID.ReadOnly = true;
            this.dgvColumnExplicitMACID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitMACID.Visible = false;
            this.dgvColumnExplicitService.HeaderText = "Explicit_Service";
            this.dgvColumnExplicitService.Name = "dgvColumnExplicitService";
            this.dgvColumnExplicitService.ReadOnly = true;
            this.dgvColumnExplicitService.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitService.Visible = false;
            this.dgvColumnExplicitClass.HeaderText = "Explicit_Class";
            this.dgvColumnExplicitClass.Name = "dgvColumnExplicitClass";
            this.dgvColumnExplicitClass.ReadOnly = true;
            this.dgvColumnExplicitClass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitClass.Visible = false;
            this.dgvColumnExplicitInstance.HeaderText = "Explicit_Instance";
            this.dgvColumnExplicitInstance.Name = "dgvColumnExplicitInstance";
            this.dgvColumnExplicitInstance.ReadOnly = true;
            this.dgvColumnExplicitInstance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitInstance.Visible = false;
            this.dgvColumnExplicitDataLength.HeaderText = "Explicit_Data_Length";
            this.dgvColumnExplicitDataLength.Name = "dgvColumnExplicitDataLength";
            this.dgvColumnExplicitDataLength.ReadOnly = true;
            this.dgvColumnExplicitDataLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitDataLength.Visible = false;
            this.dgvColumnExplicitData.HeaderText = "Explicit_Data";
            this.dgvColumnExplicitData.Name = "dgvColumnExplicitData";
            this.dgvColumnExplicitData.ReadOnly = true;
            this.dgvColumnExplicitData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitData.Visible = false;
            this.dgvColumnExplicitVerifyMethod.HeaderText = "Explicit_Verify_Method";
            this.dgvColumnExplicitVerifyMethod.Name = "dgvColumnExplicitVerifyMethod";
            this.dgvColumnExplicitVerifyMethod.ReadOnly = true;
            this.dgvColumnExplicitVerifyMethod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitVerifyMethod.Visible = false;
            this.dgvColumnExplicitVerifyASCIIStartByte.HeaderText = "Explicit_Verify_ASCII_Start_Byte";
            this.dgvColumnExplicitVerifyASCIIStartByte.Name = "dgvColumnExplicitVerifyASCIIStartByte";
            this.dgvColumnExplicitVerifyASCIIStartByte.ReadOnly = true;
            this.dgvColumnExplicitVerifyASCIIStartByte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitVerifyASCIIStartByte.Visible = false;
            this.dgvColumnExplicitVerifyASCIILength.HeaderText = "Explicit_Verify_ASCII_Length";
            this.dgvColumnExplicitVerifyASCIILength.Name = "dgvColumnExplicitVerifyASCIILength";
            this.dgvColumnExplicitVerifyASCIILength.ReadOnly = true;
            this.dgvColumnExplicitVerifyASCIILength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitVerifyASCIILength.Visible = false;
            this.dgvColumnExplicitVerifyASCII.HeaderText = "Explicit_Verify_ASCII";
            this.dgvColumnExplicitVerifyASCII.Name = "dgvColumnExplicitVerifyASCII";
            this.dgvColumnExplicitVerifyASCII.ReadOnly = true;
            this.dgvColumnExplicitVerifyASCII.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitVerifyASCII.Visible = false;
            this.dgvColumnExplicitVerifyOtherDataFormat.HeaderText = "Explicit_Verify_Other_Data_Format";
            this.dgvColumnExplicitVerifyOtherDataFormat.Name = "dgvColumnExplicitVerifyOtherDataFormat";
            this.dgvColumnExplicitVerifyOtherDataFormat.ReadOnly = true;
            this.dgvColumnExplicitVerifyOtherDataFormat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitVerifyOtherDataFormat.Visible = false;
            this.dgvColumnExplicitVerifyOtherStartByte.HeaderText = "Explicit_Verify_Other_Start_Byte";
            this.dgvColumnExplicitVerifyOtherStartByte.Name = "dgvColumnExplicitVerifyOtherStartByte";
            this.dgvColumnExplicitVerifyOtherStartByte.ReadOnly = true;
            this.dgvColumnExplicitVerifyOtherStartByte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvColumnExplicitVerifyOtherStartByte.Visible = false;
            this.dgvColumnExplicitVerifyOtherStartBit.HeaderText = "Explicit_Verify_Other_Start_Bit";
            this.dgvColumnExplicitVerifyOtherStartBit.Name = "dgvColumnExplicitVerifyOtherStartBit";
            this.dgvColumnExplicitVerifyOtherStartBit.ReadOnly = true;
        }
    }
}
