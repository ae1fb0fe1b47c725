namespace GarroLor
{
    public partial class FormOperation : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>  
        /// Required method for Designer support - do not modify  
        /// the contents of this method with the code editor.  
        /// </summary>  
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOperation));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButtonBoard = new System.Windows.Forms.ToolStripDropDownButton();
            this.searchModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButtonEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.changeMasterIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeBaudRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.lbTotalMaster = new System.Windows.Forms.Label();
            this.lbMasterNo = new System.Windows.Forms.Label();
            this.tbTotalModules = new System.Windows.Forms.TextBox();
            this.cbxModulesNo = new System.Windows.Forms.ComboBox();
            this.pbActivateMaster = new System.Windows.Forms.Button();
            this.imglistModuleStatus = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbQuit = new System.Windows.Forms.ToolStripButton();
            this.tsbResetFirmware = new System.Windows.Forms.ToolStripButton();
            this.tsbSearchAllDevices = new System.Windows.Forms.ToolStripButton();
            this.tsbDebugDevice = new System.Windows.Forms.ToolStripButton();
            this.tsbAddNewDevice = new System.Windows.Forms.ToolStripButton();
            this.tsbClearAllConfig = new System.Windows.Forms.ToolStripButton();
            this.tsbStartAllDevices = new System.Windows.Forms.ToolStripButton();
            this.tsbStopAllDevices = new System.Windows.Forms.ToolStripButton();
            this.tsbExportFromEeprom = new System.Windows.Forms.ToolStripButton();
            this.tsbImportToEeprom = new System.Windows.Forms.ToolStripButton();
            this.tsbUpdateNewFirmware = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbFirmwareVer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbMasterID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbBaudRate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbMasterStatus = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpRemoteDeviceConfig = new System.Windows.Forms.TabPage();
            this.lbResetFirmwareMSG = new System.Windows.Forms.Label();
            this.gbSearchingDevice = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.picboxSearching = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tbDevicesInEEPROM = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvDevicesInEEPROM = new System.Windows.Forms.TreeView();
            this.imageListTreeViewDisplay = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tbSearchedDevices = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvSearchedDevices = new System.Windows.Forms.TreeView();
            this.lbRemoveDevice = new System.Windows.Forms.Label();
            this.tpRemoteDeviceIOMonitor = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelRemoteDevice = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRemoteDeviceIORightPage = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.pbStartDevice = new System.Windows.Forms.Button();
            this.tbSlaveDeviceID = new System.Windows.Forms.TextBox();
            this.pbStopDevice = new System.Windows.Forms.Button();
            this.pbPauseIO = new System.Windows.Forms.Button();
            this.pbResumeIO = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tpRemoteIO = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelRemoteIO = new System.Windows.Forms.TableLayoutPanel();
            this.tbInputField = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dgvRemoteSlaveInfo = new System.Windows.Forms.DataGridView();
            this.dgvDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInputLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOutputLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.tbOutputField = new System.Windows.Forms.TextBox();
            this.pbSend = new System.Windows.Forms.Button();
            this.tpGetAttribute = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelGetAttribute = new System.Windows.Forms.TableLayoutPanel();
            this.tbGetAttrData = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbGetAttrAttributeID = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbGetAttrInstanceID = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbGetAttrClassID = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.gbGetAttrFormat = new System.Windows.Forms.GroupBox();
            this.rbGetAttrDWORD = new System.Windows.Forms.RadioButton();
            this.rbGetAttrASCII = new System.Windows.Forms.RadioButton();
            this.rbGetAttrWORD = new System.Windows.Forms.RadioButton();
            this.rbGetAttrByte = new System.Windows.Forms.RadioButton();
            this.pbGetAttribute = new System.Windows.Forms.Button();
            this.tpSetAttribute = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSetAttribute = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbSetAttrAttributeID = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbSetAttrInstanceID = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbSetAttrClassID = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.tbSetAttrData = new System.Windows.Forms.TextBox();
            this.pbSetAttribute = new System.Windows.Forms.Button();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tbSetAttrResult = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tpExplicitMSG = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSendExplicitMSG = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.tbSendEPCMSGData = new System.Windows.Forms.TextBox();
            this.pbSendEPCMSG = new System.Windows.Forms.Button();
            this.gbSendEPCMSGFormat = new System.Windows.Forms.GroupBox();
            this.rbSendEPCMSGDWORD = new System.Windows.Forms.RadioButton();
            this.rbSendEPCMSGWORD = new System.Windows.Forms.RadioButton();
            this.rbSendEPCMSGByte = new System.Windows.Forms.RadioButton();
            this.rbSendEPCMSGASCII = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbSendEPCMSGInstanceID = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbSendEPCMSGClassID = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbSendEPCMSGServiceID = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbSendEPCMSGResponse = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tbSlaveStatus = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panelSlaveDevice = new System.Windows.Forms.Panel();
            this.tpGraphic = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelGraphic = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelValue = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelValueTop = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tbLogLastUpdateTime = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.checkBoxShowHighLight = new System.Windows.Forms.CheckBox();
            this.dgvValue = new System.Windows.Forms.DataGridView();
            this.dgvValueName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValueValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValueRawData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValueUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValueHighLight = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvValueMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanelChartAttributeRawData = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelAttributeRawData = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRawData = new System.Windows.Forms.TableLayoutPanel();
            this.dgvRawData = new System.Windows.Forms.DataGridView();
            this.dgvRawDataTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRawDataID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRawDataDLC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRawDataData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tbRxReceiveDataCount = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tableLayoutPanelAttribute = new System.Windows.Forms.TableLayoutPanel();
            this.dgvAttribute = new System.Windows.Forms.DataGridView();
            this.dgvAttributeCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvAttributeColor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvAttributeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAttributeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAttributeStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label28 = new System.Windows.Forms.Label();
            this.flowLayoutPanelRxGraph = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbOpenXMLFile = new System.Windows.Forms.ToolStripButton();
            this.tsdbStartRx = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbStartRx = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbStartRxAndSaveLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbStopRx = new System.Windows.Forms.ToolStripButton();
            this.tsdbChartType = new System.Windows.Forms.ToolStripDropDownButton();
            this.ChartLine = new System.Windows.Forms.ToolStripMenuItem();
            this.ChartPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.ChartArea = new System.Windows.Forms.ToolStripMenuItem();
            this.tsdbChartShowFormat = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbChartShowWithSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbChartShowWithDouble = new System.Windows.Forms.ToolStripMenuItem();
            this.tpBatchAccessObject = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvGroupEpc = new System.Windows.Forms.DataGridView();
            this.dgvGroupEpcSlaveID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupEpcService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupEpcClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupEpcInstance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupEpcDataByte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupEpcDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGroupEpcResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.pbGroupExport = new System.Windows.Forms.Button();
            this.pbGroupDelete = new System.Windows.Forms.Button();
            this.pbGroupImport = new System.Windows.Forms.Button();
            this.pbGroupStop = new System.Windows.Forms.Button();
            this.pbGroupMoveRowDown = new System.Windows.Forms.Button();
            this.pbGroupStart = new System.Windows.Forms.Button();
            this.pbGroupMoveRowUp = new System.Windows.Forms.Button();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.gbSendGroupEpcMsgFormat = new System.Windows.Forms.GroupBox();
            this.rdbGroupDWORDFormat = new System.Windows.Forms.RadioButton();
            this.rdbGroupWORDFormat = new System.Windows.Forms.RadioButton();
            this.rdbGroupBYTEFormat = new System.Windows.Forms.RadioButton();
            this.rdbGroupASCIIFormat = new System.Windows.Forms.RadioButton();
            this.gbGroupEpcAttribute = new System.Windows.Forms.GroupBox();
            this.tbGroupDelay = new System.Windows.Forms.TextBox();
            this.lbGroupDelay = new System.Windows.Forms.Label();
            this.tbGroupEpcDescription = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pbGroupEpcModify = new System.Windows.Forms.Button();
            this.tbGroupEpcDataByte = new System.Windows.Forms.TextBox();
            this.pbGroupAdd = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.tbGroupEpcServiceID = new System.Windows.Forms.TextBox();
            this.tbGroupEpcClassID = new System.Windows.Forms.TextBox();
            this.cbxGroupEpcSlaveID = new System.Windows.Forms.ComboBox();
            this.tbGroupEpcInstanceID = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpAnalyze = new System.Windows.Forms.TabPage();
            this.splitContainer_TaskAll = new System.Windows.Forms.SplitContainer();
            this.splitContainer_TaskData = new System.Windows.Forms.SplitContainer();
            this.dgvTaskInfo = new System.Windows.Forms.DataGridView();
            this.dgvColumn_TaskInfoItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumn_TaskInfoValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTask = new System.Windows.Forms.DataGridView();
            this.dgvColumnTaskIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnDelayTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnRoutine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnCurrentRoutine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnRoutineRowIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOMACID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOConnectionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeStaticValueData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeIncreaseMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeIncreaseMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeIncreaseIncrement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeIncreaseStartData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeIncreaseNextData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeBitIncreaseMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeBitIncreaseMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnOutputIOModeBitIncreaseCurrentData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOMACID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOConnectionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOParseInputDatatotype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOInputDataFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOInputDataStartByte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOInputDataStartBit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOInputDataParseRawData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOInputDataConvertedValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyValueMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyValueMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataMACID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataConnectionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataParseDatatotype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataDataFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataStartByte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataStartBit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataParseRawData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnInputIOVerifyOutputDataConvertedValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitMACID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitInstance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitDataLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyASCIIStartByte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyASCIILength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyASCII = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyOtherDataFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyOtherStartByte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyOtherStartBit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyOtherRangeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyOtherRangeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyOtherParseRawData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumnExplicitVerifyOtherConvertedValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTaskStatusMsg = new System.Windows.Forms.DataGridView();
            this.dgvColumn_TaskStatusType = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvColumn_TaskStatusTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumn_TaskStatusMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumn_TaskStatusCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip_TaskHelper = new System.Windows.Forms.ToolStrip();
            this.tsbTaskHelperAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperUpper = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperLower = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperAddRoutine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton_Start = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolStripMenuItem_StopWhenError = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ContinueWhenError = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTaskHelperExportResult = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton_TaskData = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuItem_TestDataImport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TestDataExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_TestDataRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip_TaskHelper = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_TaskErrorCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_TaskWarningCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_TaskStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanelWholePage = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMasterStatus = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpRemoteDeviceConfig.SuspendLayout();
            this.gbSearchingDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSearching)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpRemoteDeviceIOMonitor.SuspendLayout();
            this.tableLayoutPanelRemoteDevice.SuspendLayout();
            this.tableLayoutPanelRemoteDeviceIORightPage.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tpRemoteIO.SuspendLayout();
            this.tableLayoutPanelRemoteIO.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemoteSlaveInfo)).BeginInit();
            this.tableLayoutPanel14.SuspendLayout();
            this.tpGetAttribute.SuspendLayout();
            this.tableLayoutPanelGetAttribute.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.gbGetAttrFormat.SuspendLayout();
            this.tpSetAttribute.SuspendLayout();
            this.tableLayoutPanelSetAttribute.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tpExplicitMSG.SuspendLayout();
            this.tableLayoutPanelSendExplicitMSG.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.gbSendEPCMSGFormat.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tpGraphic.SuspendLayout();
            this.tableLayoutPanelGraphic.SuspendLayout();
            this.tableLayoutPanelValue.SuspendLayout();
            this.tableLayoutPanelValueTop.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValue)).BeginInit();
            this.tableLayoutPanelChartAttributeRawData.SuspendLayout();
            this.tableLayoutPanelAttributeRawData.SuspendLayout();
            this.tableLayoutPanelRawData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRawData)).BeginInit();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanelAttribute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttribute)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.tpBatchAccessObject.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupEpc)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.gbSendGroupEpcMsgFormat.SuspendLayout();
            this.gbGroupEpcAttribute.SuspendLayout();
            this.tpAnalyze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_TaskAll)).BeginInit();
            this.splitContainer_TaskAll.Panel1.SuspendLayout();
            this.splitContainer_TaskAll.Panel2.SuspendLayout();
            this.splitContainer_TaskAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_TaskData)).BeginInit();
            this.splitContainer_TaskData.Panel1.SuspendLayout();
            this.splitContainer_TaskData.Panel2.SuspendLayout();
            this.splitContainer_TaskData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaskInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaskStatusMsg)).BeginInit();
            this.toolStrip_TaskHelper.SuspendLayout();
            this.statusStrip_TaskHelper.SuspendLayout();
            this.tableLayoutPanelWholePage.SuspendLayout();
            this.tableLayoutPanelMasterStatus.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonBoard,
            this.toolStripDropDownButtonEdit,
            this.toolStripButtonAbout});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            this.toolStrip1.Size = new System.Drawing.Size(1174, 22);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButtonBoard
            // 
            this.toolStripDropDownButtonBoard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonBoard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchModuleToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.toolStripDropDownButtonBoard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonBoard.Image")));
            this.toolStripDropDownButtonBoard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonBoard.Name = "toolStripDropDownButtonBoard";
            this.toolStripDropDownButtonBoard.Size = new System.Drawing.Size(54, 19);
            this.toolStripDropDownButtonBoard.Text = "Board";
            // 
            // searchModuleToolStripMenuItem
            // 
            this.searchModuleToolStripMenuItem.Image = global::GarroLor.Properties.Resources.Search;
            this.searchModuleToolStripMenuItem.Name = "searchModuleToolStripMenuItem";
            this.searchModuleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.searchModuleToolStripMenuItem.Text = "Search Module";
            this.searchModuleToolStripMenuItem.Click += new System.EventHandler(this.searchModuleToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::GarroLor.Properties.Resources.PowerOff__2_;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripDropDownButtonEdit
            // 
            this.toolStripDropDownButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeMasterIDToolStripMenuItem,
            this.changeBaudRateToolStripMenuItem});
            this.toolStripDropDownButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonEdit.Image")));
            this.toolStripDropDownButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonEdit.Name = "toolStripDropDownButtonEdit";
            this.toolStripDropDownButtonEdit.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripDropDownButtonEdit.Size = new System.Drawing.Size(52, 19);
            this.toolStripDropDownButtonEdit.Text = "Edit";
            // 
            // changeMasterIDToolStripMenuItem
            // 
            this.changeMasterIDToolStripMenuItem.Image = global::GarroLor.Properties.Resources.Setting;
            this.changeMasterIDToolStripMenuItem.Name = "changeMasterIDToolStripMenuItem";
            this.changeMasterIDToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.changeMasterIDToolStripMenuItem.Text = "Change Master ID";
            this.changeMasterIDToolStripMenuItem.Click += new System.EventHandler(this.changeMasterIDToolStripMenuItem_Click);
            // 
            // changeBaudRateToolStripMenuItem
            // 
            this.changeBaudRateToolStripMenuItem.Image = global::GarroLor.Properties.Resources.Setting;
            this.changeBaudRateToolStripMenuItem.Name = "changeBaudRateToolStripMenuItem";
            this.changeBaudRateToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.changeBaudRateToolStripMenuItem.Text = "Change BaudRate";
            this.changeBaudRateToolStripMenuItem.Click += new System.EventHandler(this.changeBaudRateToolStripMenuItem_Click);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAbout.Image")));
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripButtonAbout.Size = new System.Drawing.Size(56, 19);
            this.toolStripButtonAbout.Text = "About";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // lbTotalMaster
            // 
            this.lbTotalMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTotalMaster.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalMaster.Location = new System.Drawing.Point(3, 0);
            this.lbTotalMaster.Name = "lbTotalMaster";
            this.lbTotalMaster.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbTotalMaster.Size = new System.Drawing.Size(95, 36);
            this.lbTotalMaster.TabIndex = 1;
            this.lbTotalMaster.Text = "Total Modules";
            // 
            // lbMasterNo
            // 
            this.lbMasterNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMasterNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMasterNo.Location = new System.Drawing.Point(3, 36);
            this.lbMasterNo.Name = "lbMasterNo";
            this.lbMasterNo.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbMasterNo.Size = new System.Drawing.Size(95, 36);
            this.lbMasterNo.TabIndex = 2;
            this.lbMasterNo.Text = "Modules No.";
            // 
            // tbTotalModules
            // 
            this.tbTotalModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTotalModules.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotalModules.Location = new System.Drawing.Point(104, 3);
            this.tbTotalModules.Name = "tbTotalModules";
            this.tbTotalModules.ReadOnly = true;
            this.tbTotalModules.Size = new System.Drawing.Size(62, 23);
            this.tbTotalModules.TabIndex = 3;
            // 
            // cbxModulesNo
            // 
            this.cbxModulesNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxModulesNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxModulesNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxModulesNo.FormattingEnabled = true;
            this.cbxModulesNo.Location = new System.Drawing.Point(104, 39);
            this.cbxModulesNo.Name = "cbxModulesNo";
            this.cbxModulesNo.Size = new System.Drawing.Size(62, 23);
            this.cbxModulesNo.TabIndex = 4;
            // 
            // pbActivateMaster
            // 
            this.pbActivateMaster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbActivateMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbActivateMaster.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbActivateMaster.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbActivateMaster.ImageList = this.imglistModuleStatus;
            this.pbActivateMaster.Location = new System.Drawing.Point(178, 3);
            this.pbActivateMaster.Name = "pbActivateMaster";
            this.pbActivateMaster.Size = new System.Drawing.Size(110, 72);
            this.pbActivateMaster.TabIndex = 5;
            this.pbActivateMaster.Text = "Activate Module";
            this.pbActivateMaster.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pbActivateMaster.UseVisualStyleBackColor = true;
            this.pbActivateMaster.Click += new System.EventHandler(this.pbActivateMaster_Click);
            // 
            // imglistModuleStatus
            // 
            this.imglistModuleStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistModuleStatus.ImageStream")));
            this.imglistModuleStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistModuleStatus.Images.SetKeyName(0, "I-7565-DNM-NotActivate.png");
            this.imglistModuleStatus.Images.SetKeyName(1, "I-7565-DNM-Activate.png");
            this.imglistModuleStatus.Images.SetKeyName(2, "PISO-DNM100-Activate.png");
            this.imglistModuleStatus.Images.SetKeyName(3, "PISO-DNM100-NotActivate.png");
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbQuit,
            this.tsbResetFirmware,
            this.tsbSearchAllDevices,
            this.tsbDebugDevice,
            this.tsbAddNewDevice,
            this.tsbClearAllConfig,
            this.tsbStartAllDevices,
            this.tsbStopAllDevices,
            this.tsbExportFromEeprom,
            this.tsbImportToEeprom,
            this.tsbUpdateNewFirmware});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 22);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1174, 30);
            this.toolStrip2.TabIndex = 6;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbQuit
            // 
            this.tsbQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbQuit.Image = global::GarroLor.Properties.Resources.Quit;
            this.tsbQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQuit.Name = "tsbQuit";
            this.tsbQuit.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tsbQuit.Size = new System.Drawing.Size(38, 28);
            this.tsbQuit.Text = "tsbQuit";
            this.tsbQuit.ToolTipText = "Exit";
            this.tsbQuit.Click += new System.EventHandler(this.tsbQuit_Click);
            // 
            // tsbResetFirmware
            // 
            this.tsbResetFirmware.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbResetFirmware.Image = global::GarroLor.Properties.Resources.Reset;
            this.tsbResetFirmware.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResetFirmware.Name = "tsbResetFirmware";
            this.tsbResetFirmware.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbResetFirmware.Size = new System.Drawing.Size(48, 28);
            this.tsbResetFirmware.Text = "tsbResetFirmware";
            this.tsbResetFirmware.ToolTipText = "Reset firmware";
            this.tsbResetFirmware.Click += new System.EventHandler(this.tsbResetFirmware_Click);
            // 
            // tsbSearchAllDevices
            // 
            this.tsbSearchAllDevices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearchAllDevices.Image = global::GarroLor.Properties.Resources.SearchDevice;
            this.tsbSearchAllDevices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearchAllDevices.Name = "tsbSearchAllDevices";
            this.tsbSearchAllDevices.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbSearchAllDevices.Size = new System.Drawing.Size(48, 28);
            this.tsbSearchAllDevices.Text = "tsbSearchAllDevices";
            this.tsbSearchAllDevices.ToolTipText = "Search slave devices";
            this.tsbSearchAllDevices.Click += new System.EventHandler(this.tsbSearchAllDevices_Click);
            // 
            // tsbDebugDevice
            // 
            this.tsbDebugDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDebugDevice.Image = global::GarroLor.Properties.Resources.Test_Device;
            this.tsbDebugDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDebugDevice.Name = "tsbDebugDevice";
            this.tsbDebugDevice.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbDebugDevice.Size = new System.Drawing.Size(48, 28);
            this.tsbDebugDevice.Text = "tsbDebugDevice";
            this.tsbDebugDevice.ToolTipText = "Diagnosed specific device";
            this.tsbDebugDevice.Click += new System.EventHandler(this.tsbDebugDevice_Click);
            // 
            // tsbAddNewDevice
            // 
            this.tsbAddNewDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddNewDevice.Image = global::GarroLor.Properties.Resources.Add_New_Device;
            this.tsbAddNewDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddNewDevice.Name = "tsbAddNewDevice";
            this.tsbAddNewDevice.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbAddNewDevice.Size = new System.Drawing.Size(48, 28);
            this.tsbAddNewDevice.Text = "tsbAddNewDevice";
            this.tsbAddNewDevice.ToolTipText = "Add new device by user defined";
            this.tsbAddNewDevice.Click += new System.EventHandler(this.tsbAddNewDevice_Click);
            // 
            // tsbClearAllConfig
            // 
            this.tsbClearAllConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearAllConfig.Image = global::GarroLor.Properties.Resources.clear;
            this.tsbClearAllConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearAllConfig.Name = "tsbClearAllConfig";
            this.tsbClearAllConfig.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbClearAllConfig.Size = new System.Drawing.Size(48, 28);
            this.tsbClearAllConfig.Text = "tsbClearAllConfig";
            this.tsbClearAllConfig.ToolTipText = "Clear all config";
            this.tsbClearAllConfig.Click += new System.EventHandler(this.tsbClearAllConfig_Click);
            // 
            // tsbStartAllDevices
            // 
            this.tsbStartAllDevices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStartAllDevices.Image = global::GarroLor.Properties.Resources.Start;
            this.tsbStartAllDevices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStartAllDevices.Name = "tsbStartAllDevices";
            this.tsbStartAllDevices.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbStartAllDevices.Size = new System.Drawing.Size(48, 28);
            this.tsbStartAllDevices.Text = "tsbStartAllDevices";
            this.tsbStartAllDevices.ToolTipText = "Start all devices";
            this.tsbStartAllDevices.Click += new System.EventHandler(this.tsbStartAllDevices_Click);
            // 
            // tsbStopAllDevices
            // 
            this.tsbStopAllDevices.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStopAllDevices.Image = global::GarroLor.Properties.Resources.Stop;
            this.tsbStopAllDevices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStopAllDevices.Name = "tsbStopAllDevices";
            this.tsbStopAllDevices.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbStopAllDevices.Size = new System.Drawing.Size(48, 28);
            this.tsbStopAllDevices.Text = "tsbStopAllDevices";
            this.tsbStopAllDevices.ToolTipText = "Stop all devices";
            this.tsbStopAllDevices.Click += new System.EventHandler(this.tsbStopAllDevices_Click);
            // 
            // tsbExportFromEeprom
            // 
            this.tsbExportFromEeprom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExportFromEeprom.Image = global::GarroLor.Properties.Resources.Export_From_EEPROM;
            this.tsbExportFromEeprom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportFromEeprom.Name = "tsbExportFromEeprom";
            this.tsbExportFromEeprom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbExportFromEeprom.Size = new System.Drawing.Size(48, 28);
            this.tsbExportFromEeprom.Text = "tsbExportFromEeprom";
            this.tsbExportFromEeprom.ToolTipText = "Export from EEPROM";
            this.tsbExportFromEeprom.Click += new System.EventHandler(this.tsbExportFromEeprom_Click);
            // 
            // tsbImportToEeprom
            // 
            this.tsbImportToEeprom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbImportToEeprom.Image = global::GarroLor.Properties.Resources.Import_Into_EEPROM;
            this.tsbImportToEeprom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportToEeprom.Name = "tsbImportToEeprom";
            this.tsbImportToEeprom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbImportToEeprom.Size = new System.Drawing.Size(48, 28);
            this.tsbImportToEeprom.Text = "tsbImportToEeprom";
            this.tsbImportToEeprom.ToolTipText = "Import to EEPROM";
            this.tsbImportToEeprom.Click += new System.EventHandler(this.tsbImportToEeprom_Click);
            // 
            // tsbUpdateNewFirmware
            // 
            this.tsbUpdateNewFirmware.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUpdateNewFirmware.Image = global::GarroLor.Properties.Resources.Update_New_Firmware;
            this.tsbUpdateNewFirmware.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpdateNewFirmware.Name = "tsbUpdateNewFirmware";
            this.tsbUpdateNewFirmware.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsbUpdateNewFirmware.Size = new System.Drawing.Size(48, 28);
            this.tsbUpdateNewFirmware.Text = "tsbUpdateNewFirmware";
            this.tsbUpdateNewFirmware.ToolTipText = "Update new firmware";
            this.tsbUpdateNewFirmware.Click += new System.EventHandler(this.tsbUpdateNewFirmware_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbFirmwareVer);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 66);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // tbFirmwareVer
            // 
            this.tbFirmwareVer.BackColor = System.Drawing.Color.Red;
            this.tbFirmwareVer.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFirmwareVer.Location = new System.Drawing.Point(100, 17);
            this.tbFirmwareVer.Name = "tbFirmwareVer";
            this.tbFirmwareVer.ReadOnly = true;
            this.tbFirmwareVer.Size = new System.Drawing.Size(85, 23);
            this.tbFirmwareVer.TabIndex = 1;
            this.tbFirmwareVer.Text = "xxxx";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Firmware Ver";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbMasterID);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(220, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(211, 66);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // tbMasterID
            // 
            this.tbMasterID.BackColor = System.Drawing.Color.Red;
            this.tbMasterID.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMasterID.Location = new System.Drawing.Point(84, 17);
            this.tbMasterID.Name = "tbMasterID";
            this.tbMasterID.ReadOnly = true;
            this.tbMasterID.Size = new System.Drawing.Size(99, 23);
            this.tbMasterID.TabIndex = 1;
            this.tbMasterID.Text = "xxxx";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Master ID";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbBaudRate);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(437, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(211, 66);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            // 
            // tbBaudRate
            // 
            this.tbBaudRate.BackColor = System.Drawing.Color.Red;
            this.tbBaudRate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBaudRate.Location = new System.Drawing.Point(81, 17);
            this.tbBaudRate.Name = "tbBaudRate";
            this.tbBaudRate.ReadOnly = true;
            this.tbBaudRate.Size = new System.Drawing.Size(109, 23);
            this.tbBaudRate.TabIndex = 1;
            this.tbBaudRate.Text = "xxxx";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Baud Rate";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbMasterStatus);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(654, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(214, 66);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            // 
            // tbMasterStatus
            // 
            this.tbMasterStatus.BackColor = System.Drawing.Color.Red;
            this.tbMasterStatus.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMasterStatus.Location = new System.Drawing.Point(103, 17);
            this.tbMasterStatus.Name = "tbMasterStatus";
            this.tbMasterStatus.ReadOnly = true;
            this.tbMasterStatus.Size = new System.Drawing.Size(96, 23);
            this.tbMasterStatus.TabIndex = 1;
            this.tbMasterStatus.Text = "xxxx";
            this.tbMasterStatus.MouseHover += new System.EventHandler(this.tbMasterStatus_MouseHover);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "Master Status";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRemoteDeviceConfig);
            this.tabControl1.Controls.Add(this.tpRemoteDeviceIOMonitor);
            this.tabControl1.Controls.Add(this.tpGraphic);
            this.tabControl1.Controls.Add(this.tpBatchAccessObject);
            this.tabControl1.Controls.Add(this.tpAnalyze);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 87);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1168, 751);
            this.tabControl1.TabIndex = 13;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tpRemoteDeviceConfig
            // 
            this.tpRemoteDeviceConfig.Controls.Add(this.lbResetFirmwareMSG);
            this.tpRemoteDeviceConfig.Controls.Add(this.gbSearchingDevice);
            this.tpRemoteDeviceConfig.Controls.Add(this.tableLayoutPanel5);
            this.tpRemoteDeviceConfig.Controls.Add(this.tableLayoutPanel2);
            this.tpRemoteDeviceConfig.Controls.Add(this.lbRemoveDevice);
            this.tpRemoteDeviceConfig.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpRemoteDeviceConfig.Location = new System.Drawing.Point(4, 24);
            this.tpRemoteDeviceConfig.Name = "tpRemoteDeviceConfig";
            this.tpRemoteDeviceConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemoteDeviceConfig.Size = new System.Drawing.Size(1160, 723);
            this.tpRemoteDeviceConfig.TabIndex = 0;
            this.tpRemoteDeviceConfig.Text = "Remote Device Configuration";
            this.tpRemoteDeviceConfig.UseVisualStyleBackColor = true;
            // 
            // lbResetFirmwareMSG
            // 
            this.lbResetFirmwareMSG.BackColor = System.Drawing.Color.Tomato;
            this.lbResetFirmwareMSG.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResetFirmwareMSG.Location = new System.Drawing.Point(372, 43);
            this.lbResetFirmwareMSG.Name = "lbResetFirmwareMSG";
            this.lbResetFirmwareMSG.Size = new System.Drawing.Size(412, 138);
            this.lbResetFirmwareMSG.TabIndex = 5;
            this.lbResetFirmwareMSG.Text = "Firmware Updating.\r\n It will be finished in few second";
            this.lbResetFirmwareMSG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbResetFirmwareMSG.Visible = false;
            // 
            // gbSearchingDevice
            // 
            this.gbSearchingDevice.BackColor = System.Drawing.Color.MistyRose;
            this.gbSearchingDevice.Controls.Add(this.label8);
            this.gbSearchingDevice.Controls.Add(this.picboxSearching);
            this.gbSearchingDevice.Location = new System.Drawing.Point(400, 184);
            this.gbSearchingDevice.Name = "gbSearchingDevice";
            this.gbSearchingDevice.Size = new System.Drawing.Size(343, 285);
            this.gbSearchingDevice.TabIndex = 3;
            this.gbSearchingDevice.TabStop = false;
            this.gbSearchingDevice.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(97, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 26);
            this.label8.TabIndex = 6;
            this.label8.Text = "Searching Device";
            // 
            // picboxSearching
            // 
            this.picboxSearching.ErrorImage = null;
            this.picboxSearching.Image = global::GarroLor.Properties.Resources.search_unscreen;
            this.picboxSearching.InitialImage = null;
            this.picboxSearching.Location = new System.Drawing.Point(35, 55);
            this.picboxSearching.Name = "picboxSearching";
            this.picboxSearching.Size = new System.Drawing.Size(281, 209);
            this.picboxSearching.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picboxSearching.TabIndex = 5;
            this.picboxSearching.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.tbDevicesInEEPROM, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(690, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            InitializeIOMonitorComponents();
            InitializeGraphicComponents();
            InitializeBatchAccessComponents();
            InitializeTaskHelperComponents();
        }

        #endregion  
    }
}
