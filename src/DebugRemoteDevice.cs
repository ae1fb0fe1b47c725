/*
 * Clicking Diagnose disables the button, runs DiagnoseDevice on a worker thread and shows the
 * single string it returns, whether that string is an error or a report. DiagnoseDevice starts a
 * search for one MAC ID and polls until the search finishes or 30 seconds pass. It then reads the
 * searched-device tables and keeps only the rows for that ID. The dialog uses the DNMAPI instance
 * and master number handed in by its caller.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GarroLor
{
    /// <summary>
    /// Diagnoses one slave: searches the bus for its MAC ID alone, then lists the IO connections
    /// it answered with and its status in the master's scan list.
    /// </summary>
    public class DebugRemoteDevice : Form
    {
        private DNMAPI dnmApi;
        private byte MasterNo;
        private DataConverter dataConverter = new DataConverter();

        public DebugRemoteDevice(DNMAPI dnmApi, byte MasterNo)
        {
            InitializeComponent();
            Icon = Properties.Resources.dnm_02_bzK_icon;
            this.dnmApi = dnmApi;
            this.MasterNo = MasterNo;
            // The list holds exactly 0 to 63, and the combo box is DropDownList, so the click
            // handler only ever sees one of these texts.
            for (int i = 0; i < 64; i++)
            {
                cbxDebugMACID.Items.Add(i.ToString());
            }
            cbxDebugMACID.SelectedIndex = 0;
        }

        private async void pbDiagnose_Click(object sender, EventArgs e)
        {
            // Text is always one of "0" to "63" because the constructor selects index 0, so this
            // conversion cannot overflow or fail.
            byte MACID = Convert.ToByte(cbxDebugMACID.Text);
            // Disabling the button stops a second search from starting while one is still polling.
            pbDiagnose.Enabled = false;
            tbDebugResult.Text = "Searching Device" + MACID + " ...";
            try
            {
                // The search is polled off the UI thread, so the dialog stays responsive.
                tbDebugResult.Text = await Task.Run(() => DiagnoseDevice(MACID));
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside DiagnoseDevice on the worker thread surface here
                // through the await.
                tbDebugResult.Text = "Error Diagnose: " + ex.Message;
            }
            // Runs after both the success path and the catch, so the button is re-enabled either
            // way.
            pbDiagnose.Enabled = true;
        }

        private string DiagnoseDevice(byte MACID)
        {
            ushort TotalDevices = 0;
            // These four arrays are parallel: index i of each describes the same searched entry.
            byte[] DesMacID = new byte[350];
            byte[] Type = new byte[350];
            ushort[] DeviceInputLen = new ushort[350];
            ushort[] DeviceOutputLen = new ushort[350];

            uint RetStatus = dnmApi.DNMAPI_SearchSpecificDevice(MasterNo, 1, new byte[] { MACID });
            // Return codes 0 and 1055 both go on to polling; any other code ends the diagnosis
            // with its message.
            if (RetStatus != 0 && RetStatus != 1055)
            {
                return "Error SearchSpecificDevice: " + dnmApi.DNMAPI_GetErrorMSG(RetStatus);
            }
            Stopwatch stopwatch = Stopwatch.StartNew();
            // A nonzero result means the search is still running. At 50 ms per sleep that is
            // roughly 600 polls before the timeout, and the last nonzero code is the one reported.
            while ((RetStatus = dnmApi.DNMAPI_IsSearchOK(MasterNo)) != 0)
            {
                if (stopwatch.ElapsedMilliseconds >= 30000)
                {
                    return "Error IsSearchOK: timeout (> 30 seconds), " + dnmApi.DNMAPI_GetErrorMSG(RetStatus);
                }
                Thread.Sleep(50);
            }
            // TotalDevices is set through ref, and only that many leading entries of each array
            // are read below.
            RetStatus = dnmApi.DNMAPI_GetSearchedDevices(MasterNo, ref TotalDevices, DesMacID, Type, DeviceInputLen, DeviceOutputLen);
            if (RetStatus != 0)
            {
                return "Error GetSearchedDevices: " + dnmApi.DNMAPI_GetErrorMSG(RetStatus);
            }

            StringBuilder Result = new StringBuilder("Device" + MACID + Environment.NewLine);
            int Connections = 0;
            for (int i = 0; i < TotalDevices; i++)
            {
                // One MAC ID can fill several rows, one per IO connection. Each match adds a line
                // and increments Connections.
                if (DesMacID[i] == MACID)
                {
                    Result.AppendLine(string.Format("{0} (Input: {1} Output: {2})", dataConverter.ConvertIOType2String(Type[i]), DeviceInputLen[i], DeviceOutputLen[i]));
                    Connections++;
                }
            }
            if (Connections == 0)
            {
                Result.AppendLine("No response from the device.");
            }
            // The slave status is appended even when no connection answered, and its code is
            // turned into text by GetErrorMSG.
            Result.AppendLine("Slave Status: " + dnmApi.DNMAPI_GetErrorMSG(dnmApi.DNMAPI_GetSlaveStatus(MasterNo, MACID)));
            return Result.ToString();
        }

        private void pbDebugClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            cbxDebugMACID = new ComboBox();
            pbDiagnose = new Button();
            tbDebugResult = new TextBox();
            pbDebugClose = new Button();
            SuspendLayout();

            label1.AutoSize = true;
            label1.Location = new Point(20, 24);
            label1.Text = "MAC ID";

            cbxDebugMACID.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxDebugMACID.Location = new Point(110, 21);
            cbxDebugMACID.Name = "cbxDebugMACID";
            cbxDebugMACID.Size = new Size(100, 27);

            pbDiagnose.BackgroundImage = Properties.Resources.Test_Device;
            pbDiagnose.BackgroundImageLayout = ImageLayout.Zoom;
            pbDiagnose.Location = new Point(230, 16);
            pbDiagnose.Name = "pbDiagnose";
            pbDiagnose.Size = new Size(100, 36);
            pbDiagnose.Text = "Diagnose";
            pbDiagnose.Click += pbDiagnose_Click;

            tbDebugResult.Location = new Point(20, 66);
            tbDebugResult.Multiline = true;
            tbDebugResult.Name = "tbDebugResult";
            tbDebugResult.ReadOnly = true;
            tbDebugResult.ScrollBars = ScrollBars.Vertical;
            tbDebugResult.Size = new Size(420, 180);

            pbDebugClose.BackgroundImage = Properties.Resources.Cancel;
            pbDebugClose.BackgroundImageLayout = ImageLayout.Zoom;
            pbDebugClose.Location = new Point(365, 260);
            pbDebugClose.Name = "pbDebugClose";
            pbDebugClose.Size = new Size(75, 40);
            pbDebugClose.Text = "Close";
            pbDebugClose.Click += pbDebugClose_Click;

            CancelButton = pbDebugClose;
            BackColor = Color.SeaShell;
            ClientSize = new Size(460, 315);
            Controls.Add(label1);
            Controls.Add(cbxDebugMACID);
            Controls.Add(pbDiagnose);
            Controls.Add(tbDebugResult);
            Controls.Add(pbDebugClose);
            Font = Program.DialogFont;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DebugRemoteDevice";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Diagnosed specific device";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private ComboBox cbxDebugMACID;
        private Button pbDiagnose;
        private TextBox tbDebugResult;
        private Button pbDebugClose;
    }
}
