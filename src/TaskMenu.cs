/*
 * Collects the settings for one test task of three kinds: setting I/O output, analyzing I/O input,
 * or an explicit request. It checks them, copies them into public members and raises
 * TaskConfirmed. The constructor fills every combo box and picks defaults, and those picks fire
 * the handlers that switch the header-less tab pages. A caller can load earlier values into the
 * public members and call SetTaskValue, which turns the form into an edit view. pbTaskMenuOK_Click
 * reads back only the selected task type, and most choices are stored as combo indexes, so item
 * order and stored values must stay in step. Closing only hides the form unless it is shown
 * modally.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace GarroLor
{
    public partial class TaskMenu : Form
    {
        #region Public Variable

        /// <summary>
        /// Index of the task kind: 0 Set IO Output, 1 Analyze IO Input, 2 Explicit. This is the
        /// order of both cbxTaskType's items and tabControl_TaskMenu's pages.
        /// </summary>
        public int TaskType { get; set; }
        /// <summary>
        /// Taken as typed from tbTaskDescription. It is not checked, so an empty text is accepted.
        /// </summary>
        public string TaskDescription = "";
        /// <summary>
        /// Delay in milliseconds, always 0 or more after a confirm. A delay text that is not a
        /// number, or is negative, is stored as 0.
        /// </summary>
        public int taskDelayMs { get; set; }

        public Byte OutputMACID { get; set; }
        /// <summary>
        /// Index into the connection list Explicit, Poll, Bit-Strobe, COS, Cyclic.
        /// IOConnectionType_SelectedIndexChanged moves a selection of 0 back to 1, so confirmed
        /// values are 1 to 4.
        /// </summary>
        public Byte OutputConnectionType { get; set; }
        public int OutputDataLength { get; set; }
        /// <summary>
        /// 0 Static, 1 Increase, 2 Bit-Increase. This matches the items of
        /// cbxOutputTransmissionMethod and the pages of tabControl_OutputMode, and
        /// cbxOutputMode_SelectedIndexChanged also writes it.
        /// </summary>
        public int OutputMode { get; set; }
        /// <summary>
        /// Kept as the text typed, "0x" prefix included, for example "0x010A". It is only checked
        /// against the hex pattern and is not converted to a number here.
        /// </summary>
        public string OutputData_Static = "";
        /// <summary>
        /// The four Increase values come from "0x"-prefixed hex text via TryParseHexInput.
        /// SetTaskValue writes them back in the same form, so they round-trip.
        /// </summary>
        public UInt64 OutputData_Increase_Min { get; set; }
        public UInt64 OutputData_Increase_Max { get; set; }
        public UInt64 OutputData_Increase_Increment { get; set; }
        public UInt64 OutputData_Increase_StartData { get; set; }
        public UInt64 OutputData_Increase_NextData { get; set; }
        /// <summary>
        /// Parsed from decimal text as int, so the stored values fit in int even though the members
        /// are Int64. After a confirm Min is at least 0 and Max is at least Min.
        /// </summary>
        public Int64 OutputData_BitIncrease_Min { get; set; }
        public Int64 OutputData_BitIncrease_Max { get; set; }

        public Byte IOInputMACID { get; set; }
        public Byte IOInputConnectionType { get; set; }
        /// <summary>
        /// Index into Bool, SByte, Byte, Int16, UInt16, Int32, UInt32, Float. The start-bit box is
        /// enabled only for index 0, Bool.
        /// </summary>
        public int ParseIOInputData2Type { get; set; }
        /// <summary>
        /// 0 Little-Endian, 1 Big-Endian.
        /// </summary>
        public int IOInputDataFormat { get; set; }
        public int IOInputDataStartByte { get; set; }
        public int IOInputDataStartBit { get; set; }

        /// <summary>
        /// 0 compares the input with a numeric range, 1 compares it with another device's output
        /// data. Same order as the pages of tabControl_IOInputVerifyMethod.
        /// </summary>
        public int InputIODataVerifyMethod { get; set; }

        /// <summary>
        /// Parsed with double.TryParse, so integers, decimals and signed values such as "+4" or
        /// "-5" are accepted.
        /// </summary>
        public double VerifyIOInput_IOValue_Min { get; set; }
        public double VerifyIOInput_IOValue_Max { get; set; }
        public Byte VerifyIOInput_IOOutputMACID { get; set; }
        public Byte VerifyIOInput_IOOutputConnectionType { get; set; }
        /// <summary>
        /// Type and format of the target output are not chosen on their own. Their disabled combos
        /// copy the input type and format through the handlers.
        /// </summary>
        public int VerifyIOInput_ParseIOOutputData2Type { get; set; }
        public int VerifyIOInput_IOOutputDataFormat { get; set; }
        public int VerifyIOInput_IOOutputDataStartByte { get; set; }
        public int VerifyIOInput_IOOutputDataStartBit { get; set; }

        public Byte ExplicitMACID { get; set; }
        /// <summary>
        /// Service must fit one byte and Class and Instance must fit 16 bits. All three are entered
        /// as "0x" hex.
        /// </summary>
        public Byte ExplicitServiceID { get; set; }
        public UInt16 ExplicitClassID { get; set; }
        public UInt16 ExplicitInstanceID { get; set; }
        /// <summary>
        /// Trimmed request data in "0x" hex form. It may be "" or just "0x", because the data
        /// pattern allows zero digits.
        /// </summary>
        public string ExplicitData = "";
        public UInt16 ExplicitDataLen { get; set; }
        /// <summary>
        /// 0 Not Verify, 1 ASCII, 2 to 9 the types Bool through Float. This list is the data-type
        /// list shifted by two, so Bool is 2 here but 0 in ParseIOInputData2Type.
        /// </summary>
        public int ExplicitVerifyMethod { get; set; }
        /// <summary>
        /// Expected text for ASCII verification, stored trimmed. An empty text is accepted.
        /// </summary>
        public string ExplicitVerifyASCII = "";
        public int ExplicitVerifyASCIIStartByte { get; set; }
        public int ExplicitVerifyASCIIStringLength { get; set; }
        /// <summary>
        /// 0 Little-Endian, 1 Big-Endian. It is only read back for verify methods 2 to 9.
        /// </summary>
        public int ExplicitVerifyOtherDataFormat { get; set; }
        public int ExplicitVerifyOtherStartByte { get; set; }
        public int ExplicitVerifyOtherStartBit { get; set; }
        public double ExplicitVerifyOther_Min { get; set; }
        public double ExplicitVerifyOther_Max { get; set; }

        /// <summary>
        /// Raised only after the selected task type passes its checks. It carries EventArgs.Empty,
        /// so the values reach listeners only through this form's public members.
        /// </summary>
        public event EventHandler TaskConfirmed;
        #endregion Public Variable

        #region Initializer
        public TaskMenu()
        {
            // Creates every control and wires the designer's event handlers. All steps below use
            // those controls and so must come after it.
            InitializeComponent();

            // The tab pages of all four tab controls are then changed only by code, from the
            // SelectedIndexChanged handlers of the matching combo boxes.
            this.tabControl_TaskMenu.ItemSize = new System.Drawing.Size(0, 1);//Header height 0, make it invisible.
            this.tabControl_OutputMode.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl_IOInputVerifyMethod.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl_Explicit.ItemSize = new System.Drawing.Size(0, 1);

            // Initialize MAC ID list for switching
            for(byte i = 0; i < 64; i++)
            {
                // Adds MAC IDs 0 to 63 as text, so each item's index equals its ID. SetTaskValue
                // relies on this when it sets SelectedIndex to a stored ID, and the Verify methods
                // parse the text back with Convert.ToByte.
                this.cbxTaskOutputMACID.Items.Add(i.ToString());
                this.cbxIOInputMACID.Items.Add(i.ToString());
                this.cbxVerifyOutputDataMACID.Items.Add(i.ToString());
                this.cbxExplicitMACID.Items.Add(i.ToString());
            }
            this.cbxTaskOutputMACID.SelectedIndex = 0;
            this.cbxIOInputMACID.SelectedIndex = 0;
            this.cbxVerifyOutputDataMACID.SelectedIndex = 0;
            this.cbxExplicitMACID.SelectedIndex = 0;

            #region I/O Device Info MACID
            // Task Output MACID
                this.cbxTaskOutputConnectionType.Items.Add("Explicit");
                this.cbxTaskOutputConnectionType.Items.Add("Poll");
                this.cbxTaskOutputConnectionType.Items.Add("Bit-Strobe");
                this.cbxTaskOutputConnectionType.Items.Add("COS");
                this.cbxTaskOutputConnectionType.Items.Add("Cyclic");
                // Setting Poll fires IOConnectionType_SelectedIndexChanged. At this point the
                // other two connection combos have no items and report SelectedIndex -1, not 0, so
                // none of them is reset.
                this.cbxTaskOutputConnectionType.SelectedIndex = 1;

            // IOInput MACID
                this.cbxIOInputConnectionType.Items.Add("Explicit");
                this.cbxIOInputConnectionType.Items.Add("Poll");
                this.cbxIOInputConnectionType.Items.Add("Bit-Strobe");
                this.cbxIOInputConnectionType.Items.Add("COS");
                this.cbxIOInputConnectionType.Items.Add("Cyclic");
                this.cbxIOInputConnectionType.SelectedIndex = 1;

            //verify target IO output message MACID
                this.cbxVerifyOutputDataConnectionType.Items.Add("Explicit");
                this.cbxVerifyOutputDataConnectionType.Items.Add("Poll");
                this.cbxVerifyOutputDataConnectionType.Items.Add("Bit-Strobe");
                this.cbxVerifyOutputDataConnectionType.Items.Add("COS");
                this.cbxVerifyOutputDataConnectionType.Items.Add("Cyclic");
                this.cbxVerifyOutputDataConnectionType.SelectedIndex = 1;
            #endregion I/O Device Info MACID

            // The designer already subscribed this handler. Removing it here and adding it back
            // leaves exactly one subscription, and the SelectedIndex = 0 that follows fires it
            // once to show the first tab page.
            this.cbxTaskType.SelectedIndexChanged -= cbxTaskType_SelectedIndexChanged;

            this.cbxTaskType.Items.Add("Set IO Output");
            this.cbxTaskType.Items.Add("Analyze IO Input");
            this.cbxTaskType.Items.Add("Explicit");
            this.cbxTaskType.SelectedIndexChanged += cbxTaskType_SelectedIndexChanged;
            //default index
            this.cbxTaskType.SelectedIndex = 0;
            

            //Output Mode variable switch 
            this.cbxOutputTransmissionMethod.SelectedIndexChanged -= cbxOutputMode_SelectedIndexChanged;
            this.cbxOutputTransmissionMethod.Items.Add("Static");
            this.cbxOutputTransmissionMethod.Items.Add("Increase");
            this.cbxOutputTransmissionMethod.Items.Add("Bit-Increase");
            this.cbxOutputTransmissionMethod.SelectedIndexChanged += cbxOutputMode_SelectedIndexChanged;
            // Fires cbxOutputMode_SelectedIndexChanged, which sets OutputMode to 0 and shows the
            // Static page.
            this.cbxOutputTransmissionMethod.SelectedIndex = 0;

            // To Verify Output Data Parse 2 Type
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("Bool");
            // This combo must be filled before cbxIOInputData2Type.SelectedIndex is set below.
            // That handler copies the index into this combo, and selecting an index in an empty
            // combo would throw ArgumentOutOfRangeException.
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("SByte");
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("Byte");
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("Int16");
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("UInt16");
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("Int32");
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("UInt32");
            this.cbxVerifyOutputData_ParseData2Type.Items.Add("Float");


            this.cbxIOInputData2Type.SelectedIndexChanged -= cbxIOInputData2Type_SelectedIndexChanged;
                this.cbxIOInputData2Type.Items.Add("Bool");
                this.cbxIOInputData2Type.Items.Add("SByte");
                this.cbxIOInputData2Type.Items.Add("Byte");
                this.cbxIOInputData2Type.Items.Add("Int16");
                this.cbxIOInputData2Type.Items.Add("UInt16");
                this.cbxIOInputData2Type.Items.Add("Int32");
                this.cbxIOInputData2Type.Items.Add("UInt32");
                this.cbxIOInputData2Type.Items.Add("Float");
            this.cbxIOInputData2Type.SelectedIndexChanged += cbxIOInputData2Type_SelectedIndexChanged;
            // Fires cbxIOInputData2Type_SelectedIndexChanged. Bool is copied into the target-type
            // combo and both start-bit boxes are enabled.
            this.cbxIOInputData2Type.SelectedIndex = 0;
            

            // To Verify Target Output Data Format
            this.cbxVerifyOutputData_Format.Items.Add("Little-Endian");
            // Filled before cbxIOInputDataFormat's handler runs at its default selection, for the
            // same reason as the target-type combo.
            this.cbxVerifyOutputData_Format.Items.Add("Big-Endian");
            this.cbxVerifyOutputData_Format.SelectedIndex = 0;

            // Input Data Format

            this.cbxIOInputDataFormat.SelectedIndexChanged -= cbxIOInputDataFormat_SelectedIndexChanged;
                this.cbxIOInputDataFormat.Items.Add("Little-Endian");
                this.cbxIOInputDataFormat.Items.Add("Big-Endian");
            this.cbxIOInputDataFormat.SelectedIndexChanged += cbxIOInputDataFormat_SelectedIndexChanged;   
            this.cbxIOInputDataFormat.SelectedIndex = 0;    


            //Verify Input IO Data Method
            this.cbxIOInputVerifyMethod.SelectedIndexChanged -= cbxIOInputVerifyMethod_SelectedIndexChanged;
            this.cbxIOInputVerifyMethod.Items.Add("Value");
            this.cbxIOInputVerifyMethod.Items.Add("I/O Output Data");
            this.cbxIOInputVerifyMethod.SelectedIndexChanged += cbxIOInputVerifyMethod_SelectedIndexChanged;

            // Fires cbxIOInputVerifyMethod_SelectedIndexChanged, which shows the Value page.
            this.cbxIOInputVerifyMethod.SelectedIndex = 0;

            // Explicit
            this.cbxExplicitVerifyMethod.SelectedIndexChanged -= cbxExplicitVerifyMethod_SelectedIndexChanged;
            this.cbxExplicitVerifyMethod.Items.Add("Not Verify");
            this.cbxExplicitVerifyMethod.Items.Add("ASCII");
            this.cbxExplicitVerifyMethod.Items.Add("Bool");
            this.cbxExplicitVerifyMethod.Items.Add("SByte");
            this.cbxExplicitVerifyMethod.Items.Add("Byte");
            this.cbxExplicitVerifyMethod.Items.Add("Int16");
            this.cbxExplicitVerifyMethod.Items.Add("UInt16");
            this.cbxExplicitVerifyMethod.Items.Add("Int32");
            this.cbxExplicitVerifyMethod.Items.Add("UInt32");
            this.cbxExplicitVerifyMethod.Items.Add("Float");
            this.cbxExplicitVerifyMethod.SelectedIndexChanged += cbxExplicitVerifyMethod_SelectedIndexChanged;
            // Fires cbxExplicitVerifyMethod_SelectedIndexChanged. Not Verify hides the whole
            // verify tab control.
            this.cbxExplicitVerifyMethod.SelectedIndex = 0;

            this.cbxExplicitVerifyOtherDataFormat.Items.Add("Little-Endian");
            this.cbxExplicitVerifyOtherDataFormat.Items.Add("Big-Endian");
            this.cbxExplicitVerifyOtherDataFormat.SelectedIndex = 0;

            // Subscribed last, so closing during construction is not intercepted.
            this.FormClosing += TaskMenu_FormClosing; // Subscribe the event
        }
        #endregion Initializer

        #region Interaction Event

        /// <summary>
        /// Closing the modeless Add menu is turned into Hide. The same form instance, with its
        /// controls and public values, can then be shown again for the next step. The modal edit
        /// menu really closes, so that ShowDialog ends and its owner is usable again.
        /// </summary>
        private void TaskMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Modal)
                return;

            // Cancel the actual closing
            e.Cancel = true;

            // Just hide the window instead
            this.Hide();
        }

        /// <summary>
        /// Loads the public members into the controls and switches the form to its edit look. The
        /// caller must set the members first. Each index must be valid for its combo: TaskType 0 to
        /// 2, MAC IDs 0 to 63, and so on. Otherwise the SelectedIndex setter throws
        /// ArgumentOutOfRangeException. Only the controls of the stored task type and sub-mode are
        /// written, and the others keep their current text.
        /// </summary>
        public void SetTaskValue()
        {
            // Fires cbxTaskType_SelectedIndexChanged, which brings the matching tab page to front
            // before its fields are filled.
            this.cbxTaskType.SelectedIndex = this.TaskType;
            this.tbTaskDescription.Text = this.TaskDescription;
            this.tbTaskDelay.Text = taskDelayMs.ToString();

            // basic setting
            this.BackColor = System.Drawing.Color.Yellow;
            this.Text = "Task Menu - Edit";
            // The OK button image changes to the Edit resource so the edit view looks different
            // from adding.
            this.pbTaskMenuOK.BackgroundImage = global::GarroLor.Properties.Resources.Edit;

            switch(this.TaskType)
            {
                case 0:
                    this.cbxTaskOutputMACID.SelectedIndex = this.OutputMACID;
                    // A stored value of 0 would fire IOConnectionType_SelectedIndexChanged, which
                    // warns and selects 1 instead.
                    this.cbxTaskOutputConnectionType.SelectedIndex = this.OutputConnectionType;
                    this.tbOutputLength.Text = this.OutputDataLength.ToString();
                    // Fires cbxOutputMode_SelectedIndexChanged, which writes the same value back
                    // to OutputMode and switches the page. The switch below therefore still sees
                    // the stored mode.
                    this.cbxOutputTransmissionMethod.SelectedIndex = this.OutputMode;
                    
                    switch(this.OutputMode)
                    {
                        case 0:
                            this.tbOutputData.Text = this.OutputData_Static;
                            break;
                        case 1:
                            // "0x{0:X}" writes uppercase hex without padding, for example 266
                            // becomes "0x10A" and 1 becomes "0x1". TryParseHexInput accepts that
                            // form back.
                            this.tbOutputIncreaseValueRangeMin.Text = string.Format("0x{0:X}", this.OutputData_Increase_Min);
                            this.tbOutputIncreaseValueRangeMax.Text = string.Format("0x{0:X}", this.OutputData_Increase_Max);
                            this.tbOutputIncreaseIncrement.Text = string.Format("0x{0:X}", this.OutputData_Increase_Increment);
                            this.tbOutputIncreaseStartData.Text = string.Format("0x{0:X}", this.OutputData_Increase_StartData);
                            break;
                        case 2:
                            // Bit positions are shown in decimal, matching the int parsing in
                            // VerifySetIOOutput.
                            this.tbOutputBitRangeMin.Text = OutputData_BitIncrease_Min.ToString();
                            this.tbOutputBitRangeMax.Text = OutputData_BitIncrease_Max.ToString();
                            break;
                    }
                    break;
                case 1:
                    this.cbxIOInputMACID.SelectedIndex = this.IOInputMACID;
                    this.cbxIOInputConnectionType.SelectedIndex = this.IOInputConnectionType;
                    // Fires cbxIOInputData2Type_SelectedIndexChanged, which mirrors the type into
                    // the target-type combo and enables or disables the start-bit boxes. The next
                    // line mirrors the format the same way, so the two target members need no
                    // lines of their own.
                    this.cbxIOInputData2Type.SelectedIndex = this.ParseIOInputData2Type;
                    this.cbxIOInputDataFormat.SelectedIndex = this.IOInputDataFormat;
                    this.tbIOInputDataStartByte.Text = this.IOInputDataStartByte.ToString();
                    this.tbIOInputDataStartBit.Text = this.IOInputDataStartBit.ToString();

                    // Fires cbxIOInputVerifyMethod_SelectedIndexChanged to show the Value or the
                    // Output Data page.
                    this.cbxIOInputVerifyMethod.SelectedIndex = this.InputIODataVerifyMethod;

                    switch(this.InputIODataVerifyMethod)
                    {
                        case 0:
                            // double.ToString and the later double.TryParse both use the current
                            // culture, so the text parses back to the same value on the same
                            // machine.
                            this.tbIOInput_VerifyValue_Min.Text = this.VerifyIOInput_IOValue_Min.ToString();
                            this.tbIOInput_VerifyValue_Max.Text = this.VerifyIOInput_IOValue_Max.ToString();
                            break;
                        case 1:
                            this.cbxVerifyOutputDataMACID.SelectedIndex = this.VerifyIOInput_IOOutputMACID;
                            this.cbxVerifyOutputDataConnectionType.SelectedIndex = this.VerifyIOInput_IOOutputConnectionType;
                            this.tbVerifyOutputData_StartByte.Text = this.VerifyIOInput_IOOutputDataStartByte.ToString();
                            this.tbVerifyOutputData_StartBit.Text = this.VerifyIOInput_IOOutputDataStartBit.ToString();
                            break;
                    }
                    break;
                case 2:
                    this.cbxExplicitMACID.SelectedIndex = this.ExplicitMACID;
                    // The three IDs are written as hex, so VerifyExplicit's "0x" pattern accepts
                    // them when the form is confirmed again.
                    this.tbExplicitService.Text = string.Format("0x{0:X}", this.ExplicitServiceID);
                    this.tbExplicitClass.Text = string.Format("0x{0:X}", this.ExplicitClassID);
                    this.tbExplicitInstance.Text = string.Format("0x{0:X}", this.ExplicitInstanceID);
                    this.tbExplicitDataLen.Text = this.ExplicitDataLen.ToString();
                    this.tbExplicitData.Text = this.ExplicitData;

                    // Fires cbxExplicitVerifyMethod_SelectedIndexChanged, which shows the ASCII or
                    // Other page and enables the start bit only for Bool.
                    this.cbxExplicitVerifyMethod.SelectedIndex = this.ExplicitVerifyMethod;

                    switch(this.ExplicitVerifyMethod)
                    {
                        case 0:
                            break;
                        case 1:
                            this.tbExplicitVerifyASCIIStartByte.Text = this.ExplicitVerifyASCIIStartByte.ToString();
                            this.tbExplicitVerifyASCIIStringLength.Text = this.ExplicitVerifyASCIIStringLength.ToString();
                            this.tbExplicitVerifyASCIIString.Text = this.ExplicitVerifyASCII;
                            break;
                        case 2:
                        // Methods 2 to 9 are the typed checks and share the Other page and its
                        // fields.
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            this.cbxExplicitVerifyOtherDataFormat.SelectedIndex = this.ExplicitVerifyOtherDataFormat;
                            this.tbExplicitVerifyOtherStartByte.Text = this.ExplicitVerifyOtherStartByte.ToString();
                            this.tbExplicitVerifyOtherStartBit.Text = this.ExplicitVerifyOtherStartBit.ToString();
                            this.tbExplicitVerifyOtherRangeMin.Text = this.ExplicitVerifyOther_Min.ToString();
                            this.tbExplicitVerifyOtherRangeMax.Text = this.ExplicitVerifyOther_Max.ToString();
                            break;
                    }
                    break;
                default:
                    MessageBox.Show($"Unexpected Task Type:{TaskType}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private void cbxTaskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.cbxTaskType.SelectedIndex;
            // Task combo indexes match the tab order one for one, so the index is passed on
            // unchanged.
            this.tabControl_TaskMenu.SelectedIndex = index;
        }

        /// <summary>
        /// Runs when the OK button is pressed. It reads the common fields, then validates only the
        /// selected task type and raises TaskConfirmed if that check passes. The Verify methods
        /// write each member as soon as its field passes. So a check that fails part way leaves the
        /// earlier members of that task already updated.
        /// </summary>
        private void pbTaskMenuOK_Click(object sender, EventArgs e)
        {
            bool result = false;
            this.TaskType = this.cbxTaskType.SelectedIndex;
            this.TaskDescription = this.tbTaskDescription.Text;

            int taskDelay = 0;
            // A bad delay does not stop the confirm. For "abc" or "-5", taskDelayMs becomes 0 and
            // an error is shown, but the task-type check below still decides the result.
            if(int.TryParse(this.tbTaskDelay.Text, out taskDelay) && taskDelay >= 0)
            {
                this.taskDelayMs = taskDelay;
            }
            else
            {
                this.taskDelayMs = 0;
                MessageBox.Show("Invalid Task Delay: " + this.tbTaskDelay.Text + Environment.NewLine + "Must be an integer ≥ 0", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Members of the other two task types are not touched and keep whatever they held
            // before.
            switch(this.TaskType)
            {
                case 0:
                    result = this.VerifySetIOOutput();
                    break;
                case 1:
                    result = this.VerifyVerifyIOInput();
                    break;
                case 2:
                    result = this.VerifyExplicit();
                    break;
                default:
                    result = false;
                    MessageBox.Show($"pbTaskMenuOK_Click() - Unexpected Task Type:{TaskType}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            // On a false result the validator has already shown a message and in most cases
            // focused the bad field. The handler only has to skip the event.
            if(result == false)
                return;

            // Fire the event with the selected value
            TaskConfirmed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Accepts only a lowercase "0x" prefix followed by one or more hex digits. For example,
        /// "0x010A" becomes 266, while "0X10", "10" and "0x" are refused. On any failure it shows
        /// its own message, focuses the box and returns false with result 0. Callers in
        /// VerifySetIOOutput then show a field-specific message as well.
        /// </summary>
        private bool TryParseHexInput(System.Windows.Forms.TextBox textBox, out UInt64 result)
        {
            result = 0;
            string input = textBox.Text;

            if(string.IsNullOrWhiteSpace(input) || !Regex.IsMatch(input, @"^0x[0-9A-Fa-f]+$"))
            {
                MessageBox.Show("The value must be a valid hexadecimal format, for example: 0x010A.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox.Focus();
                return false;
            }

            try
            {
                string hexString = input.Substring(2);
                // More than 16 significant hex digits do not fit UInt64. Convert.ToUInt64 throws,
                // and the catch below turns that into false.
                result = Convert.ToUInt64(hexString, 16);
                return true;
            }
            catch(Exception e)
            {
                MessageBox.Show("Conversion failed. Please make sure the input is a valid hexadecimal value.\n" + e.Message, "Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox.Focus();
                return false;
            }
        }

        /// <summary>
        /// Validates the Set IO Output page in a fixed order: MAC ID, connection, length, then the
        /// fields of the selected transmission method only. It stops at the first bad field.
        /// </summary>
        private bool VerifySetIOOutput()
        {
            UInt64 number = 0;
            string hexPattern = @"^0x[0-9A-Fa-f]+$";

            // The combo text is one of "0" to "63" from the constructor, so the conversion does
            // not fail.
            this.OutputMACID = Convert.ToByte(this.cbxTaskOutputMACID.Text);
            this.OutputConnectionType = Convert.ToByte(this.cbxTaskOutputConnectionType.SelectedIndex);

            // The length must be a whole number of at least 1. "0", "-2" and "" are refused.
            if(string.IsNullOrWhiteSpace(this.tbOutputLength.Text) || !int.TryParse(this.tbOutputLength.Text, out int len) || len <= 0)
            {
                MessageBox.Show("Please enter a positive integer greater than zero for the output length.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbOutputLength.Focus();
                return false;
            }
            else
                this.OutputDataLength = len;


            this.OutputMode = Convert.ToInt32(this.cbxOutputTransmissionMethod.SelectedIndex);
            switch(this.OutputMode)
            {
                case 0:
                    // Static data is only checked for form; its value and digit count are not
                    // limited here. The text is stored as typed, prefix included.
                    if(string.IsNullOrWhiteSpace(this.tbOutputData.Text) || !Regex.IsMatch(this.tbOutputData.Text, hexPattern))
                    {
                        MessageBox.Show("Output data must be in a valid hexadecimal format, such as 0x010A.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbOutputData.Focus();
                        return false;
                    }
                    OutputData_Static = tbOutputData.Text;
                    break;
                case 1:
                    if(!TryParseHexInput(tbOutputIncreaseValueRangeMin, out number))
                    {
                        MessageBox.Show("Value Range Min must be in a valid hexadecimal format, such as 0x010A.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbOutputIncreaseValueRangeMin.Focus();
                        return false;
                    }
                    OutputData_Increase_Min = number;

                    if(!TryParseHexInput(tbOutputIncreaseValueRangeMax, out number))
                    {
                        MessageBox.Show("Value Range Max must be in a valid hexadecimal format, such as 0x010A.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbOutputIncreaseValueRangeMax.Focus();
                        return false;
                    }
                    OutputData_Increase_Max = number;

                    // Checks that the increment is not zero. A UInt64 cannot be negative, so "<=
                    // 0" is true only for 0. "0x0" is refused; "0x0001" gives 1.
                    if(!TryParseHexInput(tbOutputIncreaseIncrement, out number) || number <= 0)
                    {
                        MessageBox.Show("Increment must be in a valid hexadecimal format, such as 0x010A.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbOutputIncreaseIncrement.Focus();
                        return false;
                    }
                    OutputData_Increase_Increment = number;

                    if(!TryParseHexInput(tbOutputIncreaseStartData, out number))
                    {
                        MessageBox.Show("Start Data must be in a valid hexadecimal format, such as 0x010A.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbOutputIncreaseStartData.Focus();
                        return false;
                    }
                    OutputData_Increase_StartData = number;
                    break;
                case 2:
                    int bitMin, bitMax;
                    // Bit positions are read as decimal ints and must not be negative. The
                    // defaults "0" and "31" pass.
                    if(string.IsNullOrWhiteSpace(tbOutputBitRangeMin.Text) || !int.TryParse(tbOutputBitRangeMin.Text, out bitMin) || bitMin < 0)
                    {
                        MessageBox.Show("Bit Range Min must be a non-negative integer.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbOutputBitRangeMin.Focus();
                        return false;
                    }
                    OutputData_BitIncrease_Min = bitMin;

                    if(string.IsNullOrWhiteSpace(tbOutputBitRangeMax.Text) || !int.TryParse(tbOutputBitRangeMax.Text, out bitMax) || bitMax < 0)
                    {
                        MessageBox.Show("Bit Range Max must be a non-negative integer.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbOutputBitRangeMax.Focus();
                        return false;
                    }
                    // A range with equal ends, such as 5 to 5, is allowed. Min is already stored
                    // when this check refuses Max.
                    if(bitMax < bitMin)
                    {
                        MessageBox.Show("Bit Range Max must be greater than or equal to Bit Range Min.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbOutputBitRangeMax.Focus();
                        return false;
                    }
                    OutputData_BitIncrease_Max = bitMax;
                    break;
                default:
                    MessageBox.Show($"OutputMode index error: {OutputMode}", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Validates the Analyze IO Input page. It checks the device and data location first, then
        /// the fields of the chosen verify method only.
        /// </summary>
        private bool VerifyVerifyIOInput()
        {
            double valueDouble = 0;
            this.IOInputMACID = Convert.ToByte(this.cbxIOInputMACID.Text);
            this.IOInputConnectionType = Convert.ToByte(this.cbxIOInputConnectionType.SelectedIndex);
            this.ParseIOInputData2Type = Convert.ToInt32(this.cbxIOInputData2Type.SelectedIndex);
            this.IOInputDataFormat = Convert.ToInt32(this.cbxIOInputDataFormat.SelectedIndex);

            int startByteIdx, startBitIdx;

            // Any non-negative start byte passes. No upper bound is checked against a data length
            // here.
            if(string.IsNullOrWhiteSpace(this.tbIOInputDataStartByte.Text) || !int.TryParse(this.tbIOInputDataStartByte.Text, out startByteIdx) || startByteIdx < 0)
            {
                MessageBox.Show("Input Data Start Byte Index must be 0 or a positive integer.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbIOInputDataStartByte.Focus();
                return false;
            }
            else
                IOInputDataStartByte = startByteIdx;


            // The start bit is parsed and checked to be 0 to 7 even when its box is disabled for
            // non-Bool types. A disabled box holding bad text still blocks the confirm.
            if(string.IsNullOrWhiteSpace(this.tbIOInputDataStartBit.Text) || !int.TryParse(this.tbIOInputDataStartBit.Text, out startBitIdx) || (startBitIdx < 0 || startBitIdx > 7))
            {
                MessageBox.Show("Input Data Start Bit Index must be an integer between 0 and 7.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbIOInputDataStartBit.Focus();
                return false;
            }
            else
                IOInputDataStartBit = startBitIdx;


            this.InputIODataVerifyMethod = this.cbxIOInputVerifyMethod.SelectedIndex;
            switch(this.InputIODataVerifyMethod)
            {
                case 0:
                    //Value
                    if(string.IsNullOrWhiteSpace(tbIOInput_VerifyValue_Min.Text) || !double.TryParse(tbIOInput_VerifyValue_Min.Text, out valueDouble))
                    {
                        MessageBox.Show("The value must be a valid number.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbIOInput_VerifyValue_Min.Focus();
                        return false;
                    }
                    else
                        VerifyIOInput_IOValue_Min = valueDouble;

                    if(string.IsNullOrWhiteSpace(tbIOInput_VerifyValue_Max.Text) || !double.TryParse(tbIOInput_VerifyValue_Max.Text, out valueDouble))
                    {
                        MessageBox.Show("The value must be a valid number.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbIOInput_VerifyValue_Max.Focus();
                        return false;
                    }
                    else
                        VerifyIOInput_IOValue_Max = valueDouble;
                    break;
                case 1:
                    //I/O Output Data (Polling、Bit-Strobe)
                    this.VerifyIOInput_IOOutputMACID = Convert.ToByte(this.cbxVerifyOutputDataMACID.Text);
                    this.VerifyIOInput_IOOutputConnectionType = Convert.ToByte(this.cbxVerifyOutputDataConnectionType.SelectedIndex);
                    // These two indexes come from the disabled combos that mirror the input type
                    // and format. They therefore always equal ParseIOInputData2Type and
                    // IOInputDataFormat as chosen when the combos last changed.
                    this.VerifyIOInput_ParseIOOutputData2Type = Convert.ToInt32(this.cbxVerifyOutputData_ParseData2Type.SelectedIndex);
                    this.VerifyIOInput_IOOutputDataFormat = Convert.ToInt32(this.cbxVerifyOutputData_Format.SelectedIndex);

                    if(string.IsNullOrWhiteSpace(this.tbVerifyOutputData_StartByte.Text) || !int.TryParse(this.tbVerifyOutputData_StartByte.Text, out startByteIdx) || startByteIdx < 0)
                    {
                        MessageBox.Show(" Output Data Start Byte Index must be 0 or a positive integer.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbVerifyOutputData_StartByte.Focus();
                        return false;
                    }
                    else
                        VerifyIOInput_IOOutputDataStartByte = startByteIdx;

                    // As for the input, the target start bit is checked to be 0 to 7 even when its
                    // box is disabled.
                    if(string.IsNullOrWhiteSpace(this.tbVerifyOutputData_StartBit.Text) || !int.TryParse(this.tbVerifyOutputData_StartBit.Text, out startBitIdx) || (startBitIdx < 0 || startBitIdx > 7))
                    {
                        MessageBox.Show("Output Data Start Bit Index must be an integer between 0 and 7.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbVerifyOutputData_StartBit.Focus();
                        return false;
                    }
                    else
                        VerifyIOInput_IOOutputDataStartBit = startBitIdx;
                    break;
                default:
                    MessageBox.Show($"InputIODataVerifyMethod index error: {InputIODataVerifyMethod}", "Index Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Validates the Explicit page: MAC ID and service, class, instance, data length, data, and
        /// then the fields of the chosen return-value check. It stops at the first bad field.
        /// </summary>
        private bool VerifyExplicit()
        {
            string hexPattern = @"^0x[0-9A-Fa-f]+$";
            // Unlike hexPattern, this one uses "*", so "0x" with no digits is valid request data.
            string hexPatternData = @"^0x[0-9A-Fa-f]*$";
            byte num = 0;
            double valueDouble = 0;

            //Verify Explicit MACID
            this.ExplicitMACID = Convert.ToByte(this.cbxExplicitMACID.Text);
            // The "||" order matters. The regex runs before Substring(2), so a text shorter than
            // two characters never reaches Substring. num is scratch space for the two TryParse
            // calls. "0x10" passes as 16, while "0x100" fails the byte parse. This branch shows
            // its message without focusing a box.
            if(!byte.TryParse(this.cbxExplicitMACID.Text, out num) || !Regex.IsMatch(this.tbExplicitService.Text, hexPattern) || !byte.TryParse(this.tbExplicitService.Text.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out num))
            {
                MessageBox.Show("Please enter a valid MAC ID (0–255) and a hexadecimal Service ID in the format 0x10.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
                this.ExplicitServiceID = Convert.ToByte(this.tbExplicitService.Text.Substring(2), 16);


            //Verify Explicit ClassID
            // As for the service, the hex must also fit its type, here 16 bits: "0x10000" is refused.
            if(string.IsNullOrWhiteSpace(this.tbExplicitClass.Text) || !Regex.IsMatch(this.tbExplicitClass.Text, hexPattern) || !UInt16.TryParse(this.tbExplicitClass.Text.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out UInt16 classID))
            {
                MessageBox.Show("Class data must be in a valid hexadecimal format, such as 0x10.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbExplicitClass.Focus();
                return false;
            }
            else
                this.ExplicitClassID = classID;

            //Verify Explicit InstanceID
            if(string.IsNullOrWhiteSpace(this.tbExplicitInstance.Text) || !Regex.IsMatch(this.tbExplicitInstance.Text, hexPattern) || !UInt16.TryParse(this.tbExplicitInstance.Text.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out UInt16 instanceID))
            {
                MessageBox.Show("Instance data must be in a valid hexadecimal format, such as 0x10.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbExplicitInstance.Focus();
                return false;
            }
            else
                this.ExplicitInstanceID = instanceID;


            //Verify Explicit DataLength
            UInt16 dataLen = 0;
            // UInt16.TryParse limits the length to 0 to 65535, so "-1" and "70000" are both
            // refused by the parse itself.
            if(string.IsNullOrWhiteSpace(this.tbExplicitDataLen.Text) || !UInt16.TryParse(this.tbExplicitDataLen.Text, out dataLen) || dataLen < 0)
            {
                MessageBox.Show("Data Length must be 0 or a positive integer.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbExplicitDataLen.Focus();
                return false;
            }
            else
                this.ExplicitDataLen = dataLen;


            //Verify Explicit Data
            if(!string.IsNullOrEmpty(this.tbExplicitData.Text.Trim()) && !Regex.IsMatch(this.tbExplicitData.Text.Trim(), hexPatternData))
            {
                MessageBox.Show("Data must be in a valid hexadecimal format, such as 0x010A.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tbExplicitData.Focus();
                return false;
            }
            else
                this.ExplicitData = this.tbExplicitData.Text.Trim();


            //Verify Return Value
            this.ExplicitVerifyMethod = this.cbxExplicitVerifyMethod.SelectedIndex;
            // Index 0 needs no fields, 1 reads the ASCII page, and 2 to 9 read the Other page.
            // There is no default branch, so any other index goes straight to return true.
            switch(this.ExplicitVerifyMethod)
            {
                case 0:
                    break;
                case 1:
                    int startByteIdx, strLen;
                    if(string.IsNullOrWhiteSpace(this.tbExplicitVerifyASCIIStartByte.Text) || !int.TryParse(this.tbExplicitVerifyASCIIStartByte.Text, out startByteIdx) || startByteIdx < 0)
                    {
                        MessageBox.Show(" Data Start Byte Index must be 0 or a positive integer.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbExplicitVerifyASCIIStartByte.Focus();
                        return false;
                    }
                    else
                        this.ExplicitVerifyASCIIStartByte = startByteIdx;

                    // The string length must be at least 1. The expected text itself is only
                    // trimmed below, and an empty text is allowed.
                    if(string.IsNullOrWhiteSpace(this.tbExplicitVerifyASCIIStringLength.Text) || !int.TryParse(this.tbExplicitVerifyASCIIStringLength.Text, out strLen) || strLen <= 0)
                    {
                        MessageBox.Show(" Data Start Byte Index must be a positive integer.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbExplicitVerifyASCIIStringLength.Focus();
                        return false;
                    }
                    else
                        this.ExplicitVerifyASCIIStringLength = strLen;

                    this.ExplicitVerifyASCII = this.tbExplicitVerifyASCIIString.Text.Trim();
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    // All typed checks share these fields. The start bit is checked to be 0 to 7
                    // even when the handler has disabled its box, that is for every method except
                    // Bool (2).
                    int startBitIdx;
                    this.ExplicitVerifyOtherDataFormat = this.cbxExplicitVerifyOtherDataFormat.SelectedIndex;

                    if(string.IsNullOrWhiteSpace(this.tbExplicitVerifyOtherStartByte.Text) || !int.TryParse(this.tbExplicitVerifyOtherStartByte.Text, out startByteIdx) || startByteIdx < 0)
                    {
                        MessageBox.Show(" Data Start Byte Index must be 0 or a positive integer.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbExplicitVerifyOtherStartByte.Focus();
                        return false;
                    }
                    else
                        this.ExplicitVerifyOtherStartByte = startByteIdx;

                    if(string.IsNullOrWhiteSpace(this.tbExplicitVerifyOtherStartBit.Text) || !int.TryParse(this.tbExplicitVerifyOtherStartBit.Text, out startBitIdx) || startBitIdx < 0 || startBitIdx > 7)
                    {
                        MessageBox.Show("Start Bit Index must be an integer between 0 and 7.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbExplicitVerifyOtherStartBit.Focus();
                        return false;
                    }
                    else
                        this.ExplicitVerifyOtherStartBit = startBitIdx;

                    // Both range ends accept any number double.TryParse reads in the current
                    // culture, for example "-5" or "4.5".
                    if(string.IsNullOrWhiteSpace(this.tbExplicitVerifyOtherRangeMin.Text) || !double.TryParse(this.tbExplicitVerifyOtherRangeMin.Text, out valueDouble))
                    {
                        MessageBox.Show("The value must be a valid number.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbExplicitVerifyOtherRangeMin.Focus();
                        return false;
                    }
                    else
                        this.ExplicitVerifyOther_Min = valueDouble;

                    if(string.IsNullOrWhiteSpace(this.tbExplicitVerifyOtherRangeMax.Text) || !double.TryParse(this.tbExplicitVerifyOtherRangeMax.Text, out valueDouble))
                    {
                        MessageBox.Show("The value must be a valid number.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbExplicitVerifyOtherRangeMax.Focus();
                        return false;
                    }
                    else
                        this.ExplicitVerifyOther_Max = valueDouble;
                    break;
            }

            return true;
        }

        private void cbxOutputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also updates OutputMode as the user changes the selection, before OK is pressed. Its
            // index matches the Output Mode tab page order.
            this.OutputMode = this.cbxOutputTransmissionMethod.SelectedIndex;
            this.tabControl_OutputMode.SelectedIndex = this.OutputMode;
        }

        private void cbxIOInputData2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the target output type equal to the input type; its combo is disabled in the
            // designer, so this is its only source. A start bit only applies to Bool (index 0).
            // For example, Int16 (index 3) copies 3 into the target combo and disables both
            // start-bit boxes.
            this.cbxVerifyOutputData_ParseData2Type.SelectedIndex = this.cbxIOInputData2Type.SelectedIndex;
            if(this.cbxIOInputData2Type.SelectedIndex == 0)
            {
                this.tbIOInputDataStartBit.Enabled = true;
                this.tbVerifyOutputData_StartBit.Enabled = true;
            }
            else
            {
                this.tbIOInputDataStartBit.Enabled = false;
                this.tbVerifyOutputData_StartBit.Enabled = false;
            }
        }
        private void cbxIOInputDataFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the disabled target-format combo equal to the input format. Both lists are
            // Little-Endian then Big-Endian, so the index carries over directly.
            this.cbxVerifyOutputData_Format.SelectedIndex = this.cbxIOInputDataFormat.SelectedIndex;
        }

        private void cbxIOInputVerifyMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.InputIODataVerifyMethod = this.cbxIOInputVerifyMethod.SelectedIndex;
            // Shows the Value page (0) or the Output Data page (1).
            this.tabControl_IOInputVerifyMethod.SelectedIndex = this.InputIODataVerifyMethod;
        }

        /// <summary>
        /// Shared by all three connection-type combos, and it checks every one of them whatever the
        /// sender was. Index 0 ("Explicit") is refused with a warning and replaced by 1 ("Poll").
        /// That assignment fires this handler again, but no combo is then at 0, so it stops. A
        /// combo with no items reports -1 and is left alone.
        /// </summary>
        private void IOConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.cbxTaskOutputConnectionType.SelectedIndex == 0)
            {
                MessageBox.Show("Please Select an IO Connection", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cbxTaskOutputConnectionType.SelectedIndex = 1;
            }

            if(this.cbxIOInputConnectionType.SelectedIndex == 0)
            {
                MessageBox.Show("Please Select an IO Connection", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cbxIOInputConnectionType.SelectedIndex = 1;
            }

            if(this.cbxVerifyOutputDataConnectionType.SelectedIndex == 0)
            {
                MessageBox.Show("Please Select an IO Connection", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cbxVerifyOutputDataConnectionType.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Shows nothing for Not Verify (0), the ASCII page for 1, and the Other page for the typed
        /// checks. In that last case the start-bit box is enabled only for Bool (2). For example,
        /// Int32 (index 7) shows the Other page with its start bit disabled.
        /// </summary>
        private void cbxExplicitVerifyMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExplicitVerifyMethod = this.cbxExplicitVerifyMethod.SelectedIndex;
            switch(ExplicitVerifyMethod)
            {
                case 0:
                    this.tabControl_Explicit.Visible = false;
                    break;
                case 1:
                    this.tabControl_Explicit.SelectedIndex = 0;
                    this.tabControl_Explicit.Visible = true;
                    break;
                default:
                    if(ExplicitVerifyMethod == 2)
                        this.tbExplicitVerifyOtherStartBit.Enabled = true;
                    else
                        this.tbExplicitVerifyOtherStartBit.Enabled = false;

                    this.tabControl_Explicit.SelectedIndex = 1;
                    this.tabControl_Explicit.Visible = true;
                    break;
            }
        }
        #endregion Interaction Event
    }
}
