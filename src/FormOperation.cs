/*
 * Declares the state held by the FormOperation window. This includes the dnmApi and dataConverter
 * objects, lengths and counters in ushort, int and ulong fields, and stop and working flags for
 * the group EPC message, attribute graph, master and task helper features. It also holds the
 * toolbar, tab, tree, grid and button controls the window is built from. No constructor or method
 * appears among these declarations, so every field starts at its type's default value (zero,
 * false, or null for references). The exceptions are the two constants and
 * GroupEpcEditingAttrRowIndex, which is set to 0 explicitly. Because the class is partial, every
 * partial declaration of FormOperation shares these fields, and the declared Thread and two
 * BackgroundWorker fields can run work off the UI thread.
 */
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// A ushort holds 0 to 65535. Arithmetic on it is done in int, so a result stored back here
        /// needs an explicit cast, and under the default unchecked context (ushort)65536 becomes 0.
        /// </summary>
        private ushort MasterType;

        /// <summary>
        /// Public, so code outside the form can read or replace this value, and any replacement
        /// affects every later call the form makes through it.
        /// </summary>
        public DNMAPI dnmApi;
        /// <summary>
        /// Also public, so the form and outside code reach the same dataConverter through this
        /// field, and swapping it changes conversions for both.
        /// </summary>
        public DataConverter dataConverter;
        /// <summary>
        /// As a const uint, the value is copied into each place it is used and compares with other
        /// uint values without a cast. Changing it means recompiling every user.
        /// </summary>
        private const uint NoError = 0;

        // Treeview variable
        private string CurrentTreeView;

        /// <summary>
        /// Starts at 0 like every int field without an initializer. In the default unchecked
        /// context, adding 1 to 2147483647 wraps to -2147483648.
        /// </summary>
        private int XCount;

        // Remote IO Config
        private ushort RemoteIOTotalDevice;
        /// <summary>
        /// Public ushort, so other classes may set it. Any length stored here is limited to 65535,
        /// and casting a larger int keeps only the low 16 bits in unchecked code: 70000 becomes
        /// 4464.
        /// </summary>
        public ushort GetAttrDataLen;
        /// <summary>
        /// Same range and public access as GetAttrDataLen, but a separate field, so writing one
        /// length never changes the other.
        /// </summary>
        public ushort ExplicitMSGDataLen;

        // Group EPC Msg
        private volatile bool IsStopGroupEpcMsgPress;
        /// <summary>
        /// Volatile like IsStopGroupEpcMsgPress, so a value written on one thread is read fresh on
        /// another. Volatile does not make a check followed by a set atomic, so two threads that
        /// both read false can both proceed.
        /// </summary>
        private volatile bool IsGroupEpcMsgWorking;
        /// <summary>
        /// With no access modifier this field is private. The explicit 0 equals the default an int
        /// field gets anyway, and 0 is the index of a DataGridView's first row.
        /// </summary>
        int GroupEpcEditingAttrRowIndex = 0;

        // Attribute Graph
        private string CurrentXMLFileName;
        /// <summary>
        /// Volatile, so any loop polling this flag on another thread sees a true written from the
        /// UI thread instead of a cached false.
        /// </summary>
        private volatile bool StopGraphicRx;
        /// <summary>
        /// A ulong counts to 18446744073709551615 before an unchecked ++ wraps it to 0. C#
        /// guarantees atomic reads and writes only for types of 32 bits or less, so in a 32-bit
        /// process a reader on another thread can observe a partly written value.
        /// </summary>
        private ulong ReceiveDataCount;
        /// <summary>
        /// Starts false, the bool default, until something assigns it.
        /// </summary>
        private bool IsSaveLogEnabled;

        /// <summary>
        /// IsMasterActive, StopThreadFlag and StopGetSlaveStatusFlag are all volatile, so each read
        /// sees the latest write from any thread. All three start false.
        /// </summary>
        private volatile bool IsMasterActive;
        private volatile bool StopThreadFlag;
        private volatile bool StopGetSlaveStatusFlag;

        // Searched Device ContextMenu
        private ContextMenuStrip SearchedDeviceContextMenu;
        /// <summary>
        /// A ToolStripMenuItem appears in a ContextMenuStrip only after it is added to that strip's
        /// Items collection. Both fields start null until assigned.
        /// </summary>
        private ToolStripMenuItem EditEprValueMenuItem;

        //Task Helper
        private TaskMenu _TaskMenu;
        /// <summary>
        /// _TaskMenu and _EditTaskMenu share a type but are distinct fields, so changing what one
        /// holds leaves the other as it was.
        /// </summary>
        private TaskMenu _EditTaskMenu;
        /// <summary>
        /// Declared without an initializer, so it holds its type's default until assigned.
        /// </summary>
        private TaskRoutine _TaskRoutine;
        /// <summary>
        /// Starts false, so any reader before the first assignment sees false.
        /// </summary>
        private bool TaskStopWhenError;

        /// <summary>
        /// A Thread object can be started only once. Calling Start again after it has run throws
        /// ThreadStateException, so each new run needs a fresh Thread stored here.
        /// </summary>
        private System.Threading.Thread TaskThread;
        /// <summary>
        /// Unlike the graph and group EPC flags above, the task flags on these lines are plain
        /// fields without volatile. All start false.
        /// </summary>
        private bool IsTaskStopPressed;
        private bool IsTaskThreadWorking;
        private bool IsPauseTaskPressed;
        private bool IsDisableKeepAliveMsgCalled;
        /// <summary>
        /// One declaration creates two separate private int fields, both starting at 0.
        /// </summary>
        private int TaskErrorCount, TaskWarningCount;

        /********************** Form cannot be closed ***************************/
        const int CP_NOCLOSE_BUTTON = 0x200;

        // Designer controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// From here on the fields are WinForms controls. Each is a reference type and stays null
        /// until constructed and assigned, so using one before that throws NullReferenceException.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButtonBoard;
        private ToolStripMenuItem searchModuleToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButtonEdit;
        private ToolStripMenuItem changeMasterIDToolStripMenuItem;
        private ToolStripMenuItem changeBaudRateToolStripMenuItem;
        private ToolStripButton toolStripButtonAbout;
        private Label lbTotalMaster;
        private Label lbMasterNo;
        private TextBox tbTotalModules;
        private ComboBox cbxModulesNo;
        private Button pbActivateMaster;
        /// <summary>
        /// An ImageList supplies images by index or key to controls that point at it. Removing or
        /// reordering its images changes which picture an existing index selects.
        /// </summary>
        private ImageList imglistModuleStatus;
        private ToolStrip toolStrip2;
        private ToolStripButton tsbQuit;
        private ToolStripButton tsbResetFirmware;
        private ToolStripButton tsbSearchAllDevices;
        private ToolStripButton tsbAddNewDevice;
        private ToolStripButton tsbClearAllConfig;
        private ToolStripButton tsbDebugDevice;
        private ToolStripButton tsbStartAllDevices;
        private ToolStripButton tsbStopAllDevices;
        private ToolStripButton tsbExportFromEeprom;
        private ToolStripButton tsbImportToEeprom;
        private ToolStripButton tsbUpdateNewFirmware;
        private GroupBox groupBox1;
        private TextBox tbFirmwareVer;
        private Label label3;
        private GroupBox groupBox2;
        private TextBox tbMasterID;
        private Label label4;
        private GroupBox groupBox3;
        private TextBox tbBaudRate;
        private Label label5;
        private GroupBox groupBox4;
        private TextBox tbMasterStatus;
        private Label label6;
        /// <summary>
        /// A TabControl shows one TabPage at a time. Controls on the pages that are not shown still
        /// exist and keep their values.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tpRemoteDeviceConfig;
        private TabPage tpRemoteDeviceIOMonitor;
        private Label lbRemoveDevice;
        private TextBox tbDevicesInEEPROM;
        private TextBox tbSearchedDevices;
        private Panel panel2;
        private Panel panel1;
        /// <summary>
        /// A TreeView draws node images only from the ImageList assigned to its ImageList property.
        /// A node's ImageIndex picks a picture from that list.
        /// </summary>
        private TreeView tvDevicesInEEPROM;
        private TreeView tvSearchedDevices;
        private ImageList imageListTreeViewDisplay;
        private PictureBox picboxSearching;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread. It raises
        /// ProgressChanged and RunWorkerCompleted through the synchronization context of the thread
        /// that started it, and controls must not be touched from DoWork.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private GroupBox gbSearchingDevice;
        private Label label8;
        private Label lbResetFirmwareMSG;
        private TabControl tabControl2;
        private TabPage tpRemoteIO;
        private TabPage tpGetAttribute;
        private TabPage tpSetAttribute;
        private TabPage tpExplicitMSG;
        private Panel panelSlaveDevice;
        private DataGridView dgvRemoteSlaveInfo;
        private Panel panel3;
        private Button pbStopDevice;
        private Button pbStartDevice;
        private TextBox tbSlaveDeviceID;
        private Label label7;
        private TextBox tbSlaveStatus;
        private Label label9;
        private Button pbSend;
        private TextBox tbInputField;
        private Label label11;
        private TextBox tbOutputField;
        private Label label10;
        /// <summary>
        /// A second, independent BackgroundWorker. RunWorkerAsync throws InvalidOperationException
        /// while a worker is busy, so two workers let two jobs run at the same time.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private Label label12;
        private TextBox tbGetAttrAttributeID;
        private TextBox tbGetAttrInstanceID;
        private TextBox tbGetAttrClassID;
        private Label label15;
        private Label label14;
        private Label label13;
        private TextBox tbGetAttrData;
        /// <summary>
        /// Radio buttons that share a container such as a GroupBox act as one group while AutoCheck
        /// is on, so checking one unchecks the others.
        /// </summary>
        private GroupBox gbGetAttrFormat;
        private RadioButton rbGetAttrASCII;
        private RadioButton rbGetAttrDWORD;
        private RadioButton rbGetAttrByte;
        private RadioButton rbGetAttrWORD;
        private Button pbGetAttribute;
        private TextBox tbSetAttrInstanceID;
        private TextBox tbSetAttrClassID;
        private Label label18;
        private Label label17;
        private Label label16;
        private TextBox tbSetAttrAttributeID;
        private TextBox tbSetAttrData;
        private TextBox tbSetAttrResult;
        private Label label20;
        private Label label19;
        private Button pbSetAttribute;
        private Label label21;
        private Label label23;
        private Label label22;
        private TextBox tbSendEPCMSGInstanceID;
        private TextBox tbSendEPCMSGClassID;
        private TextBox tbSendEPCMSGServiceID;
        private Label label24;
        private TextBox tbSendEPCMSGData;
        private Label label25;
        private Label label27;
        private Button pbSendEPCMSG;
        private Label label26;
        private TextBox tbSendEPCMSGResponse;
        private GroupBox gbSendEPCMSGFormat;
        private RadioButton rbSendEPCMSGDWORD;
        private RadioButton rbSendEPCMSGWORD;
        private RadioButton rbSendEPCMSGByte;
        private RadioButton rbSendEPCMSGASCII;
        private TabPage tpGraphic;
        private ToolStrip toolStrip3;
        private ToolStripButton tsbOpenXMLFile;
        private Label label28;
        /// <summary>
        /// Each DataGridView keeps its own Rows collection, so clearing one grid does not change
        /// the rows of dgvRawData or dgvValue.
        /// </summary>
        private DataGridView dgvAttribute;
        private Label label29;
        private DataGridView dgvRawData;
        private DataGridView dgvValue;
        private Label label30;
        /// <summary>
        /// A DataGridViewCheckBoxColumn commits a click to the cell value only when the edit ends.
        /// Reading the value during CellContentClick can return the old state unless the edit is
        /// committed first.
        /// </summary>
        private DataGridViewCheckBoxColumn dgvAttributeCheckBox;
        /// <summary>
        /// Clicking a cell in a DataGridViewButtonColumn raises the grid's CellContentClick event,
        /// not a Button Click event.
        /// </summary>
        private DataGridViewButtonColumn dgvAttributeColor;
        private DataGridViewTextBoxColumn dgvAttributeID;
        private DataGridViewTextBoxColumn dgvAttributeName;
        private ToolStripButton tsbStopRx;
        private DataGridViewTextBoxColumn dgvAttributeStatus;
        private DataGridViewTextBoxColumn dgvRawDataTime;
        private DataGridViewTextBoxColumn dgvRawDataID;
        private DataGridViewTextBoxColumn dgvRawDataDLC;
        private DataGridViewTextBoxColumn dgvRawDataData;
        /// <summary>
        /// A FlowLayoutPanel places child controls one after another in its flow direction and
        /// wraps when WrapContents is true, so adding or removing a control moves the ones after
        /// it.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelRxGraph;
        /// <summary>
        /// A ToolStripDropDownButton opens its menu items on click and does no action of its own.
        /// </summary>
        private ToolStripDropDownButton tsdbStartRx;
        private ToolStripMenuItem tsbStartRx;
        private ToolStripMenuItem tsbStartRxAndSaveLog;
        private ToolStripDropDownButton tsdbChartType;
        private ToolStripMenuItem ChartLine;
        private ToolStripMenuItem ChartPoint;
        private ToolStripMenuItem ChartArea;
        private CheckBox checkBoxShowHighLight;
        private ToolStripDropDownButton tsdbChartShowFormat;
        private ToolStripMenuItem tsbChartShowWithSingle;
        private ToolStripMenuItem tsbChartShowWithDouble;
        private TextBox tbRxReceiveDataCount;
        private Panel panel9;
        private TextBox tbLogLastUpdateTime;
        private Label label33;
        /// <summary>
        /// A TableLayoutPanel holds one control per cell unless the control spans cells. Extra
        /// controls without a set position go to the next free cell.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelWholePage;
        private TableLayoutPanel tableLayoutPanelMasterStatus;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanelRemoteIO;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanelRemoteDevice;
        private TableLayoutPanel tableLayoutPanel6;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanelGetAttribute;
        private TableLayoutPanel tableLayoutPanelSetAttribute;
        private TableLayoutPanel tableLayoutPanel7;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private GroupBox groupBox8;
        private TableLayoutPanel tableLayoutPanelSendExplicitMSG;
        private TableLayoutPanel tableLayoutPanel8;
        private GroupBox groupBox14;
        private GroupBox groupBox13;
        private GroupBox groupBox12;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanelRemoteDeviceIORightPage;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanelChartAttributeRawData;
        private TableLayoutPanel tableLayoutPanelGraphic;
        private TableLayoutPanel tableLayoutPanelAttributeRawData;
        private TableLayoutPanel tableLayoutPanelRawData;
        private TableLayoutPanel tableLayoutPanelAttribute;
        private TableLayoutPanel tableLayoutPanelValue;
        private TableLayoutPanel tableLayoutPanelValueTop;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tableLayoutPanel16;
        private DataGridViewTextBoxColumn dgvDeviceName;
        private DataGridViewTextBoxColumn dgvIOType;
        private DataGridViewTextBoxColumn dgvInputLen;
        private DataGridViewTextBoxColumn dgvOutputLen;
        private TabPage tpBatchAccessObject;
        private DataGridView dgvGroupEpc;
        private ComboBox cbxGroupEpcSlaveID;
        private TextBox tbGroupEpcInstanceID;
        private TextBox tbGroupEpcClassID;
        private TextBox tbGroupEpcServiceID;
        private Label label32;
        private Label label31;
        private Label label2;
        private Label label1;
        private Label label34;
        private Button pbGroupDelete;
        private Button pbGroupAdd;
        private TextBox tbGroupEpcDataByte;
        private Button pbGroupMoveRowUp;
        private Button pbGroupImport;
        private Button pbGroupExport;
        private Button pbGroupMoveRowDown;
        private TableLayoutPanel tableLayoutPanel17;
        private GroupBox gbGroupEpcAttribute;
        private GroupBox groupBox21;
        private TableLayoutPanel tableLayoutPanel21;
        private Button pbGroupStop;
        private Button pbGroupStart;
        private GroupBox gbSendGroupEpcMsgFormat;
        private RadioButton rdbGroupDWORDFormat;
        private RadioButton rdbGroupWORDFormat;
        private RadioButton rdbGroupBYTEFormat;
        private RadioButton rdbGroupASCIIFormat;
        private TableLayoutPanel tableLayoutPanel18;
        private Button pbGroupEpcModify;
        private TextBox tbGroupEpcDescription;
        private Label label35;
        private DataGridViewTextBoxColumn dgvValueName;
        private DataGridViewTextBoxColumn dgvValueID;
        private DataGridViewTextBoxColumn dgvValueValue;
        private DataGridViewTextBoxColumn dgvValueRawData;
        private DataGridViewTextBoxColumn dgvValueUnit;
        /// <summary>
        /// A DataGridViewImageColumn shows a default image in cells whose value is null unless the
        /// column's DefaultCellStyle.NullValue is changed.
        /// </summary>
        private DataGridViewImageColumn dgvValueHighLight;
        private DataGridViewTextBoxColumn dgvValueMessage;
        /// <summary>
        /// TextBox.Text is always a string, so using it as a number needs parsing. int.Parse throws
        /// FormatException on empty or non-numeric text, while int.TryParse returns false.
        /// </summary>
        private TextBox tbGroupDelay;
        private Label lbGroupDelay;
        /// <summary>
        /// These columns belong to dgvGroupEpc. A DataGridViewColumn can be in only one grid's
        /// Columns collection, and adding it to a second grid throws InvalidOperationException.
        /// </summary>
        private DataGridViewTextBoxColumn dgvGroupEpcSlaveID;
        private DataGridViewTextBoxColumn dgvGroupEpcService;
        private DataGridViewTextBoxColumn dgvGroupEpcClass;
        private DataGridViewTextBoxColumn dgvGroupEpcInstance;
        private DataGridViewTextBoxColumn dgvGroupEpcDataByte;
        private DataGridViewTextBoxColumn dgvGroupDelay;
        private DataGridViewTextBoxColumn dgvGroupEpcDescription;
        private DataGridViewTextBoxColumn dgvGroupEpcResult;
        private TabPage tpAnalyze;
        private ToolStrip toolStrip_TaskHelper;
        private StatusStrip statusStrip_TaskHelper;
        private ToolStripButton tsbTaskHelperAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbTaskHelperDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbTaskHelperUpper;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbTaskHelperLower;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbTaskHelperPause;
        private ToolStripButton tsbTaskHelperStop;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbTaskHelperReset;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsbTaskHelperExportResult;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripDropDownButton toolStripDropDownButton_TaskData;
        private ToolStripMenuItem ToolStripMenuItem_TestDataImport;
        private ToolStripMenuItem ToolStripMenuItem_TestDataExport;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel_TaskErrorCount;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel_TaskStatus;
        private DataGridView dgvTask;
        /// <summary>
        /// A ToolStripSplitButton raises ButtonClick for its main face and DropDownItemClicked for
        /// its menu, so pressing the face and choosing ToolStripMenuItem_StopWhenError or
        /// ToolStripMenuItem_ContinueWhenError arrive as different events.
        /// </summary>
        private ToolStripSplitButton toolStripSplitButton_Start;
        private ToolStripMenuItem ToolStripMenuItem_StopWhenError;
        private ToolStripMenuItem ToolStripMenuItem_ContinueWhenError;
        /// <summary>
        /// A SplitContainer has exactly two panels, Panel1 and Panel2, separated by a movable
        /// splitter. splitContainer_TaskData is a separate instance with its own pair.
        /// </summary>
        private SplitContainer splitContainer_TaskAll;
        private SplitContainer splitContainer_TaskData;
        private DataGridView dgvTaskInfo;
        private ToolStripMenuItem ToolStripMenuItem_TestDataRestore;
        private DataGridView dgvTaskStatusMsg;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel_TaskWarningCount;
        private DataGridViewTextBoxColumn dgvColumn_TaskInfoItems;
        private DataGridViewTextBoxColumn dgvColumn_TaskInfoValue;
        private ToolStripButton tsbTaskHelperAddRoutine;
        private ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// Like dgvValueHighLight, this image column shows a default image for null cell values
        /// until a status image is assigned.
        /// </summary>
        private DataGridViewImageColumn dgvColumn_TaskStatusType;
        private DataGridViewTextBoxColumn dgvColumn_TaskStatusTime;
        private DataGridViewTextBoxColumn dgvColumn_TaskStatusMsg;
        private DataGridViewTextBoxColumn dgvColumn_TaskStatusCount;
        /// <summary>
        /// The columns from here to the end of the task list are separate objects. Each can sit in
        /// only one DataGridView's Columns collection at a time.
        /// </summary>
        private DataGridViewTextBoxColumn dgvColumnTaskIndex;
        private DataGridViewTextBoxColumn dgvColumnTask;
        private DataGridViewTextBoxColumn dgvColumnDescription;
        private DataGridViewTextBoxColumn dgvColumnResult;
        private DataGridViewTextBoxColumn dgvColumnTime;
        private DataGridViewTextBoxColumn dgvColumnDelayTime;
        private DataGridViewTextBoxColumn dgvColumnRoutine;
        private DataGridViewTextBoxColumn dgvColumnCurrentRoutine;
        private DataGridViewTextBoxColumn dgvColumnRoutineRowIndex;
        private DataGridViewTextBoxColumn dgvColumnOutputIOMACID;
        private DataGridViewTextBoxColumn dgvColumnOutputIOLength;
        private DataGridViewTextBoxColumn dgvColumnOutputIOConnectionType;
        private DataGridViewTextBoxColumn dgvColumnOutputIOMode;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeStaticValueData;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeIncreaseMin;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeIncreaseMax;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeIncreaseIncrement;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeIncreaseStartData;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeIncreaseNextData;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeBitIncreaseMin;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeBitIncreaseMax;
        private DataGridViewTextBoxColumn dgvColumnOutputIOModeBitIncreaseCurrentData;
        private DataGridViewTextBoxColumn dgvColumnInputIOMACID;
        private DataGridViewTextBoxColumn dgvColumnInputIOConnectionType;
        private DataGridViewTextBoxColumn dgvColumnInputIOParseInputDatatotype;
        private DataGridViewTextBoxColumn dgvColumnInputIOInputDataFormat;
        private DataGridViewTextBoxColumn dgvColumnInputIOInputDataStartByte;
        private DataGridViewTextBoxColumn dgvColumnInputIOInputDataStartBit;
        private DataGridViewTextBoxColumn dgvColumnInputIOInputDataParseRawData;
        private DataGridViewTextBoxColumn dgvColumnInputIOInputDataConvertedValue;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyMethod;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyValueMin;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyValueMax;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataMACID;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataConnectionType;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataParseDatatotype;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataDataFormat;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataStartByte;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataStartBit;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataParseRawData;
        private DataGridViewTextBoxColumn dgvColumnInputIOVerifyOutputDataConvertedValue;
        private DataGridViewTextBoxColumn dgvColumnExplicitMACID;
        private DataGridViewTextBoxColumn dgvColumnExplicitService;
        private DataGridViewTextBoxColumn dgvColumnExplicitClass;
        private DataGridViewTextBoxColumn dgvColumnExplicitInstance;
        private DataGridViewTextBoxColumn dgvColumnExplicitDataLength;
        private DataGridViewTextBoxColumn dgvColumnExplicitData;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyMethod;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyASCIIStartByte;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyASCIILength;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyASCII;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyOtherDataFormat;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyOtherStartByte;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyOtherStartBit;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyOtherRangeMin;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyOtherRangeMax;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyOtherParseRawData;
        private DataGridViewTextBoxColumn dgvColumnExplicitVerifyOtherConvertedValue;
        /// <summary>
        /// A Button raises Click only while it is both Enabled and Visible.
        /// </summary>
        private Button pbPauseIO;
        private Button pbResumeIO;
	}
}
