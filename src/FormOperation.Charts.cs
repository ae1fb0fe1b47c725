/*
 * Feeds live receive data into the operation form's grids and charts, and edits the group message
 * list. Worker threads hand each decoded value to SetdgvValue or SetdgvErrMSG, frame bytes to
 * SetRawData, and the numeric value to SetRxValueToChart, which also appends a CSV log line while
 * logging is on. Charts are built by InitChartInfo, one per attribute, and everything else finds a
 * chart, its series and its chart area by the same "ID{DeviceID} {AttributeName}" text used as
 * their name and title. Shared state is guarded by separate lock objects, one per grid, counter,
 * log file and group result lists. The group message grid and the two result lists must keep the
 * same row order, so add, delete and move edit both together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GarroLor
{
    public partial class FormOperation : Form
    {

        /// <summary>
        /// Writes a decoded value and its raw data into the dgvValue row whose name and ID cells
        /// match, and clears that row's message. The grid is touched only inside Invoke, that is
        /// when the caller runs on a thread other than the one that owns dgvValue. The search stops
        /// at the first matching row.
        /// </summary>
        private void SetdgvValue(string ResultValue, string StrIORawData, string Name, byte ID)
        {
            lock (LockdgvValue)
            {
                try
                {
                    if (dgvValue.InvokeRequired)
                    {
                        dgvValue.Invoke(new Action(() =>
                        {
                            foreach (DataGridViewRow Rows in dgvValue.Rows)
                            {
                                // Both cells are compared as text, so the byte ID 5 matches a cell
                                // holding "5" but not "05".
                                if (Rows.Cells["dgvValueName"].Value.ToString().Equals(Name) && Rows.Cells["dgvValueID"].Value.ToString().Equals(ID.ToString()))
                                {
                                    int index = Rows.Index;
                                    dgvValue.Rows[index].Cells["dgvValueValue"].Value = ResultValue;
                                    dgvValue.Rows[index].Cells["dgvValueRawData"].Value = StrIORawData;
                                    dgvValue.Rows[index].Cells["dgvValueMessage"].Value = "";
                                    break;
                                }
                            }
                        }));
                    }


                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error SetdgvValue: " + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Puts an error text into the message cell of the row matching Name and ID, leaving its
        /// value and raw data as they were. It shares LockdgvValue with SetdgvValue, so a value
        /// write and an error write for the same row never interleave.
        /// </summary>
        private void SetdgvErrMSG(string ErrStr, string Name, byte ID)
        {

            lock (LockdgvValue)
            {
                try
                {
                    if (dgvValue.InvokeRequired)
                    {
                        dgvValue.Invoke(new Action(() =>
                        {
                            foreach (DataGridViewRow Rows in dgvValue.Rows)
                            {
                                if (Rows.Cells["dgvValueName"].Value.ToString().Equals(Name) && Rows.Cells["dgvValueID"].Value.ToString().Equals(ID.ToString()))
                                {
                                    int index = Rows.Index;
                                    dgvValue.Rows[index].Cells["dgvValueMessage"].Value = ErrStr;
                                    break;
                                }
                            }
                        }));
                    }


                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error SetdgvErrMSG: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Appends one received frame to dgvRawData as time, device ID, length and hex bytes, then
        /// raises the received frame counter shown in tbRxReceiveDataCount. The grid and the
        /// counter have their own locks, so a slow grid update does not hold up the counter.
        /// </summary>
        private void SetRawData(string Time, byte SlaveDeviceID, ushort DLC, byte[] InputData)
        {
            lock (LockDgvRawData)
            {
                // Only the first DLC bytes of InputData are formatted, so a buffer larger than the
                // frame shows just the frame.
                string HexString = dataConverter.HexByteArr2Str(InputData, DLC);
                if (dgvRawData.InvokeRequired)
                {
                    dgvRawData.Invoke(new Action(() =>
                    {
                        int rowIndex = dgvRawData.Rows.Add();
                        dgvRawData.Rows[rowIndex].Cells["dgvRawDataTime"].Value = Time;
                        dgvRawData.Rows[rowIndex].Cells["dgvRawDataID"].Value = SlaveDeviceID.ToString();
                        dgvRawData.Rows[rowIndex].Cells["dgvRawDataDLC"].Value = DLC.ToString();
                        dgvRawData.Rows[rowIndex].Cells["dgvRawDataData"].Value = HexString;

                        // Once the grid passes 1000 rows it is emptied at once rather than trimmed
                        // from the top, so it never holds more than 1000 rows after this call.
                        while (dgvRawData.Rows.Count > 1000)
                        {
                            dgvRawData.Rows.Clear();
                        }
                    }));
                }

            }


            lock (LocktbRxReceiveDataCount)
            {
                // The count is copied under the lock so the Invoke lambda shows the value of this
                // call even if another thread raises the counter before the lambda runs.
                ReceiveDataCount++;
                ulong Count = ReceiveDataCount;

                if (tbRxReceiveDataCount.InvokeRequired)
                {
                    tbRxReceiveDataCount.Invoke(new Action(() =>
                    {
                        tbRxReceiveDataCount.Text = Count.ToString();
                    }));
                }

            }
        }
        /// <summary>
        /// Stops the receive threads and resets the toolbar. StopGraphicRx is the flag the threads
        /// are expected to poll; the handler waits on each thread in GraphicRxThread until it ends,
        /// then drops the ended threads from RunningThreads. Because it is async, the UI stays
        /// responsive during the 500 ms delays.
        /// </summary>
        private async void tsbStopRx_Click(object sender, EventArgs e)
        {
            List<Thread> ThreadsToRemove = new List<Thread>();
            StopGraphicRx = true;
            // Logging is switched off before waiting, so values still arriving from a thread that
            // has not stopped yet are not written to the CSV file.
            IsSaveLogEnabled = false;
            try
            {
                foreach (Thread thread in GraphicRxThread)
                {
                    while (thread.IsAlive)
                    {
                        // The flag is set again on every pass, so a thread cannot miss it while
                        // the handler waits.
                        StopGraphicRx = true;
                        Console.WriteLine(thread.Name + " isAlive");
                        if (thread.IsAlive)
                        {
                            await DelayAsync(500);
                        }
                        // Mono aborts the process when the priority of a thread that has ended is set.
                        if (thread.IsAlive) thread.Priority = ThreadPriority.Highest;
                        // Join blocks the UI thread for up to 500 ms per pass; with the await
                        // above, one pass can take about a second before IsAlive is checked again.
                        thread.Join(500);
                    }
                    thread.Join(500);
                    // Threads are collected first and removed after the loop, since RunningThreads
                    // is not changed while GraphicRxThread is being enumerated.
                    ThreadsToRemove.Add(thread);
                }
                foreach (Thread thread in ThreadsToRemove)
                {
                    RunningThreads.Remove(thread);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error tsbStopRx_Click: " + ex.Message);
            }

            // The toolbar returns to its idle state even if waiting threw, so the user can open a
            // new XML file or start receiving again.
            tsbStopRx.Enabled = false;
            tsdbChartShowFormat.Enabled = false;
            tsdbChartType.Enabled = false;
            tsbOpenXMLFile.Enabled = true;
            tsdbStartRx.Enabled = true;

        }
        /// <summary>
        /// Builds one chart for every attribute of every parsed device, in the order of RxXMLList
        /// and of each device's attributes. The chart name, its title, its chart area and its
        /// single series all get the same "ID{DeviceID} {AttributeName}" text, which later lookups
        /// rely on. The toolbar images are reset here to Line and Double, matching the type and
        /// width the new charts get.
        /// </summary>
        private void InitChartInfo(List<ParseXML> RxXMLList)
        {
            tsdbChartType.Image = GarroLor.Properties.Resources.ChartLine;
            // The charts of the last session are disposed, not only removed, so their handles go.
            foreach (Control OldChart in flowLayoutPanelRxGraph.Controls.Cast<Control>().ToList()) OldChart.Dispose();
            flowLayoutPanelRxGraph.Controls.Clear();
            tsdbChartShowFormat.Image = GarroLor.Properties.Resources.ShowDouble;
            flowLayoutPanelRxGraph.FlowDirection = FlowDirection.LeftToRight;
            flowLayoutPanelRxGraph.WrapContents = true;

            string UnitStr;
            List<string> AttributeTitle = new List<string>();
            List<string> YValueUnit = new List<string>();
            // AttributeTitle and YValueUnit are filled in the same order, so index k of one
            // belongs to index k of the other; i below walks YValueUnit in step with the titles.
            foreach (ParseXML RxXML in RxXMLList)
            {
                // For device ID 3 with attributes Temp and Volt, this yields the titles "ID3 Temp"
                // and "ID3 Volt", each with its own unit or an empty string.
                byte AttributeCount = RxXML.DataAttributeCount;
                for (int row = 0; row < AttributeCount; row++)
                {
                    string Title = string.Format("ID{0} {1}", RxXML.DeviceID.ToString(), RxXML.AttributeName[row].ToString());
                    AttributeTitle.Add(Title);
                    if (string.IsNullOrEmpty(RxXML.Unit[row]))
                        UnitStr = "";
                    else
                        UnitStr = RxXML.Unit[row].ToString();
                    YValueUnit.Add(UnitStr);
                }
            }
            int i = 0;
            int j = 0;
            int ButtonColumnIndex = 1;
            Color ButtonColor = Color.Black;
            foreach (string title in AttributeTitle)
            {
                // j is the dgvAttribute row of this title's own attribute, found by the same
                // "ID{DeviceID} {AttributeName}" key: the rows of a device that failed to start
                // stay in the grid but have no title here. When no row matches, ButtonColor keeps
                // the last color found.
                j = dgvAttribute.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => string.Format("ID{0} {1}", r.Cells["dgvAttributeID"].Value, r.Cells["dgvAttributeName"].Value) == title);
                // The series takes the back color of the button cell in column 1 of the
                // attribute's row, so each line is drawn in the color the user picked in
                // dgvAttribute.
                if (dgvAttribute.Columns[ButtonColumnIndex] is DataGridViewButtonColumn && j >= 0)
                {
                    if (dgvAttribute.Rows[j].Cells[ButtonColumnIndex] is DataGridViewButtonCell cell)
                    {
                        ButtonColor = cell.Style.BackColor;
                    }
                    else
                    {
                        Console.WriteLine("Not Button Cell");
                    }
                }

                Chart DrawChart = new Chart();
                // Half the panel width minus 15 lets two charts sit side by side in the wrapping
                // panel; a 1000 px panel gives 485 px charts. tsbChartShowWithDouble_Click uses
                // the same formula.
                DrawChart.Width = flowLayoutPanelRxGraph.Width / 2 - 15;
                DrawChart.Name = title;
                Title DrawChartTitle = DrawChart.Titles.Add(title);
                DrawChartTitle.ForeColor = Color.Blue;



                #region Set ChartArea
                ChartArea area = new ChartArea(title);

                //Set area to char
                DrawChart.ChartAreas.Add(area);
                // The plot region starts 15% from the left and 10% from the top and fills 80% of
                // each dimension, which leaves room for the axis title and chart title.
                area.InnerPlotPosition = new ElementPosition(15, 10, 80f, 80f);
                area.AxisY.Title = YValueUnit[i++];
                area.AxisY.TitleForeColor = Color.Blue;
                // NaN minimum and maximum let the chart scale the Y axis from the data;
                // SetRxValueToChart asks for that recalculation after each new point.
                area.AxisY.Maximum = double.NaN;
                area.AxisY.Minimum = double.NaN;

                // The X value type is DateTime while points are later added with a string time,
                // and the series is tied to its area by the shared title text.
                Series DrawSeries = new Series(title)
                {
                    ChartType = SeriesChartType.Line,
                    XValueType = ChartValueType.DateTime,
                    ChartArea = title,
                    Color = ButtonColor,
                    BorderWidth = 3,
                };

                DrawChart.Series.Add(DrawSeries);
                flowLayoutPanelRxGraph.Controls.Add(DrawChart);
                // Every chart gets the hover label and click message handlers.
                DrawChart.MouseMove += new MouseEventHandler(Chart_MouseMove);
                DrawChart.MouseClick += new MouseEventHandler(Chart_MouseClick);
                #endregion
            }
        }
        /// <summary>
        /// Recolors the series that belongs to a dgvAttribute row. The row's ID and name cells are
        /// turned into the chart title key; when RowIndex is past the last row the key is "ID " and
        /// no chart title equals it, so nothing changes.
        /// </summary>
        private void UpdateChartColor(int RowIndex, int ColumnIndex, Color BackColor)
        {
            string DeviceID = "";
            string AttributeName = "";
            if (RowIndex < dgvAttribute.Rows.Count)
            {
                DeviceID = dgvAttribute.Rows[RowIndex].Cells["dgvAttributeID"].Value.ToString();
                AttributeName = dgvAttribute.Rows[RowIndex].Cells["dgvAttributeName"].Value.ToString();
            }
            string TargetChartTitle = string.Format("ID{0} {1}", DeviceID, AttributeName);
            foreach (Control control in flowLayoutPanelRxGraph.Controls)
            {
                if (control is Chart chart)
                {
                    foreach (Title title in chart.Titles)
                    {
                        if (title.Text == TargetChartTitle)
                        {
                            // The series is looked up by the same key, since InitChartInfo named
                            // the series after the title.
                            chart.Series[TargetChartTitle].Color = BackColor;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows a label only on the data point under the mouse. Every point of every series is
        /// cleared first, so at most one label is visible at a time; this walks all points on each
        /// mouse move, up to 1000 per series.
        /// </summary>
        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            Chart chart = (Chart)sender;
            foreach (var series in chart.Series)
            {
                foreach (var point in series.Points)
                {
                    point.IsValueShownAsLabel = false;
                    point.Label = "";
                }
            }

            // HitTest maps the pixel position to a chart element; only a DataPoint hit gets a
            // label.
            HitTestResult result = chart.HitTest(e.X, e.Y);
            try
            {
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    // The label shows the Y value and the point's axis label, which holds the time
                    // string given to AddXY in SetRxValueToChart.
                    DataPoint point = chart.Series[result.Series.Name].Points[result.PointIndex];
                    point.Label = string.Format("Value: {0}, \nTime: {1}", point.YValues[0], point.AxisLabel);
                    point.IsValueShownAsLabel = true;
                }
                // Invalidate runs even when nothing was hit, so labels cleared above disappear
                // from the screen.
                chart.Invalidate();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Chart_MouseMove: " + ex.Message);
            }
        }
        /// <summary>
        /// On a click over a data point, shows its time and value in a message box; clicks anywhere
        /// else do nothing.
        /// </summary>
        private void Chart_MouseClick(object sender, MouseEventArgs e)
        {
            Chart chart = (Chart)sender;
            HitTestResult result = chart.HitTest(e.X, e.Y);
            // 檢查是否點擊到數據點
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                DataPoint point = result.Series.Points[result.PointIndex];

                // 訪問點的 X 和 Y 值
                string xValue = point.AxisLabel; // X 值
                double yValue = point.YValues[0]; // Y 值

                // 使用 MessageBox 顯示 X 和 Y 值
                MessageBox.Show($"Time: {xValue}, Value: {yValue}", "Data point Message");
            }

        }
        /// <summary>
        /// Switches every series in every chart to line type and shows the matching toolbar image.
        /// ChartPoint_Click and ChartArea_Click do the same for point and area types.
        /// </summary>
        private void ChartLine_Click(object sender, EventArgs e)
        {
            tsdbChartType.Image = GarroLor.Properties.Resources.ChartLine;
            foreach (Control control in flowLayoutPanelRxGraph.Controls)
            {
                if (control is Chart chart)
                {
                    foreach (Series series in chart.Series)
                    {
                        series.ChartType = SeriesChartType.Line;
                    }
                }
            }
        }
        private void ChartPoint_Click(object sender, EventArgs e)
        {
            tsdbChartType.Image = GarroLor.Properties.Resources.ChartPoint;
            foreach (Control control in flowLayoutPanelRxGraph.Controls)
            {
                if (control is Chart chart)
                {
                    foreach (Series series in chart.Series)
                    {
                        series.ChartType = SeriesChartType.Point;
                    }
                }
            }
        }
        private void ChartArea_Click(object sender, EventArgs e)
        {
            tsdbChartType.Image = GarroLor.Properties.Resources.ChartArea;
            foreach (Control control in flowLayoutPanelRxGraph.Controls)
            {
                if (control is Chart chart)
                {
                    foreach (Series series in chart.Series)
                    {
                        series.ChartType = SeriesChartType.Area;
                    }
                }
            }
        }
        /// <summary>
        /// Widens every chart to the panel width minus 10, so the wrapping panel shows one chart
        /// per row; a 1000 px panel gives 990 px charts.
        /// </summary>
        private void tsbChartShowWithSingle_Click(object sender, EventArgs e)
        {
            tsdbChartShowFormat.Image = GarroLor.Properties.Resources.ShowSingle;
            foreach (Control control in flowLayoutPanelRxGraph.Controls)
            {
                if (control is Chart chart)
                {
                    chart.Width = flowLayoutPanelRxGraph.Width - 10;
                }
            }
        }

        /// <summary>
        /// Restores the two-per-row width used when the charts were built.
        /// </summary>
        private void tsbChartShowWithDouble_Click(object sender, EventArgs e)
        {
            tsdbChartShowFormat.Image = GarroLor.Properties.Resources.ShowDouble;
            foreach (Control control in flowLayoutPanelRxGraph.Controls)
            {
                if (control is Chart chart)
                {
                    chart.Width = flowLayoutPanelRxGraph.Width / 2 - 15;
                }
            }
        }
        /// <summary>
        /// Shows or hides the chart for a dgvAttribute row, matched by chart Name against the
        /// "ID{DeviceID} {AttributeName}" key. Only the first chart with that name is changed, and
        /// hidden charts leave their place to the next chart in the flow layout.
        /// </summary>
        private void SetDisplayChart(int RowIndex, bool IsChartDisplay)
        {
            string DeviceID = "";
            string AttributeName = "";
            if (RowIndex < dgvAttribute.Rows.Count)
            {
                DeviceID = dgvAttribute.Rows[RowIndex].Cells["dgvAttributeID"].Value.ToString();
                AttributeName = dgvAttribute.Rows[RowIndex].Cells["dgvAttributeName"].Value.ToString();
            }
            string TargetChartTitle = string.Format("ID{0} {1}", DeviceID, AttributeName);
            foreach (Control control in flowLayoutPanelRxGraph.Controls)
            {
                if (control is Control plotControl && control is Chart chart && chart.Name == TargetChartTitle)
                {
                    if (IsChartDisplay)
                    {
                        plotControl.Visible = true;
                        break;
                    }
                    plotControl.Visible = false;
                    break;
                }
            }
            // The panel is redrawn so the layout reflows around the chart that was shown or
            // hidden.
            flowLayoutPanelRxGraph.Invalidate();
        }

        /// <summary>
        /// Adds one received value to its chart and, while logging is on, appends it to the CSV
        /// log. Values that are not finite or whose magnitude is above 1,000,000 are not charted or
        /// logged; an error text goes to the value grid instead.
        /// </summary>
        private void SetRxValueToChart(string Time, byte DeviceID, string Name, object ResultValue, string IORawData)
        {
            string TargetChartTitle = string.Format("ID{0} {1}", DeviceID, Name);
            double YValue = 0;

            // A float is charted as is; any other value is unboxed as a bool, true giving 1 and
            // false giving 0. A float 12.5 stays 12.5.
            YValue = (ResultValue is float fVal) ? fVal : ((bool)ResultValue) ? 1 : 0;

            if (double.IsNaN(YValue) || double.IsInfinity(YValue))
            {
                Console.WriteLine($"Invalid YValue detected: {YValue}");
                SetdgvErrMSG("Invalid IEEE-754 value", Name, DeviceID);
                return;
            }
            // A value such as 1000001 is rejected, which keeps the auto-scaled Y axis within a
            // bounded range.
            if (Math.Abs(YValue) > 1000000)
            {
                SetdgvErrMSG("Num Out of YAxis range", Name, DeviceID);
                return;
            }

            try
            {
                if (flowLayoutPanelRxGraph.InvokeRequired)
                {
                    // Invoke runs the lambda synchronously, so the point is on the chart before
                    // the log line below is written.
                    flowLayoutPanelRxGraph.Invoke(new Action(() =>
                    {
                        foreach (Control control in flowLayoutPanelRxGraph.Controls)
                        {
                            if (control is Chart chart)
                            {
                                foreach (Title title in chart.Titles)
                                {
                                    if (title.Text == TargetChartTitle)
                                    {
                                        // The Y value is rounded to 6 decimals, so 1.23456789 is
                                        // plotted as 1.234568.
                                        chart.Series[TargetChartTitle].Points.AddXY(Time, Math.Round(YValue, 6));
                                        // The series keeps at most 1000 points; once full, each
                                        // new point pushes out the oldest one, which scrolls the
                                        // line.
                                        while (chart.Series[TargetChartTitle].Points.Count > 1000)
                                        {
                                            chart.Series[TargetChartTitle].Points.RemoveAt(0);
                                        }
                                        try
                                        {
                                            // An overflow during rescaling is logged and skipped,
                                            // so the point stays added and the chart still
                                            // redraws.
                                            chart.ChartAreas[TargetChartTitle].RecalculateAxesScale();
                                        }
                                        catch (OverflowException oflEx)
                                        {
                                            Console.WriteLine("Error recalculating axes scale: " + oflEx.Message);
                                        }
                                        chart.Invalidate();
                                        // Return leaves the lambda after the first matching chart,
                                        // so a value is drawn on one chart only.
                                        return;
                                    }
                                }
                            }
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error SetRxValueToChart: " + ex.ToString());
            }

            // The logged value is the finite, unrounded YValue, so the file can hold more decimals
            // than the chart.
            if (IsSaveLogEnabled)
            {
                WriteLogsToFile(Time, DeviceID.ToString(), Name, YValue.ToString(), IORawData);
            }

        }

        /// <summary>
        /// Appends one comma-joined line of time, ID, attribute name, value and raw data to
        /// LogFilePath in UTF-8, then shows the current time as the last log update. The file is
        /// opened and closed for every line.
        /// </summary>
        public void WriteLogsToFile(string Time, string ID, string AttrName, string Value, string RawData)
        {
            // The lock serializes writers from several threads, so lines never interleave inside
            // the file.
            lock (LockWriteCSVFile)
            {
                try
                {
                    // The append flag keeps earlier lines; a failure to open or write is printed
                    // and the line is lost.
                    using (StreamWriter writer = new StreamWriter(LogFilePath, true, Encoding.UTF8))
                    {
                        writer.WriteLine(Time + "," + ID + "," + AttrName + "," + Value + "," + RawData);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error WriteCSVFile: " + ex.Message);
                }
            }
            // The last update time is shown with millisecond precision, and only when called from
            // a thread other than the one that owns tbLogLastUpdateTime.
            if (tbLogLastUpdateTime.InvokeRequired)
            {
                // 用 Invoke 切回 UI 執行緒執行
                tbLogLastUpdateTime.Invoke(new Action(() =>
                {
                    tbLogLastUpdateTime.Text = DateTime.Now.ToString("HH:mm:ss:fff");
                }));
            }
        }
        /// <summary>
        /// While checked, rows whose highlight cell carries the tag "NotHighLight" are hidden and
        /// other rows keep their current visibility; unchecking shows every row again.
        /// </summary>
        private void checkBoxShowHighLight_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowHighLight.Checked)
            {
                foreach (DataGridViewRow row in dgvValue.Rows)
                {
                    if (row.Cells["dgvValueHighLight"].Tag.ToString() == "NotHighLight")
                    {
                        row.Visible = false;
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgvValue.Rows)
                {
                    row.Visible = true;
                }
            }
        }
        private void checkBoxShowHighLight_MouseEnter(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(checkBoxShowHighLight, "Show high light");
        }
        /// <summary>
        /// Shows a tooltip with the device name, IO type and input and output lengths of the
        /// hovered row of the slave info grid. It returns early for header cells, whose index is
        /// -1, when tabControl2 is not on its first tab, and when the grid is empty.
        /// </summary>
        private void dgvRemoteSlaveInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (tabControl2.SelectedIndex != 0)
            {
                return;
            }
            DataGridView dgvRemoteSlaveInfo = sender as DataGridView;
            if (dgvRemoteSlaveInfo.Rows.Count == 0)
            {
                return;
            }
            string TooltipMsg = "";
            // Control characters are removed from the device name before it is shown, so bytes
            // read from the device do not break the tooltip text.
            string DeviceName = RemoveNonPrintableChars(dgvRemoteSlaveInfo.Rows[e.RowIndex].Cells["dgvDeviceName"].Value.ToString().Trim());

            try
            {
                TooltipMsg = string.Format("Device Name: {0}\nIO: {1}\nInput Len: {2}\nOutput Len: {3}",
                    DeviceName,
                    dgvRemoteSlaveInfo.Rows[e.RowIndex].Cells["dgvIOType"].Value.ToString().Trim(),
                    dgvRemoteSlaveInfo.Rows[e.RowIndex].Cells["dgvInputLen"].Value.ToString().Trim(),
                    dgvRemoteSlaveInfo.Rows[e.RowIndex].Cells["dgvOutputLen"].Value.ToString().Trim());
            }
            catch (Exception ex)
            {
                Console.WriteLine("dgvRemoteSlaveInfo_CellMouseEnter err:" + ex.ToString());
                return;
            }

            // The delays are set on every hover; with a 5000 ms initial delay and a 5000 ms
            // auto-pop time, the tooltip stays up for five seconds.
            ToolTipDgvRemoteSlaveInfo.ShowAlways = true;
            ToolTipDgvRemoteSlaveInfo.ReshowDelay = 1000;
            ToolTipDgvRemoteSlaveInfo.AutoPopDelay = 5000;
            ToolTipDgvRemoteSlaveInfo.InitialDelay = 5000;

            // The screen cursor position is converted to form coordinates and the tooltip is
            // placed 50 px below it, so it does not cover the hovered cell.
            Point mousePos = Control.MousePosition;

            // 將它轉換為相對於窗體/控件的座標
            Point pos = this.PointToClient(mousePos);
            // Show the tooltip
            ToolTipDgvRemoteSlaveInfo.Show(TooltipMsg, this, pos.X, pos.Y + 50);
        }

        /// <summary>
        /// Keeps every character for which char.IsControl is false, so "AB\r\n" becomes "AB"; tabs
        /// and newlines are removed as well.
        /// </summary>
        private string RemoveNonPrintableChars(string input)
        {
            return new string(input.Where(c => !char.IsControl(c)).ToArray());
        }
        /// <summary>
        /// Hides the row tooltip when the mouse leaves a cell; entering the next cell shows a fresh
        /// one.
        /// </summary>
        private void dgvRemoteSlaveInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            ToolTipDgvRemoteSlaveInfo.Hide(this);
        }
        /// <summary>
        /// Validates the group message fields and appends them as a new row of dgvGroupEpc. The
        /// result lists gain a null entry and a zero length at the same time, so list index k
        /// always belongs to grid row k.
        /// </summary>
        private void pbGroupAdd_Click(object sender, EventArgs e)
        {
            const ushort AllDecimal = (ushort)ENUM_ID_FORMAT.ENUM_ID_DECIMAL;
            const ushort AllHexadecimal = (ushort)ENUM_ID_FORMAT.ENUM_ID_HEXADECIMAL;
            ushort IDFormat = 0;
            byte _SlaveID = 0;
            string _ServiceID = "", _ClassID = "", _InstanceID = "", _Data = "", _Description = "";
            UInt32 _DelayTime = 0;
            UInt16 _ResultDataLen = 0;
            // The 512-byte buffer only receives the converted data for the parse check below; it
            // is not stored.
            byte[] _ResultData = new byte[512];

            _SlaveID = Convert.ToByte(cbxGroupEpcSlaveID.Text);
            _ServiceID = tbGroupEpcServiceID.Text;
            _ClassID = tbGroupEpcClassID.Text;
            _InstanceID = tbGroupEpcInstanceID.Text;
            _Description = tbGroupEpcDescription.Text;

            // The format results of the three IDs are OR'ed, and the row is accepted only when the
            // combined value equals exactly one of the two formats; three decimal IDs combine to
            // AllDecimal.
            IDFormat = (ushort)(CheckIDFormat(_ServiceID) | CheckIDFormat(_ClassID) | CheckIDFormat(_InstanceID));

            if (IDFormat != AllDecimal && IDFormat != AllHexadecimal)
            {
                MessageBox.Show("Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", "Format error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Empty data is allowed and stored as an empty cell.
            string DataString = tbGroupEpcDataByte.Text.Trim();
            if (DataString != "")
            {
                // The data field must give AllHexadecimal exactly. It is converted only to check that
                // it parses, and the grid stores the trimmed text DataString, not _Data.
                IDFormat = CheckDataFormat(DataString);
                if (IDFormat != AllHexadecimal)
                {
                    return;
                }
                else
                {
                    _Data = ProcessData(DataString);
                    if (_Data == "") { return; }
                    if (!dataConverter.HexStr2ByteArr(_Data, ref _ResultData, ref _ResultDataLen))
                    {
                        return;
                    }
                }
            }
            // An empty delay field is stored as 0; any other text must parse as an unsigned 32-bit
            // number.
            if (tbGroupDelay.Text != "")
            {
                if (!(UInt32.TryParse(tbGroupDelay.Text, out _DelayTime)))
                {
                    MessageBox.Show("Please enter valid Delayms", "Delayms error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Cell values follow the grid's column order: slave ID, service, class, instance,
            // data, delay, description and an empty last cell.
            dgvGroupEpc.Rows.Add(_SlaveID, _ServiceID, _ClassID, _InstanceID, DataString, _DelayTime, _Description, string.Empty);
            // The grid scrolls to the new last row so the added entry is in view.
            dgvGroupEpc.FirstDisplayedScrollingRowIndex = dgvGroupEpc.RowCount - 1;
            // The placeholders are added under the same lock that guards deletes and moves, so the
            // lists never differ in length from the grid while another thread reads them.
            lock (LockGroupEpcResultList)
            {
                GroupEpcMsgResultDataList.Add(null);
                GroupEpcMsgResultDataLenList.Add(0);
            }


        }

        /// <summary>
        /// Deletes the one selected row of dgvGroupEpc together with its entries in both result
        /// lists. Cells from more than one row are refused with a message.
        /// </summary>
        private void pbGroupDelete_Click(object sender, EventArgs e)
        {
            if (dgvGroupEpc.SelectedCells.Count > 0)
            {

                // Check if all selected cells are from the same row
                var selectedRows = dgvGroupEpc.SelectedCells.Cast<DataGridViewCell>()
                                    .Select(cell => cell.RowIndex)
                                    .Distinct()
                                    .OrderByDescending(rowIndex => rowIndex)  // Sort in descending order
                                    .ToList();

                // Because only one row may be selected, the descending order has at most one index
                // to sort.
                if (selectedRows.Count > 1)
                {
                    MessageBox.Show("Please select only one row at a time!", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (DataGridViewCell cell in dgvGroupEpc.SelectedCells)
                {
                    if (cell.RowIndex >= 0) // Ignore header row or invalid index
                    {
                        try
                        {
                            // The list entries are removed by the same index as the grid row,
                            // which keeps list index and row index aligned for the rows below.
                            lock (LockGroupEpcResultList)
                            {
                                GroupEpcMsgResultDataList.RemoveAt(cell.RowIndex);
                                GroupEpcMsgResultDataLenList.RemoveAt(cell.RowIndex);
                            }

                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("pbGroupDelete_Click: " + ex.ToString());
                        }
                        // The grid row is removed even if the list removal threw, after which the
                        // first selected cell ends the loop.
                        dgvGroupEpc.Rows.RemoveAt(cell.RowIndex);
                        break; // Break here because we only need to remove the row once.
                    }

                }
            }
            else
            {
                MessageBox.Show("Please select a row to delete.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Moves the one selected row up by swapping cell values with the row above, and swaps the
        /// matching entries of both result lists so they stay aligned with the grid. The first row
        /// stays where it is.
        /// </summary>
        private void pbGroupMoveRowUp_Click(object sender, EventArgs e)
        {
            if (dgvGroupEpc.SelectedCells.Count > 0)
            {
                // Check if all selected cells are from the same row
                var selectedRows = dgvGroupEpc.SelectedCells.Cast<DataGridViewCell>()
                                    .Select(cell => cell.RowIndex)
                                    .Distinct()
                                    .ToList();

                if (selectedRows.Count > 1)
                {
                    MessageBox.Show("Please select only one row at a time!", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int rowIndex = dgvGroupEpc.SelectedCells[0].RowIndex;
                int columnindex = dgvGroupEpc.SelectedCells[0].ColumnIndex;

                // If trying to move the first row (index 0) up, we can't move it up
                if (rowIndex == 0) return;

                // Swap rows (up)
                DataGridViewRow selectedRow = dgvGroupEpc.Rows[rowIndex];
                DataGridViewRow rowAbove = dgvGroupEpc.Rows[rowIndex - 1];
                // Values are swapped column by column, so the row objects and their styles stay in
                // place and only the contents move.
                for (int i = 0; i < dgvGroupEpc.ColumnCount; i++)
                {
                    object temp = selectedRow.Cells[i].Value;
                    selectedRow.Cells[i].Value = rowAbove.Cells[i].Value;
                    rowAbove.Cells[i].Value = temp;
                }
                //********************EPC DATA LIST change
                try
                {
                    // Both the data array and its length move together under the lock, keeping
                    // each length next to its data.
                    lock (LockGroupEpcResultList)
                    {
                        byte[] bytemp = GroupEpcMsgResultDataList[rowIndex];
                        GroupEpcMsgResultDataList[rowIndex] = GroupEpcMsgResultDataList[rowIndex - 1];
                        GroupEpcMsgResultDataList[rowIndex - 1] = bytemp;

                        ushort ustemp = GroupEpcMsgResultDataLenList[rowIndex];
                        GroupEpcMsgResultDataLenList[rowIndex] = GroupEpcMsgResultDataLenList[rowIndex - 1];
                        GroupEpcMsgResultDataLenList[rowIndex - 1] = ustemp;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("pbGroupMoveRowUp_Click: " + ex.ToString());
                }

                // Deselect all cells and then select the moved row_row above
                dgvGroupEpc.ClearSelection();
                // The selection follows the moved row in the same column, so repeated clicks keep
                // moving it up.
                dgvGroupEpc.Rows[rowIndex - 1].Cells[columnindex].Selected = true;
            }
        }

        /// <summary>
        /// Mirror of pbGroupMoveRowUp_Click: swaps the selected row with the row below and moves
        /// the matching result list entries. The last row stays where it is.
        /// </summary>
        private void pbGroupMoveRowDown_Click(object sender, EventArgs e)
        {
            if (dgvGroupEpc.SelectedCells.Count > 0)
            {
                // Check if all selected cells are from the same row
                var selectedRows = dgvGroupEpc.SelectedCells.Cast<DataGridViewCell>()
                                    .Select(cell => cell.RowIndex)
                                    .Distinct()
                                    .ToList();

                if (selectedRows.Count > 1)
                {
                    MessageBox.Show("Please select only one row at a time!", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int rowIndex = dgvGroupEpc.SelectedCells[0].RowIndex;
                int columnindex = dgvGroupEpc.SelectedCells[0].ColumnIndex;

                // If trying to move the last row down, we can't move it down
                if (rowIndex == dgvGroupEpc.Rows.Count - 1) return;

                // Swap rows (down)
                DataGridViewRow selectedRow = dgvGroupEpc.Rows[rowIndex];
                DataGridViewRow rowBelow = dgvGroupEpc.Rows[rowIndex + 1];
                for (int i = 0; i < dgvGroupEpc.ColumnCount; i++)
                {
                    object temp = selectedRow.Cells[i].Value;
                    selectedRow.Cells[i].Value = rowBelow.Cells[i].Value;
                    rowBelow.Cells[i].Value = temp;
                }
                //********************EPC DATA LIST change
                try
                {
                    // The data array and its length are swapped with the entries of the row below
                    // under the same lock used by add and delete.
                    lock (LockGroupEpcResultList)
                    {
                        byte[] bytemp = GroupEpcMsgResultDataList[rowIndex];
                        GroupEpcMsgResultDataList[rowIndex] = GroupEpcMsgResultDataList[rowIndex + 1];
                        GroupEpcMsgResultDataList[rowIndex + 1] = bytemp;

                        ushort ustemp = GroupEpcMsgResultDataLenList[rowIndex];
                        GroupEpcMsgResultDataLenList[rowIndex] = GroupEpcMsgResultDataLenList[rowIndex + 1];
                        GroupEpcMsgResultDataLenList[rowIndex + 1] = ustemp;
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine("pbGroupMoveRowDown_Click: " + ex.ToString());
                }

                // Deselect all cells and then select the moved row
                dgvGroupEpc.ClearSelection();
                // The selection follows the moved row, so repeated clicks keep moving it down.
                dgvGroupEpc.Rows[rowIndex + 1].Cells[columnindex].Selected = true;
            }
        }

    }
}
