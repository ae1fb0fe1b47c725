/*
 * Runs the remote IO monitor tab, which shows each slave in the master's scan list as a button on
 * a drawn bus and tracks its status, input data and IO connection. Selecting the tab builds the
 * panel from the scan list and starts a status thread; that thread writes IsSlaveActivate, prunes
 * PauseIOList and invalidates the panel, and the Paint handler reads both to colour each slave's
 * dot. Clicking a slave button shows its details and starts a named reader thread that polls its
 * input bytes into a hex text box. The layout counters XValue, YValue and XCount are shared by
 * panel building, painting and control placement. Threads are tracked in RunningThreads and
 * stopped through StopThreadFlag, StopGetSlaveStatusFlag and per-slave reader numbers.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Chooses toolbar state and the status thread by the text of the newly selected tab.
        /// Matching is on exact tab captions, so renaming a tab drops it into the final branch.
        /// </summary>
        private async void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string SelectTabName = tabControl1.SelectedTab.Text;

            // On the graphic tab the status thread is stopped and the configuration toolbar
            // buttons are disabled.
            if (SelectTabName == "Graphic") {
                StopGetSlaveStatusThread();

                tsbClearAllConfig.Enabled = false;
                tsbExportFromEeprom.Enabled = false;
                tsbImportToEeprom.Enabled = false;
                tsbSearchAllDevices.Enabled = false;
                tsbDebugDevice.Enabled = false;
                tsbResetFirmware.Enabled = false;
            }
            else if (SelectTabName == "Remote Device IO Monitor") {
                // Without an active master nothing is built and no status thread starts.
                if (CheckMasterStatus("IsMasterActivate") == false) {
                    return;
                }

                // The form is disabled and repainted first so the user cannot act while the panel
                // controls are being created.
                this.Enabled = false;
                this.Refresh();

                InitRemoteIOPanel();
                InitRemoteIOPageInfo();
                SetSlaveDeviceRemoteIOPanel();

                panelSlaveDevice.Invalidate();
                panelSlaveDevice.Refresh();

                // The form stays disabled for another 500 ms after the panel is drawn before input
                // is accepted again.
                await DelayAsync(500);
                this.Enabled = true;

                // The status thread is named so StopGetSlaveStatusThread can find it by name in
                // RunningThreads.
                Thread WorkThread = new Thread(GetSlaveStatus);
                WorkThread.Name = "RemoteSlaveStatusThread";
                RunningThreads.Add(WorkThread);
                WorkThread.Start();

            }
            else {
                // Every other tab stops the status thread and re-enables the toolbar.
                // StopGetSlaveStatusThread is async void, so the buttons are enabled as soon as it
                // reaches its first wait, not after the thread has ended.
                StopGetSlaveStatusThread();

                tsbClearAllConfig.Enabled = true;
                tsbExportFromEeprom.Enabled = true;
                tsbImportToEeprom.Enabled = true;
                tsbSearchAllDevices.Enabled = true;
                tsbDebugDevice.Enabled = true;
                tsbResetFirmware.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels any tab change while IsGroupEpcMsgWorking is set, so the group-message run is
        /// not left behind by switching tabs.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (IsGroupEpcMsgWorking == true)
            {
                e.Cancel = true;
                MessageBox.Show("Please wait until the batch access object complete, or press Stop to halt the process.", "Warning - Group Send Explicit Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the master's scan list and creates the master image plus one button and one ID
        /// label for each slave with a nonzero connection type. It also fills the per-slave tables,
        /// which are indexed by slave ID. RemoteSlaveIDList, by contrast, is indexed by display
        /// order.
        /// </summary>
        private void SetSlaveDeviceRemoteIOPanel()
        {
            byte DeviceNo = 0;
            UInt16 TotalDevice = 0;
            // The scan-list call fills these arrays, so each holds up to 350 entries.
            byte[] SlaveIDList = new byte[350];
            byte[] ConnTypeList = new byte[350];
            UInt16[] InputLenList = new UInt16[350];
            UInt16[] OutputLenList = new UInt16[350];
            UInt16[] CONFIGLenList = new UInt16[350];

            DeviceNo = System.Convert.ToByte(cbxModulesNo.Text);
            dnmApi.DNMAPI_GetScanList(DeviceNo, ref TotalDevice, SlaveIDList, ConnTypeList, InputLenList, OutputLenList, CONFIGLenList);

            // An empty scan list leaves the panel with no controls, and RemoteIOTotalDevice keeps
            // its value.
            if (TotalDevice == 0)
            {
                return;
            }

            Console.WriteLine("TotalDevice: " + TotalDevice);
            int counter = 0;
            for (int i = 0; i < TotalDevice; i++)
            {
                byte DesMACID = SlaveIDList[i];
                // Entries with connection type 0 are skipped here and in the layout loop below, so
                // counters, tables and buttons stay in step.
                if (ConnTypeList[i] != 0)
                {
                    RemoteIOTotalDevice++;

                    // counter packs the kept IDs at the front of RemoteSlaveIDList, which both
                    // Paint and the status thread walk up to RemoteIOTotalDevice.
                    RemoteSlaveIDList[counter++] = DesMACID;
                    RemoteSlaveIOConnTypeList[DesMACID] = ConnTypeList[i];
                    RemoteSlaveInputLenList[DesMACID] = InputLenList[i];
                    RemoteSlaveOutputLenList[DesMACID] = OutputLenList[i];
                }
            }

            // The master image is placed at the current XValue and YValue before any slave
            // advances them, so it sits at the left end of the bus.
            AddMasterImg();

            // This loop repeats the stepping that Paint uses, so each button and label lands over
            // the drop line Paint draws for that slave.
            for (int i = 0; i < TotalDevice; i++)
            {
                if (ConnTypeList[i] != 0)
                {
                    // After five slaves the row wraps: X returns to 50 and Y moves down by YLength
                    // + 140.
                    if (XCount == 5)
                    {
                        XCount = 0;
                        XValue = 50;
                        YValue = YValue + YLength + 140;
                    }

                    // X advances before placing, so the first slave sits at 50 + XLength and the
                    // fifth at 50 + 5 × XLength.
                    XValue += XLength;
                    XCount++;

                    AddButton(SlaveIDList[i]);
                    AddDeviceID(SlaveIDList[i]);
                }
            }
        }

        /// <summary>
        /// Draws the bus for all slaves into an offscreen bitmap: a horizontal segment and a
        /// vertical drop per slave, plus a status dot on top of each drop. The dot is orange when
        /// the slave is in PauseIOList, red when its recorded status is nonzero, and light green
        /// when it is zero. Paused is tested first, so a paused slave shows orange whatever its
        /// status.
        /// </summary>
        private async void panelSlaveDevice_Paint(object sender, PaintEventArgs e)
        {
            // LockPanel guards the shared layout counters, which this handler rewrites and then
            // restores.
            lock(LockPanel) {
                if (RemoteIOTotalDevice == 0) {
                    return;
                }
                int lineSize = 18;
                // Offsets use the scroll position, which is zero or negative, so drawn items move
                // up and left as the panel scrolls and stay aligned with the child controls.
                Point scrollPos = panelSlaveDevice.AutoScrollPosition;
                XValue = 50 + scrollPos.X;
                YValue = 130 + scrollPos.Y;
                XCount = 0;

                // The bitmap covers only the visible client area; anything drawn outside it is
                // clipped.
                Bitmap bitmap = new Bitmap(panelSlaveDevice.ClientSize.Width, panelSlaveDevice.ClientSize.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap)) {
                    for (int i = 0; i < RemoteIOTotalDevice; i++) {
                        byte DesMACID = RemoteSlaveIDList[i];
                        Pen myPen = new Pen(Color.Black, 2);

                        // On wrapping, one extra segment is drawn from the end of the full row
                        // before moving down. With XLength L, the sixth slave is drawn at 50 + L
                        // on the second row, and the fifth row slot's segment reaches 50 + 6L.
                        if (XCount == 5) {
                            graphics.DrawLine(myPen, XValue, YValue, XValue + XLength, YValue);
                            XCount = 0;
                            XValue = 50 + scrollPos.X;
                            YValue = YValue + YLength + 140;
                        }

                        // Drawing failures are logged with the coordinates and panel size, and
                        // drawing continues with the next shape.
                        try {
                            graphics.DrawLine(myPen, XValue, YValue, XValue + XLength, YValue);
                        }
                        catch (ArgumentException ex) {
                            Console.WriteLine($"Exception drawing line: XValue={XValue}, YValue={YValue}, XLength={XLength}");
                            Console.WriteLine("Panel size:" + panelSlaveDevice.Size);
                            Console.WriteLine(ex.Message);
                        }

                        XValue += XLength;
                        XCount++;

                        // The drop runs from the bus at YValue up by YLength to where the dot and
                        // button sit.
                        try {
                            graphics.DrawLine(myPen, XValue, YValue, XValue, YValue - YLength);
                        }
                        catch (ArgumentException ex) {
                            Console.WriteLine($"Exception drawing line: XValue={XValue}, YValue={YValue}, XLength={XLength}");
                            Console.WriteLine("Panel size:" + panelSlaveDevice.Size);
                            Console.WriteLine(ex.Message);
                        }

                        // The dot is centred on the drop, 20 pixels above its top, and is lineSize
                        // (18) pixels wide.
                        try {
                            if (PauseIOList.Contains(DesMACID)) {
                                using (SolidBrush yellowBrush = new SolidBrush(Color.Orange)) {
                                    graphics.FillEllipse(yellowBrush, new Rectangle(XValue - lineSize / 2, YValue - YLength - 20, lineSize, lineSize));
                                }
                            }
                            else if (IsSlaveActivate[DesMACID] != 0) {
                                using (SolidBrush redBrush = new SolidBrush(Color.Red)) {
                                    graphics.FillEllipse(redBrush, new Rectangle(XValue - lineSize / 2, YValue - YLength - 20, lineSize, lineSize));
                                }
                            }
                            else {
                                using (SolidBrush greenBrush = new SolidBrush(Color.LightGreen)) {
                                    Console.WriteLine("Slave Activate: " + DesMACID);
                                    graphics.FillEllipse(greenBrush, new Rectangle(XValue - lineSize / 2, YValue - YLength - 20, lineSize, lineSize));
                                }
                            }
                        }
                        catch (Exception ex) {
                            Console.WriteLine(ex.Message);
                        }

                        myPen.Dispose();
                    }
                }

                // The finished bitmap is copied to the panel in one call.
                e.Graphics.DrawImage(bitmap, new Point(0, 0));
                bitmap.Dispose();

                // The scroll area is sized before the counters are reset, because it reads the
                // last row's YValue.
                AdjustScrollArea();

                // The counters are restored to the origin (50, 130, 0) so the next user of the
                // layout starts from the first slot.
                XValue = 50;
                YValue = 130;
                XCount = 0;
            }
        }

        private void AdjustScrollArea()
        {
            int marginalArea = 650;
            // Minimum scroll height is the last row's Y plus 650. For example, one row gives 130 +
            // 650 = 780. The paint drew YValue shifted by the scroll position, which is taken
            // back out here so the height does not shrink as the panel scrolls.
            int totalHeight = YValue - panelSlaveDevice.AutoScrollPosition.Y + marginalArea;
            // The minimum width stays 20 pixels under the panel width, so only the height can call
            // for scrolling.
            panelSlaveDevice.AutoScrollMinSize = new Size(panelSlaveDevice.Width - 20, totalHeight);
        }

        /// <summary>
        /// Creates the clickable image for one slave, centred on the current XValue and 80 pixels
        /// above the top of its drop.
        /// </summary>
        private void AddButton(byte DeviceID)
        {
            int imgSize = 50;
            Button pbGraph = new Button();
            pbGraph.BackgroundImage = Properties.Resources.CAN_81241;
            pbGraph.BackgroundImageLayout = ImageLayout.Stretch;
            // The button name is the slave ID as text. The status thread and pbStartDevice_Click
            // find the button by this name, and pbSlaveDevice_Click reads the ID back from it.
            pbGraph.Name = DeviceID.ToString();
            pbGraph.Click += new EventHandler(pbSlaveDevice_Click);

            pbGraph.Location = new Point(XValue - imgSize / 2, YValue - YLength - 80);
            pbGraph.Size = new Size(imgSize, imgSize);

            panelSlaveDevice.Controls.Add(pbGraph);
        }

        /// <summary>
        /// Adds a bold label with the slave ID, centred on the current XValue just above the bus
        /// line.
        /// </summary>
        private void AddDeviceID(byte DeviceID)
        {
            Label DeviceId_Label = new Label();
            DeviceId_Label.Text = DeviceID.ToString();
            DeviceId_Label.AutoSize = true;
            DeviceId_Label.TextAlign = ContentAlignment.MiddleCenter;
            DeviceId_Label.Font = new Font("Calibri", 12, FontStyle.Bold);

            int labelWidth = DeviceId_Label.PreferredWidth;
            // PreferredWidth is read after the text and font are set, so the centring uses the
            // real text width.
            DeviceId_Label.Location = new Point(XValue - labelWidth / 2, YValue - 10);

            panelSlaveDevice.Controls.Add(DeviceId_Label);
        }

        /// <summary>
        /// Adds the master image, 80 pixels square, chosen by MasterType and centred on the current
        /// layout point.
        /// </summary>
        private void AddMasterImg()
        {
            int imgSize = 80;
            PictureBox pbMaster = new PictureBox();
            if (MasterType == DNMAPI.DNMAPI_I7565DNM) {
                pbMaster.BackgroundImage = Properties.Resources.I_7565_DNM;
            }
            else {
                pbMaster.BackgroundImage = Properties.Resources.PISO_DNM100U;
            }

            pbMaster.Size = new Size(imgSize, imgSize);
            pbMaster.Location = new Point(XValue - imgSize / 2, YValue - imgSize / 2);
            pbMaster.BackgroundImageLayout = ImageLayout.Stretch;

            panelSlaveDevice.Controls.Add(pbMaster);
        }

        /// <summary>
        /// Polls the status of every listed slave every 500 ms on its own thread until either stop
        /// flag is set. It records changes in IsSlaveActivate and keeps the selected slave's status
        /// text, the pause list and cached device names in step. A pass that sees any change
        /// invalidates the panel so the dots are repainted. An exception is logged and the loop
        /// goes on with the next pass.
        /// </summary>
        private void GetSlaveStatus()
        {
            byte DesMACID = 0;
            byte DeviceNo = 0;

            bool StatusChange = false;
            // When the ID box is empty, SelectedSlaveID is 100, so status text is written only for
            // a slave whose ID is 100.
            byte SelectedSlaveID = 100;

            UInt32 dnmStatus = 0;

            try {
                // Control values are read through Invoke because this runs off the UI thread. If
                // the read fails, DeviceNo stays 0.
                if (cbxModulesNo.InvokeRequired == true) {
                    cbxModulesNo.Invoke(new Action(delegate {
                        DeviceNo = Convert.ToByte(cbxModulesNo.Text);
                    }));
                }
            }
            catch (Exception e) {
                Console.WriteLine(e.Message);
            }

            // Both flags are checked again before each slave and before repainting, so a stop is
            // seen within one slave poll rather than after a whole pass.
            while (!StopThreadFlag && !StopGetSlaveStatusFlag) {
                try {
                    if (tbSlaveDeviceID.InvokeRequired == true) {
                        tbSlaveDeviceID.Invoke(new Action(delegate {
                            if (tbSlaveDeviceID.Text == string.Empty)
                                SelectedSlaveID = 100;
                            else
                                SelectedSlaveID = Convert.ToByte(tbSlaveDeviceID.Text);
                        }));
                    }

                    for (int i = 0; i < RemoteIOTotalDevice; i++) {
                        if (StopThreadFlag || StopGetSlaveStatusFlag) {
                            return;
                        }

                        DesMACID = RemoteSlaveIDList[i];

                        dnmStatus = dnmApi.DNMAPI_GetSlaveStatus(DeviceNo, DesMACID);

                        // Only a changed status marks the pass for repaint, so a steady bus causes
                        // no redraws.
                        if (IsSlaveActivate[DesMACID] != dnmStatus) {
                            IsSlaveActivate[DesMACID] = dnmStatus;
                            StatusChange = true;
                        }

                        // tbSlaveStatus is written on the UI thread.
                        if (SelectedSlaveID == DesMACID) {
                            if (dnmStatus != 0) {
                                string msg = dnmApi.DNMAPI_GetErrorMSG(dnmStatus);
                                tbSlaveStatus.Invoke(new Action(delegate { tbSlaveStatus.Text = "Error GetSlaveStatus: " + msg; }));
                            }
                            else {
                                tbSlaveStatus.Invoke(new Action(delegate { tbSlaveStatus.Text = "OK"; }));
                            }
                        }

                        // A paused slave whose status becomes nonzero leaves the pause list, so
                        // its dot turns red instead of staying orange.
                        if (PauseIOList.Contains(DesMACID)) {
                            if (dnmStatus != 0) {
                                PauseIOList.Remove(DesMACID);
                                StatusChange = true;
                            }
                        }

                        // An empty cached name on a slave with status 0 means it is newly
                        // reachable, so its name is read. GetDeviceName leaves the name empty on
                        // failure, so the read is retried on later passes.
                        if (dnmStatus == 0 && RemoteSlaveDeviceName[DesMACID] == "") {
                            GetDeviceName(DeviceNo, DesMACID);

                            // CurrentSlaveDeviceID starts at 0x41 and keeps that value when the ID
                            // box is empty.
                            byte CurrentSlaveDeviceID = 0X41;
                            if (tbSlaveDeviceID.InvokeRequired == true) {
                                tbSlaveDeviceID.Invoke(new Action(delegate {
                                    if (tbSlaveDeviceID.Text != "")
                                        CurrentSlaveDeviceID = Convert.ToByte(tbSlaveDeviceID.Text);
                                }));
                            }

                            // If the newly reachable slave is the selected one, its button is
                            // clicked on the UI thread. That refreshes the details grid and starts
                            // a new input reader for it.
                            if (CurrentSlaveDeviceID == DesMACID) {
                                if (panelSlaveDevice.InvokeRequired == true) {
                                    panelSlaveDevice.Invoke(new Action(delegate {
                                        Button btnControlInvoke = panelSlaveDevice.Controls.Find(DesMACID.ToString(), false).FirstOrDefault() as Button;
                                        if (btnControlInvoke != null) {
                                            btnControlInvoke.PerformClick();
                                        }
                                    }));
                                }
                            }
                        }

                        // Clearing the name of a slave with a nonzero status makes the name be
                        // read again when it comes back.
                        if (dnmStatus != 0) {
                            RemoteSlaveDeviceName[DesMACID] = "";
                        }
                    }

                    // DesMACID in the log is the last slave polled, not necessarily the one that
                    // changed.
                    if (StatusChange == true) {
                        if (StopThreadFlag || StopGetSlaveStatusFlag) {
                            return;
                        }

                        Console.WriteLine($"{DesMACID} Change Status");

                        if (panelSlaveDevice.InvokeRequired == true) {
                            panelSlaveDevice.Invoke(new Action(delegate {
                                panelSlaveDevice.Invalidate();
                            }));
                        }
                    }

                    StatusChange = false;

                    // A sleep, not an await, keeps the loop on its own thread, so the stop's
                    // IsAlive and Join wait for the loop itself.
                    Thread.Sleep(500);
                }
                catch (Exception e) {
                    Console.WriteLine("GetSlaveStatus: " + e.Message);
                }
            }

            Console.WriteLine("Get slave status quit");
        }

        /// <summary>
        /// Signals the status thread to stop, then waits on each thread in RunningThreads named
        /// RemoteSlaveStatusThread until it has ended. Each wait is a 500 ms delay followed by a
        /// Join of up to 500 ms. Because this is async void, callers continue as soon as the first
        /// delay starts.
        /// </summary>
        private async void StopGetSlaveStatusThread()
        {
            StopGetSlaveStatusFlag = true;
            List<Thread> ThreadsToRemove = new List<Thread>();
            try {
                foreach (Thread thread in RunningThreads) {
                    if (thread.IsAlive == true) {
                        Console.WriteLine(thread.Name + "IsAlive");
                    }

                    // While the thread lives, each round adds it to ThreadsToRemove again. Extra
                    // entries are harmless, because removing an absent item from a List does
                    // nothing.
                    while (thread.Name == "RemoteSlaveStatusThread" && thread.IsAlive == true) {
                        StopGetSlaveStatusFlag = true;
                        Console.WriteLine(thread.Name + " isAlive");
                        if (thread.IsAlive == true) {
                            await DelayAsync(500);
                        }
                        thread.Join(500);

                        ThreadsToRemove.Add(thread);
                    }
                }

                // Removal happens after the foreach, because changing RunningThreads while
                // enumerating it throws.
                foreach (Thread threadToRemove in ThreadsToRemove) {
                    RunningThreads.Remove(threadToRemove);
                }
            }
            catch (Exception ex) {
                Console.WriteLine(ex.ToString());
            }

            Console.WriteLine("All threads remove");
        }

        /// <summary>
        /// Shows the clicked slave's name, connection type and IO lengths in the grid, then starts
        /// an input reader thread for it, but only when its recorded status is 0. For any other
        /// status the error text and a row without a name are shown, and no reader starts.
        /// </summary>
        private void pbSlaveDevice_Click(object sender, EventArgs e)
        {
            Button pbControl = sender as Button;

            tbSlaveStatus.Text = "";
            tbSlaveDeviceID.Text = "";
            tbInputField.Text = "";
            dgvRemoteSlaveInfo.Rows.Clear();

            // The slave ID comes from the button name set in AddButton and is written to the ID
            // box, which the worker threads read to learn which slave is selected.
            string SlaveDeviceID = pbControl.Name;
            tbSlaveDeviceID.Text = SlaveDeviceID;

            // The per-slave tables are indexed by slave ID, not by display position.
            string IOType = dataConverter.ConvertIOType2String(RemoteSlaveIOConnTypeList[System.Convert.ToInt32(SlaveDeviceID)]);
            int InputLen = RemoteSlaveInputLenList[System.Convert.ToInt32(SlaveDeviceID)];
            int OutputLen = RemoteSlaveOutputLenList[System.Convert.ToInt32(SlaveDeviceID)];

            uint ret = IsSlaveActivate[System.Convert.ToInt32(SlaveDeviceID)];
            // A status of 0 marks the slave as reachable. The name is read on demand if the status
            // thread has not cached it yet.
            if (ret == 0) {
                string DeviceName = RemoteSlaveDeviceName[System.Convert.ToInt32(SlaveDeviceID)];
                if (DeviceName == "") {
                    GetDeviceName(Convert.ToByte(cbxModulesNo.Text), Convert.ToByte(SlaveDeviceID));
                    DeviceName = RemoteSlaveDeviceName[System.Convert.ToInt32(SlaveDeviceID)];
                }

                dgvRemoteSlaveInfo.Rows.Add(DeviceName, IOType, InputLen, OutputLen);
                dgvRemoteSlaveInfo.Refresh();
            }
            else {
                // A nonzero status is turned into text by the API and shown with the raw code.
                string msg = dnmApi.DNMAPI_GetErrorMSG(ret);
                tbSlaveStatus.Text = $"Err IsSlaveActivate: Code:{IsSlaveActivate[System.Convert.ToInt32(SlaveDeviceID)]}, MSG:{msg}";

                dgvRemoteSlaveInfo.Rows.Add("", IOType, InputLen, OutputLen);
                return;
            }

            string ThreadName = "Rx" + SlaveDeviceID;
            List<Thread> ThreadsToRemove = new List<Thread>();
            // Wait up to 500 ms for an earlier reader of this slave. Its entry is dropped from
            // RunningThreads whether or not it has ended; it ends by itself once the new reader
            // has started.
            foreach (Thread th in RunningThreads) {
                if (th.Name == ThreadName) {
                    th.Join(500);
                    ThreadsToRemove.Add(th);
                }
            }

            foreach (Thread th in ThreadsToRemove) {
                RunningThreads.Remove(th);
            }

            // The reader receives the slave ID as its start parameter and stops by itself once a
            // newer reader for the same slave raises the reader number.
            Thread ReceiveUpdateCurrentFlow = new Thread(ReadInputData);
            ReceiveUpdateCurrentFlow.Name = ThreadName;
            // A background thread does not keep the process alive when the form closes.
            ReceiveUpdateCurrentFlow.IsBackground = true;

            RunningThreads.Add(ReceiveUpdateCurrentFlow);
            ReceiveUpdateCurrentFlow.Start(Convert.ToByte(SlaveDeviceID));
        }

        /// <summary>
        /// Reads the slave's name attribute (class 1, instance 1, attribute 7) and caches it in
        /// RemoteSlaveDeviceName. On a nonzero result it returns with the cache unchanged. If the
        /// slave is the one selected in the ID box, the details grid is rewritten as well.
        /// </summary>
        private async void GetDeviceName(byte DeviceNo, byte SlaveDeviceID)
        {
            UInt16 Instance = 0x0001;
            UInt16 ClassID = 0x0001;
            byte AttributeID = 0x07;
            byte[] RxBuf = new byte[0x200];

            UInt16 RxLen = 0;
            uint res = dnmApi.DNMAPI_HandleGetAttribute(DeviceNo, SlaveDeviceID, ClassID, Instance, AttributeID, ref RxLen, RxBuf);

            if (res != 0) {
                return;
            }

            string DeviceName = dataConverter.ByteArr2Str(RxBuf, RxLen);

            RemoteSlaveDeviceName[SlaveDeviceID] = DeviceName;

            // The ID box is read only off the UI thread. When called from the UI thread, as in
            // pbSlaveDevice_Click, CurrentSlaveDeviceID stays 0x41 and the grid is left to the
            // caller.
            byte CurrentSlaveDeviceID = 0X41;
            try {
                if (tbSlaveDeviceID.InvokeRequired == true) {
                    tbSlaveDeviceID.Invoke(new Action(delegate {
                        // This return ends only the delegate, leaving CurrentSlaveDeviceID at 0x41
                        // when the box is empty.
                        if (tbSlaveDeviceID.Text == "") {
                            return;
                        }
                        CurrentSlaveDeviceID = Convert.ToByte(tbSlaveDeviceID.Text);
                    }));
                }
            }
            catch (Exception e) {
                Console.WriteLine("Err GetDeviceName: " + e.ToString());
            }

            if (CurrentSlaveDeviceID == SlaveDeviceID) {
                string IOType = dataConverter.ConvertIOType2String(RemoteSlaveIOConnTypeList[System.Convert.ToInt32(SlaveDeviceID)]);
                int InputLen = RemoteSlaveInputLenList[System.Convert.ToInt32(SlaveDeviceID)];
                int OutputLen = RemoteSlaveOutputLenList[System.Convert.ToInt32(SlaveDeviceID)];

                try {
                    if (dgvRemoteSlaveInfo.InvokeRequired == true) {
                        dgvRemoteSlaveInfo.Invoke(new Action(delegate {
                            dgvRemoteSlaveInfo.Rows.Clear();
                            dgvRemoteSlaveInfo.Rows.Add(DeviceName, IOType, InputLen, OutputLen);
                        }));
                    }
                }
                catch (Exception e) {
                    Console.WriteLine("Err GetDeviceName: " + e.ToString());
                }
            }
        }

        /// <summary>
        /// Polls one slave's input data every 200 ms and, while that slave is selected, shows the
        /// bytes as hex or the error text in tbInputField. Because a new Thread has no
        /// synchronization context, the loop runs on the thread pool after its first await. So the
        /// started Thread ends early, and the stop flags, the slave status and the reader number
        /// are what end the loop.
        /// </summary>
        private async void ReadInputData(object Parameter)
        {
            byte SlaveDeviceID = (byte)Parameter;

            byte DeviceNo = 0;
            UInt16 IOLen = 0;
            byte[] IOData = new byte[0x200];

            byte CurrentDeviceID = 0X41;
            uint Ret = 0;

            if (cbxModulesNo.InvokeRequired == true) {
                cbxModulesNo.Invoke(new Action(delegate {
                    DeviceNo = Convert.ToByte(cbxModulesNo.Text);
                }));
            }

            byte ConType = RemoteSlaveIOConnTypeList[SlaveDeviceID];
            // Each new reader of a slave takes the next number, and any older reader whose number
            // no longer matches leaves its loop.
            int ReaderNumber = Interlocked.Increment(ref RemoteSlaveReaderNumber[SlaveDeviceID]);

            try {
                // The reader stops on its own once the status thread records a nonzero status for
                // this slave, or once a newer reader of this slave has started.
                while (!StopThreadFlag && !StopGetSlaveStatusFlag && IsSlaveActivate[SlaveDeviceID] == 0 && ReaderNumber == Volatile.Read(ref RemoteSlaveReaderNumber[SlaveDeviceID])) {
                    Ret = dnmApi.DNMAPI_ReadInputData(DeviceNo, SlaveDeviceID, ConType, ref IOLen, IOData);
                    if (tbSlaveDeviceID.InvokeRequired == true) {
                        tbSlaveDeviceID.Invoke(new Action(delegate {
                            CurrentDeviceID = Convert.ToByte(tbSlaveDeviceID.Text);
                        }));
                    }

                    if (CurrentDeviceID == SlaveDeviceID) {
                        if (Ret != 0) {
                            string ErrMsg = dnmApi.DNMAPI_GetErrorMSG(Ret);
                            if (tbInputField.InvokeRequired == true) {
                                tbSlaveStatus.Invoke(new Action(delegate {
                                    tbInputField.Text = "Err ReadInputData: " + ErrMsg;
                                }));
                            }
                        }
                        else {
                            // Each byte becomes five characters, as in "0x0A,", so the first IOLen
                            // × 5 characters cover exactly IOLen bytes.
                            string HexString = string.Join("", IOData.Select(b => "0x" + b.ToString("X2") + ","));
                            HexString = HexString.Substring(0, IOLen * 5);
                            // The trailing comma becomes a semicolon, so bytes 01 and 02 become
                            // "0x01,0x02;".
                            HexString = HexString.Substring(0, HexString.Length - 1) + ";";

                            if (tbInputField.InvokeRequired == true) {
                                tbInputField.Invoke(new Action(() => tbInputField.Text = HexString));
                            }
                        }
                    }

                    // Every reader waits between reads, the selected slave's and the others'.
                    await DelayAsync(200);
                }
            }
            catch (Exception e) {
                Console.WriteLine("ReadInputData" + e.Message);
            }
        }

        /// <summary>
        /// After confirmation, starts communication with all slaves. It then writes an all-zero
        /// output buffer, sized to each slave's output length, to every listed slave. A failed
        /// start shows the API error and writes nothing.
        /// </summary>
        private void tsbStartAllDevices_Click(object sender, EventArgs e)
        {
            if (CheckMasterStatus("IsMasterActivate") == false) {
                return;
            }

            var result = MessageBox.Show("It will start to communicate with all slave devices by default output value(0x00)\nDo you really do it?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.No) {
                return;
            }

            byte DeviceNo;
            uint ret = 0;
            DeviceNo = Convert.ToByte(cbxModulesNo.Text);

            ret = dnmApi.DNMAPI_StartAllDevice(DeviceNo);
            if (ret != 0) {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(ret), "Error StartAllDevice: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else {
                //Write a fixed command value to each slave device to maintain communication connectivity
                for (int i = 0; i < RemoteIOTotalDevice; i++) {
                    byte SlaveDeviceID = RemoteSlaveIDList[i];
                    UInt16 AoDataLen = RemoteSlaveOutputLenList[SlaveDeviceID];

                    // A new byte array is already zero-filled; its length is the slave's output
                    // length from the scan list.
                    byte[] tempArr = new byte[AoDataLen];
                    for (int j = 0; j < AoDataLen; j++) {
                        tempArr[j] = 0;
                    }

                    WriteOutputData(SlaveDeviceID, AoDataLen, tempArr);
                }
            }
        }

        /// <summary>
        /// After confirmation, stops communication with all slaves. On success it clears the pause
        /// list so no dot stays orange.
        /// </summary>
        private void tsbStopAllDevices_Click(object sender, EventArgs e)
        {
            if (CheckMasterStatus("IsMasterActivate") == false) {
                return;
            }

            var result = MessageBox.Show("It will stop to communicate with all slave devices. All slave devices will off-line.\nDo you really do it?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.No) {
                return;
            }

            byte DeviceNo;
            uint ret = 0;
            DeviceNo = Convert.ToByte(cbxModulesNo.Text);

            // Cached names are cleared before the stop call, and stay cleared if it fails, so
            // names are read again once slaves come back.
            for (int i = 0; i < RemoteSlaveDeviceName.Length; i++) {
                RemoteSlaveDeviceName[i] = "";
            }

            ret = dnmApi.DNMAPI_StopAllDevice(DeviceNo);

            if (ret != 0) {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(ret), "Error StopAllDevice: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PauseIOList.Clear();
        }

        /// <summary>
        /// Writes output bytes to one slave using the connection type recorded for it. It returns
        /// false for bit-strobe connections without calling the API, and shows a message box and
        /// returns false when the API fails.
        /// </summary>
        private bool WriteOutputData(byte DesMACID, UInt16 IOLen, byte[] IOData)
        {
            byte DeviceNo;
            byte ConnectionType = 1; //poll
            uint ret = 0;

            DeviceNo = Convert.ToByte(cbxModulesNo.Text);

            ConnectionType = RemoteSlaveIOConnTypeList[DesMACID];
            // Bit-strobe slaves are skipped, so callers such as tsbStartAllDevices_Click send them
            // no output.
            if (ConnectionType == (byte)ConnType.BitStrobe) {
                return false;
            }

            ret = dnmApi.DNMAPI_WriteOutputData(DeviceNo, DesMACID, ConnectionType, IOLen, IOData);

            if (ret != 0) {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(ret), "Error WriteOutputData: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts the selected slave, then clicks its button so the details grid is refreshed and a
        /// new input reader starts.
        /// </summary>
        private async void pbStartDevice_Click(object sender, EventArgs e)
        {
            if (CheckMasterStatus("IsMasterOK") == false) {
                return;
            }

            tbSlaveStatus.Text = "";
            byte DeviceNo;
            byte ID;
            uint ret = 0;

            DeviceNo = Convert.ToByte(cbxModulesNo.Text);
            if (String.IsNullOrEmpty(tbSlaveDeviceID.Text)) {
                MessageBox.Show("Please choose a Device from the left", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ID = Convert.ToByte(tbSlaveDeviceID.Text);
            ret = dnmApi.DNMAPI_StartDevice(DeviceNo, ID);

            if (ret != 0) {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(ret), "Error StartDevice: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The button is found by the slave ID name given in AddButton; if none exists, only
            // the start call has been made.
            Button btnControl = panelSlaveDevice.Controls.Find(ID.ToString(), false).FirstOrDefault() as Button;
            if (btnControl != null) {
                btnControl.PerformClick();
                Console.WriteLine("Button Click success");
            }

            await DelayAsync(1000);
        }

        /// <summary>
        /// Stops the selected slave, clears its cached name, waits for its named reader thread to
        /// end, then drops it from the pause list. The API error is shown but does not stop the
        /// cleanup.
        /// </summary>
        private void pbStopDevice_Click(object sender, EventArgs e)
        {
            if (CheckMasterStatus("IsMasterOK") == false) {
                return;
            }

            tbSlaveStatus.Text = "";
            byte DeviceNo;
            byte ID;
            uint ret = 0;

            DeviceNo = Convert.ToByte(cbxModulesNo.Text);
            if (String.IsNullOrEmpty(tbSlaveDeviceID.Text)) {
                MessageBox.Show("Please choose a Device from the left", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ID = Convert.ToByte(tbSlaveDeviceID.Text);

            ret = dnmApi.DNMAPI_StopDevice(DeviceNo, ID);
            if (ret != 0) {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(ret), "Error StopDevice: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            RemoteSlaveDeviceName[ID] = "";

            string ThreadName = "Rx" + ID.ToString();
            List<Thread> ThreadsToRemove = new List<Thread>();

            Console.WriteLine("Stop thread name = " + ThreadName);
            try {
                // Only threads named "Rx" plus this slave ID are waited on; other readers and the
                // status thread are left running.
                foreach (Thread th in RunningThreads) {
                    if (th.Name.ToString() == ThreadName) {
                        // Join without a timeout blocks the UI thread until that thread has ended.
                        while (th.IsAlive) {
                            Console.WriteLine($"{ThreadName}is alive");
                            th.Join();
                        }
                        th.Join(500);
                        ThreadsToRemove.Add(th);
                    }
                }

                foreach (Thread threadToRemove in ThreadsToRemove) {
                    RunningThreads.Remove(threadToRemove);
                }
            }
            catch (Exception ex) {
                Console.WriteLine("Err Stop thread: " + ex.Message);
            }

            if (PauseIOList.Contains(ID)) {
                PauseIOList.Remove(ID);
            }
        }

        /// <summary>
        /// Pauses the IO connection of the selected slave, refusing when its status is nonzero or
        /// it is already paused. On success it adds the slave to the pause list and repaints so its
        /// dot turns orange.
        /// </summary>
        private void pbPauseIO_Click(object sender, EventArgs e)
        {
            if (CheckMasterStatus("IsMasterOK") == false) {
                return;
            }

            byte DeviceNo;
            byte DesMACID;
            uint ret = 0;

            DeviceNo = Convert.ToByte(cbxModulesNo.Text);
            if (String.IsNullOrEmpty(tbSlaveDeviceID.Text)) {
                MessageBox.Show("Please choose a Device from the left", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DesMACID = Convert.ToByte(tbSlaveDeviceID.Text);
            // The status is checked live here rather than from IsSlaveActivate, so a pause is
            // refused for a slave that has just dropped out.
            ret = dnmApi.DNMAPI_GetSlaveStatus(DeviceNo, DesMACID);
            if (ret != 0) {
                string msg = dnmApi.DNMAPI_GetErrorMSG(ret);
                MessageBox.Show("Slave Status Error:" + msg, "GarroLor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (PauseIOList.Contains(DesMACID)) {
                MessageBox.Show($"Slave {DesMACID} has already paused IO connection.", "GarroLor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ret = dnmApi.DNMAPI_PauseIOConnection(DeviceNo, DesMACID);
            if (ret != 0) {
                string msg = dnmApi.DNMAPI_GetErrorMSG(ret);
                MessageBox.Show("Pause IO Connection Error:" + msg, "GarroLor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The pause list is kept only here; the status thread removes a slave from it when
            // that slave's status becomes nonzero.
            PauseIOList.Add(DesMACID);
            if (panelSlaveDevice.InvokeRequired == true) {
                panelSlaveDevice.Invoke(new Action(delegate {
                    panelSlaveDevice.Invalidate();
                }));
            }
            else {
                panelSlaveDevice.Invalidate();
            }

            MessageBox.Show($"Slave {DesMACID} Pause IO Connection Success.", "GarroLor", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;

        }
    }
}
