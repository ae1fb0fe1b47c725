/*
 * Drives the master device side of the operation form through the DNMAPI wrapper. It lists the
 * installed masters, activates the chosen one, reads its firmware version, MAC ID, baud rate and
 * EEPROM scan list once, and then polls its status on a background thread. A device search is
 * started from the UI thread and finished on a second thread, which polls for completion, fetches
 * the found devices and fills a tree view through Invoke. Both trees group connection entries
 * under one root node per node ID. Worker loops end when StopThreadFlag is set, and
 * CheckMasterStatus gates actions on IsMasterActive and on the status text that the polling thread
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Threading.Tasks;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Parallel tables of 350 entries each, the same size as the search and scan-list buffers
        /// used further down.
        /// </summary>
        byte[] RemoteSlaveIDList = new byte[350];
        byte[] RemoteSlaveIOConnTypeList = new byte[350];
        ushort[] RemoteSlaveInputLenList = new ushort[350];
        ushort[] RemoteSlaveOutputLenList = new ushort[350];
        string[] RemoteSlaveDeviceName = new string[350];
        volatile UInt32[] IsSlaveActivate = new UInt32[350];
        // The number of the latest input reader started for each slave.
        int[] RemoteSlaveReaderNumber = new int[350];

        int[] SearchedSlaveEPR = new int[100];
        int[] EEPSlaveEPR = new int[100];
        
        /// <summary>
        /// Public 512-byte buffers that other code can read or fill directly.
        /// </summary>
        public byte[] GetAttrData = new byte[512];
        public byte[] ExplicitMSGData = new byte[512];

        int XValue = 50;
        int YValue = 180;
        int XLength = 80;
        int YLength = 30;

        List<Byte[]> GroupEpcMsgResultDataList = new List<Byte[]>();
        List<ushort> GroupEpcMsgResultDataLenList = new List<ushort>();
        List<Byte> PauseIOList = new List<Byte>();
    
        private bool IsXMLValid = true;
        private List<ParseXML> XMLList = new List<ParseXML>();

        private List<Thread> GraphicRxThread = new List<Thread>();

        private string LogFilePath = "";
        /// <summary>
        /// Threads started by this form are added here; the status poller and the search-result
        /// thread are both registered before they start.
        /// </summary>
        List<Thread> RunningThreads = new List<Thread>();

        DateTime TaskStartTime = DateTime.Now;
        List<string[]> TaskTableCopy = new List<string[]>();
        List<string> TaskStatusList = new List<string>();
        object LockTaskStatusList = new object();
        List<string> TaskProgressList = new List<string>();
        string TempTaskFilePath = "";

        private ToolTip ToolTipDgvRemoteSlaveInfo = new ToolTip();
        // One tooltip for the controls that set theirs when the mouse hovers over them, so each
        // hover makes no new component.
        private ToolTip ToolTipMouseHover = new ToolTip();
        private int _rowIndexFromMouseDown = -1;
        private Rectangle _dragBoxFromMouseDown = Rectangle.Empty;
        private int _insertRowIndex = -1;

        /// <summary>
        /// Order matters here. InitializeComponent creates the controls that every later step uses,
        /// so it must run first. DNMType picks the labels and images in InitUI, and GetTotalModules
        /// fills the module combo box. If no master is found, the combo box stays empty, and
        /// CheckMasterStatus reports that later.
        /// </summary>
        public FormOperation(ushort DNMType, DNMAPI dnmApi)
        {
            InitializeComponent();
            InitializeContextMenu();

            Rectangle screenArea = Screen.GetWorkingArea(this);

            // Only shrinks the form: one taller than the screen's working area is cut to that
            // height, and a shorter one keeps its size.
            if (screenArea.Height < this.Height)
            {
                this.Height = screenArea.Height;
            }

            Console.WriteLine("ScreenArea.Height = " + screenArea.Height.ToString());
            Console.WriteLine("this.Height = " + this.Height.ToString());

            this.dnmApi = dnmApi;
            MasterType = DNMType;
            dataConverter = new DataConverter();

            InitUI(MasterType);
            GetTotalModules();

            PauseIOList.Clear();
            panelSlaveDevice.Paint += new PaintEventHandler(this.panelSlaveDevice_Paint);

            dgvAttribute.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttribute_CellClick);
            dgvAttribute.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAttribute_CellContentClick);
            dgvValue.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvValue_CellContentClick);
        }
        /// <summary>
        /// Windows Forms reads this when the window handle is created. OR-ing CP_NOCLOSE_BUTTON
        /// into ClassStyle adds those bits and keeps every style the base class already set.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CP_NOCLOSE_BUTTON;
                return cp;
            }
        }
        /// <summary>
        /// Only builds the menu and its single item, whose Click runs EditEprValueMenuItem_Click.
        /// </summary>
        private void InitializeContextMenu()
        {
            SearchedDeviceContextMenu = new ContextMenuStrip();
            EditEprValueMenuItem = new ToolStripMenuItem("Edit EPR Value");
            EditEprValueMenuItem.Click += new EventHandler(EditEprValueMenuItem_Click);
            SearchedDeviceContextMenu.Items.Add(EditEprValueMenuItem);
        }
        /// <summary>
        /// Only DNMAPI_I7565DNM and DNMAPI_DNM100 change the labels and images; any other
        /// MasterType keeps the designer text. In every case the two buttons are enabled and the
        /// group explicit-message controls are set up.
        /// </summary>
        private void InitUI(UInt16 MasterType)
        {
            if (MasterType == DNMAPI.DNMAPI_I7565DNM)
            {
                pbActivateMaster.ImageKey = "I-7565-DNM-NotActivate.png";
                pbActivateMaster.Text = "Activate\nModule";
                tsbUpdateNewFirmware.Image = Properties.Resources.Update_New_Firmware;

                lbTotalMaster.Text = "Total Modules";
                lbMasterNo.Text = "Module No.";
                searchModuleToolStripMenuItem.Text = "Search Module";
            }
            else if (MasterType == DNMAPI.DNMAPI_DNM100)
            {
                pbActivateMaster.ImageKey = "PISO-DNM100-NotActivate.png";
                pbActivateMaster.Text = "Activate\nBoard ";
                tsbUpdateNewFirmware.Image = Properties.Resources.Download_Firmware;

                lbTotalMaster.Text = "Total Boards";
                lbMasterNo.Text = "Board No.";
                searchModuleToolStripMenuItem.Text = "Search Board";
            }

            pbActivateMaster.Enabled = true;
            tsbUpdateNewFirmware.Enabled = true;

            cbxGroupEpcSlaveID.Items.Clear();
            // Fills the slave ID list with 0 to 63, the same range that GetMasterID accepts as a
            // valid MAC ID; index 0 is selected so the box does not start empty.
            for (int i = 0; i < 64; i++)
            {
                cbxGroupEpcSlaveID.Items.Add(i);
            }

            cbxGroupEpcSlaveID.SelectedIndex = 0;
            rdbGroupASCIIFormat.Checked = true;

            SetGroupEpcToolTip();
        }
        /// <summary>
        /// Creates a separate ToolTip for each control and keeps no field referring to any of them.
        /// </summary>
        private void SetGroupEpcToolTip()
        {
            ToolTip ToolTipGroupEpcClassID = new ToolTip();
            ToolTipGroupEpcClassID.SetToolTip(this.tbGroupEpcServiceID, "Ex:\r\nHex: 0xA\r\nDec: 10");
            ToolTip ToolTipGroupEpcInstanceID = new ToolTip();
            ToolTipGroupEpcInstanceID.SetToolTip(this.tbGroupEpcClassID, "Ex:\r\nHex: 0xA\r\nDec: 10");
            ToolTip ToolTipGroupEpcServiceID = new ToolTip();
            ToolTipGroupEpcServiceID.SetToolTip(this.tbGroupEpcInstanceID, "Ex:\r\nHex: 0xA\r\nDec: 10");
            ToolTip ToolTipGroupEpcNodeID = new ToolTip();
            ToolTipGroupEpcNodeID.SetToolTip(this.tbGroupEpcDescription, "Functional.\r\nAssign a name to the current object settings.");
            ToolTip ToolTipGroupDelay = new ToolTip();
            ToolTipGroupDelay.SetToolTip(this.tbGroupDelay, "Delay (x)ms after receive response.");
            ToolTip ToolTipGroupDelayTime = new ToolTip();
            ToolTipGroupDelayTime.SetToolTip(this.lbGroupDelay, "Delay (x)ms after receive response.");
            ToolTip ToolTipGroupDel = new ToolTip();
            ToolTipGroupDel.SetToolTip(this.pbGroupDelete, "Delete row");
            ToolTip ToolTipGroupRowUp = new ToolTip();
            ToolTipGroupRowUp.SetToolTip(this.pbGroupMoveRowUp, "Move Row Up");
            ToolTip ToolTipGroupRowDown = new ToolTip();
            ToolTipGroupRowDown.SetToolTip(this.pbGroupMoveRowDown, "Move Row Down");
            ToolTip ToolTipGroupExport = new ToolTip();
            ToolTipGroupExport.SetToolTip(this.pbGroupExport, "Export");
            ToolTip ToolTipGroupImport = new ToolTip();
            ToolTipGroupImport.SetToolTip(this.pbGroupImport, "Import");
            ToolTip ToolTipGroupStart = new ToolTip();
            ToolTipGroupStart.SetToolTip(this.pbGroupStart, "Start Send Explicit Message");
            ToolTip ToolTipGroupStop = new ToolTip();
            ToolTipGroupStop.SetToolTip(this.pbGroupStop, "Stop Send Explicit Message");
        }
        /// <summary>
        /// Only raises the three flags and does not wait. GetMasterStatus and GetSearchedDevices
        /// check StopThreadFlag and end on their own the next time they see it.
        /// </summary>
        private void StopThreadsSignal()
        {
            StopThreadFlag = true;
            StopGetSlaveStatusFlag = true;
            StopGraphicRx = true;
        }
        /// <summary>
        /// Awaiting this on the UI thread lets the message loop keep running during the pause,
        /// where Thread.Sleep would block it.
        /// </summary>
        private async Task DelayAsync(int millisecondsDelay)
        {
            await Task.Delay(millisecondsDelay);
        }

        /// <summary>
        /// The status box can hold a long error message from GetMasterStatus, so hovering shows the
        /// whole text. Reusing ToolTipMouseHover means each hover only replaces its text.
        /// </summary>
        private void tbMasterStatus_MouseHover(object sender, EventArgs e)
        {
            ToolTipMouseHover.SetToolTip(this.tbMasterStatus, tbMasterStatus.Text);
        }

        /// <summary>
        /// The updater program sits next to this program's assembly and is chosen by MasterType.
        /// For any other type the path stays empty, File.Exists returns false, and the missing-file
        /// message is shown.
        /// </summary>
        private async void tsbUpdateNewFirmware_Click(object sender, EventArgs e)
        {
            String filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            String updateFirmwarePath = "";

            if (MasterType == DNMAPI.DNMAPI_I7565DNM)
            {
                updateFirmwarePath = Path.Combine(filePath, "Update_I7565DNM.exe");
            }
            else if (MasterType == DNMAPI.DNMAPI_DNM100)
            {
                updateFirmwarePath = Path.Combine(filePath, "UpdateFirmware.exe");
            }
            Console.WriteLine("當前執行應用程式的路徑是：" + updateFirmwarePath);
            if (File.Exists(updateFirmwarePath))
            {
                try
                {
                    // 禁用主窗体
                    this.Enabled = false;

                    // The await below hands control back to the message loop while WaitForExit
                    // blocks a pool thread, so the disabled form still repaints until the updater
                    // ends.
                    Process process = Process.Start(updateFirmwarePath);

                    // Wait for the program to close and then re-enable the main window.
                    await Task.Run(() =>
                    {
                        process.WaitForExit();
                    });

                    // After the program is turned off, re-enable the main window.
                    this.Enabled = true;
                }
                catch (Exception ex)
                {
                    // The main window was disabled before the start; it is usable again.
                    this.Enabled = true;
                    MessageBox.Show("Execute failed：" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("File not exist：" + updateFirmwarePath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks the API for the number of masters and their numbers, shows the count, lists each
        /// number in cbxModulesNo and selects the first. On an API error it shows the message and
        /// returns false. With zero masters it returns false with no message, leaving the combo box
        /// cleared. Example: TotalModules 2 with ModuleNoList starting 0, 3 gives the items "0" and
        /// "3", with "0" selected.
        /// </summary>
        private bool GetTotalModules()
        {
            byte TotalModules = 0;
            // Room for 15 module numbers; only the first TotalModules of them are read.
            byte[] ModuleNoList = new byte[15];
            UInt32 IsAnyErr = 0;

            cbxModulesNo.Items.Clear();

            IsAnyErr = dnmApi.GetTotalMaster(ref TotalModules, ModuleNoList);
            if (IsAnyErr != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(IsAnyErr), "Error GetTotalMaster: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (TotalModules == 0)
            {
                return false;
            }

            tbTotalModules.Text = TotalModules.ToString();

            for (int i = 0; i < TotalModules; i++)
            {
                cbxModulesNo.Items.Add(ModuleNoList[i].ToString());
            }
            
            cbxModulesNo.SelectedIndex = 0;
            cbxModulesNo.Enabled = true;

            return true;
        }
        /// <summary>
        /// Checks one named condition and shows a warning when it fails. "HasAnyMaster" needs a
        /// module number in the combo box, and "IsMasterActivate" needs IsMasterActive.
        /// "IsMasterOK" needs IsMasterActive and also a status text of exactly "OK", which only the
        /// polling thread writes. Any other string passes with true.
        /// </summary>
        private bool CheckMasterStatus(string Str)
        {
            if (Str == "HasAnyMaster")
            {
                if (cbxModulesNo.Text == "")
                {
                    MessageBox.Show("No master device finded", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (Str == "IsMasterActivate")
            {
                if (!IsMasterActive)
                {
                    MessageBox.Show("Master not activate", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (Str == "IsMasterOK")
            {
                if (!IsMasterActive)
                {
                    MessageBox.Show("Please activate master device first", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    // The status text serves as the health flag, so this test is only as fresh as
                    // the last pass of GetMasterStatus.
                    if (tbMasterStatus.Text != "OK")
                    {
                        MessageBox.Show("Master device status is not OK", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Disables the whole form while the master is activated, so no second click or other
        /// action runs meanwhile. On an API error the form is enabled again and nothing else
        /// changes. On success, the module choice and the firmware update are locked, the fixed
        /// details are read once, and the status thread is started.
        /// </summary>
        private void pbActivateMaster_Click(object sender, EventArgs e)
        {
            if (!CheckMasterStatus("HasAnyMaster"))
            {
                return;
            }

            this.Enabled = false;

            UInt32 MyDNMErrCode = 0;
            byte MASTER_NO;

            // Convert.ToByte parses the selected text, such as "3", into the master number that
            // the API calls take.
            MASTER_NO = Convert.ToByte(cbxModulesNo.Text);
            MyDNMErrCode = dnmApi.DNMAPI_ActiveMaster(MASTER_NO);
            if (MyDNMErrCode != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(MyDNMErrCode), "Error ActiveMaster: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                return;
            }

            pbActivateMaster.Enabled = false;
            cbxModulesNo.Enabled = false;

            if (MasterType == DNMAPI.DNMAPI_I7565DNM)
            {
                pbActivateMaster.ImageKey = "I-7565-DNM-Activate.png";
                pbActivateMaster.Text = "Active\nModule";
            }
            else if (MasterType == DNMAPI.DNMAPI_DNM100)
            {
                pbActivateMaster.ImageKey = "PISO-DNM100-Activate.png";
                pbActivateMaster.Text = "Active\nBoard";
            }

            // Set before the reads and the thread start, so CheckMasterStatus("IsMasterActivate")
            // passes from here on.
            IsMasterActive = true;
            cbxModulesNo.Enabled = false;
            tsbUpdateNewFirmware.Enabled = false;

            // Each of these reads cbxModulesNo.Text again; the combo box was just disabled, so all
            // of them see the same master.
            GetFirmwareVersion();
            GetMasterID();
            GetBaudRate();
            GetScanList();

            // Lowest priority and IsBackground keep this poller from slowing the UI and from
            // keeping the process alive once the foreground threads end.
            Thread GetMasterStatusThread = new Thread(GetMasterStatus);
            GetMasterStatusThread.Name = "GetMasterStatusThread";
            RunningThreads.Add(GetMasterStatusThread);
            GetMasterStatusThread.Priority = ThreadPriority.Lowest;
            GetMasterStatusThread.IsBackground = true;
            GetMasterStatusThread.Start();
            
            this.Enabled = true;
        }
        /// <summary>
        /// Shows the version as its high byte and low byte in hexadecimal: 0x0150 gives " 1.50" and
        /// 0x0251 gives " 2.51". The value is then compared with a minimum for each master type,
        /// and a notice is shown below that minimum; the version text is shown either way.
        /// </summary>
        private void GetFirmwareVersion()
        {
            byte MASTER_NO = Convert.ToByte(cbxModulesNo.Text);
            UInt32 FirmwareVersion = dnmApi.DNMAPI_GetFirmwareVersion(MASTER_NO);
            tbFirmwareVer.Text = String.Format(" {0:X}.{1:X}", (FirmwareVersion >> 8), (FirmwareVersion & 0xff));
            tbFirmwareVer.BackColor = Color.White;

            if ((MasterType == DNMAPI.DNMAPI_I7565DNM) && (FirmwareVersion < 0x0150))
            {
                MessageBox.Show("Please update the firmware of the I-7565-DNM to the version v1.5 or newer.", 
                                "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if ((MasterType == DNMAPI.DNMAPI_DNM100) && (FirmwareVersion < 0x0250))
            {
                MessageBox.Show("Please update the firmware of the PISO-DNM100U to the version v2.5 or newer.", 
                                "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// A return from 0 to 63 is shown as the MAC ID. Anything above 63 is treated as an error
        /// code, and its message replaces the number.
        /// </summary>
        private void GetMasterID()
        {
            byte MASTER_NO = Convert.ToByte(cbxModulesNo.Text);
            string Result = "";

            UInt32 MasterMacId = dnmApi.DNMAPI_GetMasterMACID(MASTER_NO);
            tbMasterID.Text = MasterMacId.ToString();
            tbMasterID.BackColor = Color.White;

            if (MasterMacId > 63)
            {
                Result = dnmApi.DNMAPI_GetErrorMSG(MasterMacId);
                tbMasterID.Text = Result;
                tbMasterID.BackColor = Color.White;
            }
        }
        /// <summary>
        /// The API returns a code, not a rate: 0, 1 and 2 map to 125, 250 and 500 Kbps, and any
        /// other value is looked up as an error message.
        /// </summary>
        private void GetBaudRate()
        {
            byte MASTER_NO = Convert.ToByte(cbxModulesNo.Text);
            UInt32 Baudrate = dnmApi.DNMAPI_GetBaudRate(MASTER_NO);
            tbBaudRate.BackColor = Color.White;

            switch (Convert.ToInt32(Baudrate))
            {
                case 0:
                    tbBaudRate.Text = "125 Kbps";
                    break;
                case 1:
                    tbBaudRate.Text = "250 Kbps";
                    break;
                case 2:
                    tbBaudRate.Text = "500 Kbps";
                    break;
                default:
                    string Result = dnmApi.DNMAPI_GetErrorMSG(Baudrate);
                    tbBaudRate.Text = Result;
                    tbBaudRate.BackColor = Color.White;
                    break;
            }
        }
        /// <summary>
        /// Started as a Thread, and the loop stays on it, so quit, reset and module search can wait
        /// for it to end. It has no UI context, so every control update below goes through Invoke.
        /// </summary>
        private void GetMasterStatus()
        {
            Console.WriteLine("GetMasterStatus thread start");

            byte MasterNo = 0;
            UInt32 GetMasterStatus;

            int DelayTime = 30;
            int Count = 1;

            // The combo box is read once, on the UI thread through Invoke. It is disabled after
            // activation, so this number holds for the whole loop.
            if (cbxModulesNo.InvokeRequired)
            {
                cbxModulesNo.Invoke((Action)delegate
                {
                    MasterNo = Convert.ToByte(cbxModulesNo.Text);
                });
            }
            else
            {
                MasterNo = Convert.ToByte(cbxModulesNo.Text);
            }

            // The pause grows by 30 ms each pass and then wraps. Count goes from 2 to 6, giving
            // 60, 90, 120, 150 and 180 ms, then resets to 1 for 30 ms, and the cycle repeats.
            while (!StopThreadFlag)
            {
                if (Count < 6)
                {
                    Count++;
                    DelayTime = Count * 30;
                }
                else
                {
                    Count = 1;
                    DelayTime = 30;
                }
                try
                {
                    // DNMAPI_GetMasterStatus
                    GetMasterStatus = dnmApi.DNMAPI_GetMasterStatus(MasterNo);
                    // A status of 0 is written as "OK", the exact text that
                    // CheckMasterStatus("IsMasterOK") compares against.
                    if (GetMasterStatus == 0)
                    {
                        // The flag is checked again after the API call, so no Invoke is made once
                        // a stop has been signalled.
                        if (StopThreadFlag)
                        {
                            return;
                        }

                        if (tbMasterStatus.InvokeRequired)
                        {
                            tbMasterStatus.Invoke((Action)delegate
                            {
                                tbMasterStatus.Text = "OK";
                                tbMasterStatus.BackColor = Color.White;
                            });
                        }
                        else
                        {
                            tbMasterStatus.Text = "OK";
                            tbMasterStatus.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        if (StopThreadFlag)
                        {
                            return;
                        }

                        String ErrMsg = dnmApi.DNMAPI_GetErrorMSG(GetMasterStatus);

                        if (ErrMsg.EndsWith("is searching the slave."))
                        {
                            // This continue skips the sleep at the bottom of the loop. While the
                            // master reports that it is searching, the status is read again at
                            // once with no delay.
                            continue;
                        }

                        Console.WriteLine("Error GetMasterStatus: " + ErrMsg);

                        if (tbMasterStatus.InvokeRequired)
                        {
                            tbMasterStatus.Invoke((Action)delegate
                            {
                                tbMasterStatus.Text = ErrMsg;
                                tbMasterStatus.BackColor = Color.Red;
                            });
                        }
                        else
                        {
                            tbMasterStatus.Text = ErrMsg;
                            tbMasterStatus.BackColor = Color.Red;
                        }

                        // Errors are copied into the task log and status messages only while a
                        // task thread is running.
                        if (IsTaskThreadWorking)
                        {
                            AddTaskProgress(String.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Error GetMasterStatus: ", DateTime.Now) + ErrMsg + ", Code: " + GetMasterStatus.ToString());
                            AddStatusMsg(1, "Error GetMasterStatus: " + ErrMsg + "Code: " + GetMasterStatus.ToString());
                        }
                    }

                    Thread.Sleep(DelayTime);

                }
                catch (Exception Ex)
                {
                    // Any exception is written to the console and the loop goes on. This continue
                    // also skips the Sleep, so repeated exceptions poll with no pause.
                    Console.WriteLine("GetMasterStatus: " + Ex.ToString());
                    continue;
                }
            }
            Console.WriteLine("Get Master Status thread quit");
        }
        /// <summary>
        /// Needs an active master whose status is "OK", and asks for confirmation first. The search
        /// and EEPROM controls are disabled here. They are enabled again either in the else branch
        /// below or by GetSearchedDevices when it finishes.
        /// </summary>
        private async void tsbSearchAllDevices_Click(object sender, EventArgs e)
        {
            byte MasterNo;
            UInt32 MyDNMErrCode = 0;

            if (!CheckMasterStatus("IsMasterOK"))
            {
                return;
            }

            if (MessageBox.Show("Attention! This function will terminate all communications with remote devices." +
                                "\nAre you sure to continue?", "Warning",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            tvSearchedDevices.Nodes.Clear();

            tsbSearchAllDevices.Enabled = false;
            gbSearchingDevice.Visible = true;

            tsbClearAllConfig.Enabled = false;
            tsbImportToEeprom.Enabled = false;
            tvDevicesInEEPROM.Enabled = false;
            tsbAddNewDevice.Enabled = false;

            // Lets the cleared tree and the searching box be painted before SearchAllDevices is
            // called.
            await DelayAsync(100);

            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            MyDNMErrCode = dnmApi.SearchAllDevices(MasterNo);

            // A return of 0 or 1055 starts the result thread. Any other code shows its message and
            // restores the controls at once.
            if ((MyDNMErrCode == 0) || (MyDNMErrCode == 1055))
            {
                if (StopThreadFlag)
                {
                    return;
                }

                // IsBackground is false, so this thread keeps the process running until it
                // finishes.
                Thread GetSearchedDevicesThread = new Thread(GetSearchedDevices);
                GetSearchedDevicesThread.Name = "GetSearchedDevices";
                RunningThreads.Add(GetSearchedDevicesThread);
                GetSearchedDevicesThread.Priority = ThreadPriority.AboveNormal;
                GetSearchedDevicesThread.IsBackground = false;
                GetSearchedDevicesThread.Start();
            }
            else
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(MyDNMErrCode), "Error SearchAllDevices: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                tsbSearchAllDevices.Enabled = true;
                gbSearchingDevice.Visible = false;
                
                tsbClearAllConfig.Enabled = true;
                tsbImportToEeprom.Enabled = true;
                tvDevicesInEEPROM.Enabled = true;
                tsbAddNewDevice.Enabled = true;
            }
        }
        /// <summary>
        /// Runs on its own thread. It reads the master number on the UI thread, then polls
        /// DNMAPI_IsSearchOK until it returns 0 or 30 seconds pass. After that it fetches the found
        /// devices and hands them to SetSearchedResult. Success, timeout, API error and exception
        /// all reach ReturnPoint, where the search buttons, the searching box and the EEPROM tree
        /// are restored unless StopThreadFlag is set.
        /// </summary>
        private async void GetSearchedDevices()
        {
            Console.WriteLine("GetSearchedDevices thread start");

            byte DeviceNo = 0;

            ushort TotalDevices = 0;
            // Buffers of 350 entries; the API fills the first TotalDevices of each, one per found
            // connection.
            byte[] DesMacID = new byte[350];
            byte[] Type = new byte[350];
            ushort[] DeviceInputLen = new ushort[350];
            ushort[] DeviceOutputLen = new ushort[350];

            uint SearchISOK = 0;

            try
            {
                if (cbxModulesNo.InvokeRequired)
                {
                    cbxModulesNo.Invoke((Action)delegate
                    {
                        DeviceNo = Convert.ToByte(cbxModulesNo.Text);
                    });
                }
                else
                {
                    DeviceNo = Convert.ToByte(cbxModulesNo.Text);
                }

                // Polling if it is search OK
                SearchISOK = dnmApi.DNMAPI_IsSearchOK(DeviceNo);
                Stopwatch stopwatch = Stopwatch.StartNew();
                // Each pass calls the API again at once, with no sleep between calls, until it
                // reports 0 or the stopwatch reaches 30000 ms.
                while (SearchISOK != 0)
                {
                    // Timeout = 30 seconds
                    if (stopwatch.ElapsedMilliseconds >= 30000)
                    {
                        MessageBox.Show($"IsSearchOK timeout（>{30} seconds。Return: {SearchISOK}", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto ReturnPoint;
                    }
                    SearchISOK = dnmApi.DNMAPI_IsSearchOK(DeviceNo);
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("Error IsSearchOK: " + Ex.Message);
                goto ReturnPoint;
            }

            try
            {
                if (StopThreadFlag)
                {
                    Console.WriteLine("Get SearchedDevices thread quit");
                    goto ReturnPoint;
                }

                // IsSearchOK is asked once more before the results are read. If it is not 0 here,
                // nothing is fetched and the method falls through to the UI reset.
                if (dnmApi.DNMAPI_IsSearchOK(DeviceNo) == 0)
                {
                    SearchISOK = dnmApi.DNMAPI_GetSearchedDevices(DeviceNo, ref TotalDevices, DesMacID, Type, DeviceInputLen, DeviceOutputLen);

                    if (SearchISOK != 0)
                    {
                        if (StopThreadFlag)
                        {
                            goto ReturnPoint;
                        }

                        Console.WriteLine("GetSearchedDevices error");
                        String ErrMsg = dnmApi.DNMAPI_GetErrorMSG(SearchISOK);

                        // The error box is shown only through Invoke, on the UI thread.
                        if (this.InvokeRequired)
                        {
                            this.Invoke((Action)delegate
                            {
                                MessageBox.Show(ErrMsg, "Error: GetSearchedDevices",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                            });
                        }

                        goto ReturnPoint;
                    }
                    else
                    {
                        if (StopThreadFlag)
                        {
                            goto ReturnPoint;
                        }

                        // SetSearchedResult makes its own Invoke calls, so it is called directly
                        // from this thread.
                        SetSearchedResult(TotalDevices, DesMacID, Type, DeviceInputLen, DeviceOutputLen);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("Error GetSearchedDevices: " + Ex.Message);
                goto ReturnPoint;
            }

            Console.WriteLine("Search finish");

            // The while loop runs its body once: break ends it after the UI is restored, and the
            // catch returns instead, so a failed Invoke ends the thread with only a console line.
            ReturnPoint:

            while (true)
            {
                try
                {
                    // After a stop signal, the controls are left as they are and no Invoke is
                    // made.
                    if (StopThreadFlag) { break; }

                    if (toolStrip2.InvokeRequired)
                    {
                        toolStrip2.Invoke((Action)delegate
                        {
                            tsbSearchAllDevices.Enabled = true;

                            tsbClearAllConfig.Enabled = true;
                            tsbImportToEeprom.Enabled = true;
                            tsbAddNewDevice.Enabled = true;
                        });
                    }

                    if (gbSearchingDevice.InvokeRequired)
                    {
                        gbSearchingDevice.Invoke((Action)delegate
                        {
                            gbSearchingDevice.Visible = false;
                        });
                    }

                    if (tvDevicesInEEPROM.InvokeRequired)
                    {
                        tvDevicesInEEPROM.Invoke((Action)delegate
                        {
                            tvDevicesInEEPROM.Enabled = true;
                        });
                    }
                }
                catch (Exception Ex)
                {
                    Console.WriteLine("Error ResetUI: " + Ex.Message);
                    return;
                }
                break;
            }
            Console.WriteLine("Search UI reset");

            return;
        }
        /// <summary>
        /// Expects entries for the same node ID to sit next to each other in DesMacID. A first pass
        /// makes one root for each run of equal IDs. A second pass walks the entries with
        /// CurrentRootIndex and adds each one as a child of its run's root. Example: IDs 3, 3, 5
        /// give roots Device3 and Device5, with two children under Device3 and one under Device5.
        /// Every root name carries (EPR=2500).
        /// </summary>
        private void SetSearchedResult(ushort TotalDevices, byte[] DesMacID, byte[] Type, ushort[] DeviceInputLen, ushort[] DeviceOutputLen)
        {
            ushort RootCount = 1;

            // Read before the empty check; the buffer has 350 entries, so index 0 exists even when
            // TotalDevices is 0.
            int CurrentRemoteIDNo = Convert.ToInt32(DesMacID[0]);
            int CurrentRootIndex = 0;

            // There is at most one root per entry, so TotalDevices slots are enough.
            byte[] RootIndex = new byte[TotalDevices];
            int RootIndexCounter = 0;

            try
            {
                // With no devices, only the count text is set, and the tree stays as the click
                // handler cleared it.
                if (TotalDevices == 0)
                {
                    if (tbSearchedDevices.InvokeRequired)
                    {
                        tbSearchedDevices.Invoke((Action)delegate
                        {
                            tbSearchedDevices.Text = "Searched Devices: No Device";
                        });
                    }
                    return;
                }

                RootIndex[RootIndexCounter++] = DesMacID[0];
                for (int DeviceCounter = 1; DeviceCounter < TotalDevices; DeviceCounter++)
                {
                    if (DesMacID[DeviceCounter] != DesMacID[DeviceCounter - 1])
                    {
                        RootIndex[RootIndexCounter++] = DesMacID[DeviceCounter];
                        RootCount++;
                    }
                }

                if (tbSearchedDevices.InvokeRequired)
                {
                    tbSearchedDevices.Invoke((Action)delegate
                    {
                        tbSearchedDevices.Text = "Searched Devices:" + RootCount.ToString();
                    });
                }

                for (int RootCounter = 0; RootCounter < RootCount; RootCounter++)
                {
                    string RootKey = "Device" + RootIndex[RootCounter].ToString();
                    string RootName = "Device" + RootIndex[RootCounter].ToString() + "(EPR=2500)";

                    if (tvSearchedDevices.InvokeRequired)
                    {
                        tvSearchedDevices.Invoke((Action)delegate
                        {
                            TreeNode TreeNodeTarget = new TreeNode();
                            TreeNodeTarget = tvSearchedDevices.Nodes.Add(RootKey, RootName, "CAN-8124.ico"); // Root节点
                        });
                    }
                }

                for (int DeviceCounter = 0; DeviceCounter < TotalDevices; DeviceCounter++)
                {
                    if (CurrentRemoteIDNo == DesMacID[DeviceCounter])
                    {
                        string ConnType = dataConverter.ConvertIOType2String(Type[DeviceCounter]);
                        string Str = String.Format("{0} (Input: {1} Output: {2})", ConnType, DeviceInputLen[DeviceCounter], DeviceOutputLen[DeviceCounter]);
                        string Pic = ConnType + ".ico";

                        if (tvSearchedDevices.InvokeRequired)
                        {
                            tvSearchedDevices.Invoke((Action)delegate
                            {
                                tvSearchedDevices.Nodes[CurrentRootIndex].Nodes.Add(null, Str, Pic, Pic);
                            });
                        }
                    }
                    else
                    {
                        // On a new ID, the next root is selected and DeviceCounter is stepped
                        // back. The loop's increment then lands on the same entry, which is added
                        // under the new root.
                        CurrentRootIndex++;
                        CurrentRemoteIDNo = DesMacID[DeviceCounter];
                        DeviceCounter--;
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("SetSearchedResult: " + Ex.Message);
                return;
            }
        }
        /// <summary>
        /// Reads the master's EEPROM scan list into 350-entry buffers and passes them to
        /// DisplayScanList. On an API error the message is shown, and the EEPROM tree stays empty
        /// because it was cleared first.
        /// </summary>
        private void GetScanList()
        {
            byte MasterNo = 0;

            UInt16 TotalDevices = 0;
            byte[] DesMACIDList = new byte[350];
            byte[] ConnectionTypeList = new byte[350];
            ushort[] InputDataLenList = new ushort[350];
            ushort[] OutputDataLenList = new ushort[350];
            ushort[] EPRList = new ushort[350];

            UInt32 IsError = 0;

            tvDevicesInEEPROM.Nodes.Clear();

            MasterNo = Convert.ToByte(cbxModulesNo.Text);

            IsError = dnmApi.DNMAPI_GetScanList(MasterNo, ref TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPRList);
            if (IsError != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(IsError), "Error GetScanList: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DisplayScanList(TotalDevices, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPRList);
        }
        /// <summary>
        /// Builds the EEPROM tree with one root per run of equal IDs, like SetSearchedResult. Here
        /// the root names carry an EPR value from EPRList, and each child finds its root by the key
        /// "Device" plus its ID rather than by position. It runs on the UI thread, so no Invoke is
        /// used.
        /// </summary>
        private void DisplayScanList(ushort TotalDevices, byte[] DesMACIDList, byte[] ConnectionTypeList, 
                                     ushort[] InputDataLenList, ushort[] OutputDataLenList, ushort[] EPRList)
        {
            int Master_Count = 1;

            // Sized for one root per entry, the largest count possible.
            byte[] MasterIndex = new byte[TotalDevices];
            ushort[] SlaveIndex = new ushort[TotalDevices];
            int NumberIndex = 0;

            try
            {
                if (TotalDevices == 0)
                {
                    tbDevicesInEEPROM.Text = "No Device in EEPROM";
                    return;
                }

                // The first entry opens the first root; each later entry opens a new one only when
                // its ID differs from the entry before it.
                MasterIndex[NumberIndex] = DesMACIDList[0];
                SlaveIndex[NumberIndex] = EPRList[1];
                NumberIndex++;

                for (int i = 1; i < TotalDevices; i++)
                {
                    if ((DesMACIDList[i]) != DesMACIDList[i - 1])
                    {
                        Master_Count++;

                        MasterIndex[NumberIndex] = DesMACIDList[i];
                        SlaveIndex[NumberIndex] = EPRList[i + 1];
                        NumberIndex++;
                    }
                }

                tbDevicesInEEPROM.Text = String.Format("{0} Devices in EEPROM", Master_Count.ToString());

                for (int i = 0; i < Master_Count; i++)
                {
                    string RootKey = "Device" + MasterIndex[i].ToString();
                    string RootName = "Device" + MasterIndex[i].ToString() + 
                                      String.Format("(EPR={0})", SlaveIndex[i]);

                    // The key, "Device" plus the ID, is what the child loop below uses to find
                    // this root.
                    tvDevicesInEEPROM.Nodes.Add(RootKey, RootName, "CAN-8124.ico"); // Root節點
                }

                // Each entry that is not Explicit is attached to the root of its own node ID, so
                // a node with only an Explicit entry, or with two IO entries, keeps them apart.
                // Example: 3 Explicit, 5 Explicit, 5 Strobe puts Strobe under Device5.
                for (int i = 0; i < TotalDevices; i++)
                {
                    string ConnType = dataConverter.ConvertIOType2String(ConnectionTypeList[i]);
                    if (ConnType == "Explicit")
                    {
                        // Entries converted to "Explicit" get no child node.
                        continue;
                    }

                    string Str = String.Format("{0} (Input: {1} Output: {2})", ConnType, InputDataLenList[i], OutputDataLenList[i]);
                    string Pic = ConnType + ".ico";

                    tvDevicesInEEPROM.Nodes["Device" + DesMACIDList[i].ToString()].Nodes.Add(null, Str, Pic, Pic);
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("SetSearchedResult: " + Ex.Message);
                return;
            }
        }

        /// <summary>
        /// Records the source tree by its Name in CurrentTreeView, then starts a Move drag that
        /// carries the dragged TreeNode.
        /// </summary>
        private void tvSearchedDevices_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeView tempTreeView = (TreeView)sender;
            CurrentTreeView = tempTreeView.Name;

            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }
        /// <summary>
        /// Accepts only a TreeNode that has a parent, that is, a connection entry. A root device
        /// node or any other data gets the no-drop effect.
        /// </summary>
        private void tvDevicesInEeprom_DragEnter(object sender, DragEventArgs e)
        { 
            // The node is looked up by its full type name; false turns off format conversion, so
            // only data stored in that exact format matches.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                TreeNode treeNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                if (treeNode.Parent == null)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }

                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
    }
}
