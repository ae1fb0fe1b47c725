using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Sets up task controls and form, then resumes layout; resume calls must stay last.
        /// </summary>
        private void InitializeTaskHelperComponents()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOperation));
            var defaultCellStyle = new DataGridViewCellStyle();

            // === DataGridView: Verify Other columns ===
            dgvColumnExplicitVerifyOtherStartBit.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumnExplicitVerifyOtherStartBit.Visible = false;
            dgvColumnExplicitVerifyOtherRangeMin.HeaderText = "Explicit_Verify_Other_Range_Min";
            dgvColumnExplicitVerifyOtherRangeMin.Name = "dgvColumnExplicitVerifyOtherRangeMin";
            dgvColumnExplicitVerifyOtherRangeMin.ReadOnly = true;
            dgvColumnExplicitVerifyOtherRangeMin.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumnExplicitVerifyOtherRangeMin.Visible = false;
            dgvColumnExplicitVerifyOtherRangeMax.HeaderText = "Explicit_Verify_Other_Range_Max";
            dgvColumnExplicitVerifyOtherRangeMax.Name = "dgvColumnExplicitVerifyOtherRangeMax";
            dgvColumnExplicitVerifyOtherRangeMax.ReadOnly = true;
            dgvColumnExplicitVerifyOtherRangeMax.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumnExplicitVerifyOtherRangeMax.Visible = false;
            dgvColumnExplicitVerifyOtherParseRawData.HeaderText = "Explicit_Verify_Other_Parse_Raw_Data";
            dgvColumnExplicitVerifyOtherParseRawData.Name = "dgvColumnExplicitVerifyOtherParseRawData";
            dgvColumnExplicitVerifyOtherParseRawData.ReadOnly = true;
            dgvColumnExplicitVerifyOtherParseRawData.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumnExplicitVerifyOtherParseRawData.Visible = false;
            dgvColumnExplicitVerifyOtherConvertedValue.HeaderText = "Explicit_Verify_Other_Converted_Value";
            dgvColumnExplicitVerifyOtherConvertedValue.Name = "dgvColumnExplicitVerifyOtherConvertedValue";
            dgvColumnExplicitVerifyOtherConvertedValue.ReadOnly = true;
            dgvColumnExplicitVerifyOtherConvertedValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumnExplicitVerifyOtherConvertedValue.Visible = false;

            // === Task Status Msg Grid View ===
            dgvTaskStatusMsg.AllowUserToAddRows = false;
            dgvTaskStatusMsg.AllowUserToDeleteRows = false;
            dgvTaskStatusMsg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvTaskStatusMsg.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvTaskStatusMsg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTaskStatusMsg.Columns.AddRange(new DataGridViewColumn[] { dgvColumn_TaskStatusType, dgvColumn_TaskStatusTime, dgvColumn_TaskStatusMsg, dgvColumn_TaskStatusCount });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvTaskStatusMsg.DefaultCellStyle = defaultCellStyle;
            dgvTaskStatusMsg.Dock = DockStyle.Fill;
            dgvTaskStatusMsg.Location = new System.Drawing.Point(0, 0);
            dgvTaskStatusMsg.MultiSelect = false;
            dgvTaskStatusMsg.Name = "dgvTaskStatusMsg";
            dgvTaskStatusMsg.RowHeadersVisible = false;
            dgvTaskStatusMsg.RowTemplate.Height = 24;
            dgvTaskStatusMsg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTaskStatusMsg.Size = new System.Drawing.Size(1154, 153);
            dgvTaskStatusMsg.TabIndex = 7;

            dgvColumn_TaskStatusType.FillWeight = 55.41515F;
            dgvColumn_TaskStatusType.HeaderText = "";
            dgvColumn_TaskStatusType.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dgvColumn_TaskStatusType.Name = "dgvColumn_TaskStatusType";
            dgvColumn_TaskStatusType.ReadOnly = true;
            dgvColumn_TaskStatusType.Resizable = DataGridViewTriState.True;
            dgvColumn_TaskStatusTime.FillWeight = 109.1678F;
            dgvColumn_TaskStatusTime.HeaderText = "Time";
            dgvColumn_TaskStatusTime.Name = "dgvColumn_TaskStatusTime";
            dgvColumn_TaskStatusTime.ReadOnly = true;
            dgvColumn_TaskStatusTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumn_TaskStatusMsg.FillWeight = 181.9464F;
            dgvColumn_TaskStatusMsg.HeaderText = "Message";
            dgvColumn_TaskStatusMsg.Name = "dgvColumn_TaskStatusMsg";
            dgvColumn_TaskStatusMsg.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumn_TaskStatusCount.FillWeight = 39.15586F;
            dgvColumn_TaskStatusCount.HeaderText = "Count";
            dgvColumn_TaskStatusCount.Name = "dgvColumn_TaskStatusCount";

            // === ToolStrip_TaskHelper ===
            toolStrip_TaskHelper.Items.AddRange(new ToolStripItem[] { tsbTaskHelperAdd, toolStripSeparator1, tsbTaskHelperDelete, toolStripSeparator2, tsbTaskHelperUpper, toolStripSeparator3, tsbTaskHelperLower, toolStripSeparator10, tsbTaskHelperAddRoutine, toolStripSeparator4, toolStripSplitButton_Start, toolStripSeparator5, tsbTaskHelperPause, toolStripSeparator6, tsbTaskHelperStop, toolStripSeparator7, tsbTaskHelperReset, toolStripSeparator8, tsbTaskHelperExportResult, toolStripSeparator9, toolStripDropDownButton_TaskData });
            toolStrip_TaskHelper.Location = new System.Drawing.Point(3, 3);
            toolStrip_TaskHelper.Name = "toolStrip_TaskHelper";
            toolStrip_TaskHelper.Size = new System.Drawing.Size(1154, 38);
            toolStrip_TaskHelper.TabIndex = 1;
            toolStrip_TaskHelper.Text = "toolStrip4";

            // tsbTaskHelperAdd
            tsbTaskHelperAdd.Image = (Image)resources.GetObject("tsbTaskHelperAdd.Image");
            tsbTaskHelperAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperAdd.Name = "tsbTaskHelperAdd";
            tsbTaskHelperAdd.Size = new System.Drawing.Size(35, 35);
            tsbTaskHelperAdd.Text = "Add";
            tsbTaskHelperAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperAdd.Click += tsbTaskHelperAdd_Click;
            toolStripSeparator1.Name = "toolStripSeparator1"; toolStripSeparator1.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperDelete
            tsbTaskHelperDelete.Image = (Image)resources.GetObject("tsbTaskHelperDelete.Image");
            tsbTaskHelperDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperDelete.Name = "tsbTaskHelperDelete";
            tsbTaskHelperDelete.Size = new System.Drawing.Size(48, 35);
            tsbTaskHelperDelete.Text = "Delete";
            tsbTaskHelperDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperDelete.Click += tsbTaskHelperDelete_Click;
            toolStripSeparator2.Name = "toolStripSeparator2"; toolStripSeparator2.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperUpper
            tsbTaskHelperUpper.Image = (Image)resources.GetObject("tsbTaskHelperUpper.Image");
            tsbTaskHelperUpper.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperUpper.Name = "tsbTaskHelperUpper";
            tsbTaskHelperUpper.Size = new System.Drawing.Size(47, 35);
            tsbTaskHelperUpper.Text = "Upper";
            tsbTaskHelperUpper.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperUpper.Click += tsbTaskHelperUpper_Click;
            toolStripSeparator3.Name = "toolStripSeparator3"; toolStripSeparator3.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperLower
            tsbTaskHelperLower.Image = (Image)resources.GetObject("tsbTaskHelperLower.Image");
            tsbTaskHelperLower.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperLower.Name = "tsbTaskHelperLower";
            tsbTaskHelperLower.Size = new System.Drawing.Size(45, 35);
            tsbTaskHelperLower.Text = "Lower";
            tsbTaskHelperLower.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperLower.Click += tsbTaskHelperLower_Click;
            toolStripSeparator10.Name = "toolStripSeparator10"; toolStripSeparator10.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperAddRoutine
            tsbTaskHelperAddRoutine.Image = (Image)resources.GetObject("tsbTaskHelperAddRoutine.Image");
            tsbTaskHelperAddRoutine.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperAddRoutine.Name = "tsbTaskHelperAddRoutine";
            tsbTaskHelperAddRoutine.Size = new System.Drawing.Size(55, 35);
            tsbTaskHelperAddRoutine.Text = "Routine";
            tsbTaskHelperAddRoutine.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperAddRoutine.Click += tsbTaskHelperAddRoutine_Click;
            toolStripSeparator4.Name = "toolStripSeparator4"; toolStripSeparator4.Size = new System.Drawing.Size(6, 38);

            // toolStripSplitButton_Start
            toolStripSplitButton_Start.DropDownItems.AddRange(new ToolStripItem[] { ToolStripMenuItem_StopWhenError, ToolStripMenuItem_ContinueWhenError });
            toolStripSplitButton_Start.Image = (Image)resources.GetObject("toolStripSplitButton_Start.Image");
            toolStripSplitButton_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripSplitButton_Start.Name = "toolStripSplitButton_Start";
            toolStripSplitButton_Start.Size = new System.Drawing.Size(49, 35);
            toolStripSplitButton_Start.Text = "Start";
            toolStripSplitButton_Start.TextImageRelation = TextImageRelation.ImageAboveText;
            ToolStripMenuItem_StopWhenError.Name = "ToolStripMenuItem_StopWhenError"; ToolStripMenuItem_StopWhenError.Size = new System.Drawing.Size(191, 22); ToolStripMenuItem_StopWhenError.Text = "Stop When Error";
            ToolStripMenuItem_StopWhenError.Click += ToolStripMenuItem_StopWhenError_Click;
            ToolStripMenuItem_ContinueWhenError.Name = "ToolStripMenuItem_ContinueWhenError"; ToolStripMenuItem_ContinueWhenError.Size = new System.Drawing.Size(191, 22); ToolStripMenuItem_ContinueWhenError.Text = "Continue When Error";
            ToolStripMenuItem_ContinueWhenError.Click += ToolStripMenuItem_ContinueWhenError_Click;
            toolStripSeparator5.Name = "toolStripSeparator5"; toolStripSeparator5.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperPause
            tsbTaskHelperPause.Enabled = false;
            tsbTaskHelperPause.Image = (Image)resources.GetObject("tsbTaskHelperPause.Image");
            tsbTaskHelperPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperPause.Name = "tsbTaskHelperPause";
            tsbTaskHelperPause.Size = new System.Drawing.Size(44, 35);
            tsbTaskHelperPause.Text = "Pause";
            tsbTaskHelperPause.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperPause.Click += tsbTaskHelperPause_Click;
            toolStripSeparator6.Name = "toolStripSeparator6"; toolStripSeparator6.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperStop
            tsbTaskHelperStop.Enabled = false;
            tsbTaskHelperStop.Image = (Image)resources.GetObject("tsbTaskHelperStop.Image");
            tsbTaskHelperStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperStop.Name = "tsbTaskHelperStop";
            tsbTaskHelperStop.Size = new System.Drawing.Size(38, 35);
            tsbTaskHelperStop.Text = "Stop";
            tsbTaskHelperStop.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperStop.Click += tsbTaskHelperStop_Click;
            toolStripSeparator7.Name = "toolStripSeparator7"; toolStripSeparator7.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperReset
            tsbTaskHelperReset.Image = (Image)resources.GetObject("tsbTaskHelperReset.Image");
            tsbTaskHelperReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperReset.Name = "tsbTaskHelperReset";
            tsbTaskHelperReset.Size = new System.Drawing.Size(42, 35);
            tsbTaskHelperReset.Text = "Reset";
            tsbTaskHelperReset.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperReset.Click += tsbTaskHelperReset_Click;
            toolStripSeparator8.Name = "toolStripSeparator8"; toolStripSeparator8.Size = new System.Drawing.Size(6, 38);

            // tsbTaskHelperExportResult
            tsbTaskHelperExportResult.Image = (Image)resources.GetObject("tsbTaskHelperExportResult.Image");
            tsbTaskHelperExportResult.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTaskHelperExportResult.Name = "tsbTaskHelperExportResult";
            tsbTaskHelperExportResult.Size = new System.Drawing.Size(85, 35);
            tsbTaskHelperExportResult.Text = "Export Result";
            tsbTaskHelperExportResult.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbTaskHelperExportResult.Click += tsbTaskHelperExportResult_Click;
            toolStripSeparator9.Name = "toolStripSeparator9"; toolStripSeparator9.Size = new System.Drawing.Size(6, 38);

            // toolStripDropDownButton_TaskData
            toolStripDropDownButton_TaskData.DropDownItems.AddRange(new ToolStripItem[] { ToolStripMenuItem_TestDataImport, ToolStripMenuItem_TestDataExport, ToolStripMenuItem_TestDataRestore });
            toolStripDropDownButton_TaskData.Image = (Image)resources.GetObject("toolStripDropDownButton_TaskData.Image");
            toolStripDropDownButton_TaskData.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton_TaskData.Name = "toolStripDropDownButton_TaskData";
            toolStripDropDownButton_TaskData.Size = new System.Drawing.Size(75, 35);
            toolStripDropDownButton_TaskData.Text = "Task Data";
            toolStripDropDownButton_TaskData.TextImageRelation = TextImageRelation.ImageAboveText;
            ToolStripMenuItem_TestDataImport.Image = (Image)resources.GetObject("ToolStripMenuItem_TestDataImport.Image"); ToolStripMenuItem_TestDataImport.Name = "ToolStripMenuItem_TestDataImport"; ToolStripMenuItem_TestDataImport.Size = new System.Drawing.Size(175, 22); ToolStripMenuItem_TestDataImport.Text = "Import";
            ToolStripMenuItem_TestDataImport.Click += ToolStripMenuItem_TestDataImport_Click;
            ToolStripMenuItem_TestDataExport.Image = (Image)resources.GetObject("ToolStripMenuItem_TestDataExport.Image"); ToolStripMenuItem_TestDataExport.Name = "ToolStripMenuItem_TestDataExport"; ToolStripMenuItem_TestDataExport.Size = new System.Drawing.Size(175, 22); ToolStripMenuItem_TestDataExport.Text = "Export";
            ToolStripMenuItem_TestDataExport.Click += ToolStripMenuItem_TestDataExport_Click;
            ToolStripMenuItem_TestDataRestore.Image = (Image)resources.GetObject("ToolStripMenuItem_TestDataRestore.Image"); ToolStripMenuItem_TestDataRestore.Name = "ToolStripMenuItem_TestDataRestore"; ToolStripMenuItem_TestDataRestore.Size = new System.Drawing.Size(175, 22); ToolStripMenuItem_TestDataRestore.Text = "Restore Task Data"; ToolStripMenuItem_TestDataRestore.Visible = false;
            ToolStripMenuItem_TestDataRestore.Click += ToolStripMenuItem_TestDataRestore_Click;

            // === StatusStrip_TaskHelper ===
            statusStrip_TaskHelper.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel_TaskErrorCount, toolStripStatusLabel3, toolStripStatusLabel_TaskWarningCount, toolStripStatusLabel2, toolStripStatusLabel_TaskStatus });
            statusStrip_TaskHelper.Location = new System.Drawing.Point(3, 698);
            statusStrip_TaskHelper.Name = "statusStrip_TaskHelper";
            statusStrip_TaskHelper.Size = new System.Drawing.Size(1154, 22);
            statusStrip_TaskHelper.TabIndex = 0;
            statusStrip_TaskHelper.Text = "statusStrip1";

            toolStripStatusLabel1.Image = Properties.Resources.Cancel;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1"; toolStripStatusLabel1.Size = new System.Drawing.Size(53, 17); toolStripStatusLabel1.Text = "Error:";
            toolStripStatusLabel_TaskErrorCount.Name = "toolStripStatusLabel_TaskErrorCount"; toolStripStatusLabel_TaskErrorCount.Size = new System.Drawing.Size(14, 17); toolStripStatusLabel_TaskErrorCount.Text = "0";
            toolStripStatusLabel3.Image = Properties.Resources.Alarm;
            toolStripStatusLabel3.Margin = new Padding(50, 3, 0, 2);
            toolStripStatusLabel3.Name = "toolStripStatusLabel3"; toolStripStatusLabel3.Size = new System.Drawing.Size(74, 17); toolStripStatusLabel3.Text = "Warning:"; toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolStripStatusLabel_TaskWarningCount.Name = "toolStripStatusLabel_TaskWarningCount"; toolStripStatusLabel_TaskWarningCount.Size = new System.Drawing.Size(14, 17); toolStripStatusLabel_TaskWarningCount.Text = "0";
            toolStripStatusLabel2.Margin = new Padding(50, 3, 0, 2);
            toolStripStatusLabel2.Name = "toolStripStatusLabel2"; toolStripStatusLabel2.Size = new System.Drawing.Size(44, 17); toolStripStatusLabel2.Text = "Status:"; toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolStripStatusLabel_TaskStatus.Name = "toolStripStatusLabel_TaskStatus"; toolStripStatusLabel_TaskStatus.Size = new System.Drawing.Size(43, 17); toolStripStatusLabel_TaskStatus.Text = "Ready";

            // === TableLayoutPanel: Whole Page ===
            tableLayoutPanelWholePage.ColumnCount = 1;
            tableLayoutPanelWholePage.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelWholePage.Controls.Add(tableLayoutPanelMasterStatus, 0, 0);
            tableLayoutPanelWholePage.Controls.Add(tabControl1, 0, 1);
            tableLayoutPanelWholePage.Dock = DockStyle.Fill;
            tableLayoutPanelWholePage.Location = new System.Drawing.Point(0, 52);
            tableLayoutPanelWholePage.Name = "tableLayoutPanelWholePage";
            tableLayoutPanelWholePage.RowCount = 2;
            tableLayoutPanelWholePage.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanelWholePage.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
            tableLayoutPanelWholePage.Size = new System.Drawing.Size(1174, 841);
            tableLayoutPanelWholePage.TabIndex = 14;

            // === TableLayoutPanel: Master Status ===
            tableLayoutPanelMasterStatus.ColumnCount = 3;
            tableLayoutPanelMasterStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            tableLayoutPanelMasterStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tableLayoutPanelMasterStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
            tableLayoutPanelMasterStatus.Controls.Add(tableLayoutPanel4, 2, 0);
            tableLayoutPanelMasterStatus.Controls.Add(tableLayoutPanel3, 0, 0);
            tableLayoutPanelMasterStatus.Controls.Add(pbActivateMaster, 1, 0);
            tableLayoutPanelMasterStatus.Dock = DockStyle.Fill;
            tableLayoutPanelMasterStatus.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelMasterStatus.Name = "tableLayoutPanelMasterStatus";
            tableLayoutPanelMasterStatus.RowCount = 1;
            tableLayoutPanelMasterStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelMasterStatus.Size = new System.Drawing.Size(1168, 78);
            tableLayoutPanelMasterStatus.TabIndex = 15;

            // tableLayoutPanel4
            tableLayoutPanel4.ColumnCount = 4;
            for (int i = 0; i < 4; i++) tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.Controls.Add(groupBox4, 3, 0);
            tableLayoutPanel4.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel4.Controls.Add(groupBox3, 2, 0);
            tableLayoutPanel4.Controls.Add(groupBox2, 1, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(294, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(871, 72);
            tableLayoutPanel4.TabIndex = 16;

            // tableLayoutPanel3
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel3.Controls.Add(cbxModulesNo, 1, 1);
            tableLayoutPanel3.Controls.Add(lbTotalMaster, 0, 0);
            tableLayoutPanel3.Controls.Add(tbTotalModules, 1, 0);
            tableLayoutPanel3.Controls.Add(lbMasterNo, 0, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new System.Drawing.Size(169, 72);
            tableLayoutPanel3.TabIndex = 16;

            // === Form ===
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1174, 893);
            Controls.Add(tableLayoutPanelWholePage);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimumSize = new System.Drawing.Size(1174, 800);
            Name = "FormOperation";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DNM Utility 3.2.1";

            // Resume all
            toolStrip1.ResumeLayout(false); toolStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false); toolStrip2.PerformLayout();
            groupBox1.ResumeLayout(false); groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false); groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false); groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false); groupBox4.PerformLayout();
            tabControl1.ResumeLayout(false);
            tpRemoteDeviceConfig.ResumeLayout(false);
            gbSearchingDevice.ResumeLayout(false); gbSearchingDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picboxSearching)).EndInit();
            tableLayoutPanel5.ResumeLayout(false); tableLayoutPanel5.PerformLayout();
            panel2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false); tableLayoutPanel2.PerformLayout();
            panel1.ResumeLayout(false);
            tpRemoteDeviceIOMonitor.ResumeLayout(false);
            tableLayoutPanelRemoteDevice.ResumeLayout(false);
            tableLayoutPanelRemoteDeviceIORightPage.ResumeLayout(false);
            panel3.ResumeLayout(false);
            tableLayoutPanel15.ResumeLayout(false); tableLayoutPanel15.PerformLayout();
            tabControl2.ResumeLayout(false);
            tpRemoteIO.ResumeLayout(false);
            tableLayoutPanelRemoteIO.ResumeLayout(false); tableLayoutPanelRemoteIO.PerformLayout();
            panel10.ResumeLayout(false); panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvRemoteSlaveInfo)).EndInit();
            tableLayoutPanel14.ResumeLayout(false); tableLayoutPanel14.PerformLayout();
            tpGetAttribute.ResumeLayout(false);
            tableLayoutPanelGetAttribute.ResumeLayout(false); tableLayoutPanelGetAttribute.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            groupBox7.ResumeLayout(false); groupBox7.PerformLayout();
            groupBox6.ResumeLayout(false); groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false); groupBox5.PerformLayout();
            tableLayoutPanel13.ResumeLayout(false);
            gbGetAttrFormat.ResumeLayout(false); gbGetAttrFormat.PerformLayout();
            tpSetAttribute.ResumeLayout(false);
            tableLayoutPanelSetAttribute.ResumeLayout(false); tableLayoutPanelSetAttribute.PerformLayout();
            tableLayoutPanel7.ResumeLayout(false);
            groupBox11.ResumeLayout(false); groupBox11.PerformLayout();
            groupBox10.ResumeLayout(false); groupBox10.PerformLayout();
            groupBox8.ResumeLayout(false); groupBox8.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false); tableLayoutPanel11.PerformLayout();
            tableLayoutPanel12.ResumeLayout(false); tableLayoutPanel12.PerformLayout();
            tpExplicitMSG.ResumeLayout(false);
            tableLayoutPanelSendExplicitMSG.ResumeLayout(false); tableLayoutPanelSendExplicitMSG.PerformLayout();
            tableLayoutPanel9.ResumeLayout(false); tableLayoutPanel9.PerformLayout();
            gbSendEPCMSGFormat.ResumeLayout(false); gbSendEPCMSGFormat.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            groupBox14.ResumeLayout(false); groupBox14.PerformLayout();
            groupBox13.ResumeLayout(false); groupBox13.PerformLayout();
            groupBox12.ResumeLayout(false); groupBox12.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false); tableLayoutPanel1.PerformLayout();
            tableLayoutPanel10.ResumeLayout(false); tableLayoutPanel10.PerformLayout();
            tpGraphic.ResumeLayout(false); tpGraphic.PerformLayout();
            tableLayoutPanelGraphic.ResumeLayout(false);
            tableLayoutPanelValue.ResumeLayout(false);
            tableLayoutPanelValueTop.ResumeLayout(false);
            panel9.ResumeLayout(false); panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvValue)).EndInit();
            tableLayoutPanelChartAttributeRawData.ResumeLayout(false);
            tableLayoutPanelAttributeRawData.ResumeLayout(false);
            tableLayoutPanelRawData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvRawData)).EndInit();
            tableLayoutPanel16.ResumeLayout(false); tableLayoutPanel16.PerformLayout();
            tableLayoutPanelAttribute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvAttribute)).EndInit();
            toolStrip3.ResumeLayout(false); toolStrip3.PerformLayout();
            tpBatchAccessObject.ResumeLayout(false);
            tableLayoutPanel17.ResumeLayout(false);
            tableLayoutPanel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvGroupEpc)).EndInit();
            groupBox21.ResumeLayout(false);
            tableLayoutPanel18.ResumeLayout(false);
            gbSendGroupEpcMsgFormat.ResumeLayout(false); gbSendGroupEpcMsgFormat.PerformLayout();
            gbGroupEpcAttribute.ResumeLayout(false); gbGroupEpcAttribute.PerformLayout();
            tpAnalyze.ResumeLayout(false); tpAnalyze.PerformLayout();
            splitContainer_TaskAll.Panel1.ResumeLayout(false); splitContainer_TaskAll.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer_TaskAll)).EndInit(); splitContainer_TaskAll.ResumeLayout(false);
            splitContainer_TaskData.Panel1.ResumeLayout(false); splitContainer_TaskData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer_TaskData)).EndInit(); splitContainer_TaskData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvTaskInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvTaskStatusMsg)).EndInit();
            toolStrip_TaskHelper.ResumeLayout(false); toolStrip_TaskHelper.PerformLayout();
            statusStrip_TaskHelper.ResumeLayout(false); statusStrip_TaskHelper.PerformLayout();
            tableLayoutPanelWholePage.ResumeLayout(false);
            tableLayoutPanelMasterStatus.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false); tableLayoutPanel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
