using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        public class EditMasterIDBaudRateEventArgs : EventArgs
        {
            public string MasterID { get; }
            public string BaudRate { get; }
            public EditMasterIDBaudRateEventArgs(string masterID,string baudRate)
            {
                MasterID = masterID; BaudRate = baudRate;
            }
        }

        public class addNewDeviceEventArgs : EventArgs
        {
            public string MACID { get; }
            public string IOType { get; }
            public string InputLength { get; }
            public string OutputLength { get; }
            public string EPRValue { get; }
            public addNewDeviceEventArgs(string macID, string ioType, string inputLength, string outputLength,string eprValue)
            {
                MACID = macID;IOType = ioType;InputLength = inputLength; OutputLength = outputLength;EPRValue = eprValue;  
            }
        }

        /// <summary>
        /// lock object
        /// </summary>
        private static object LockPanel = new object();
        private static object LockGroupEpcResultList = new object();
        private static object LockDgvRawData = new object();
        private static object LockdgvValue = new object();
        private static object LocktbRxReceiveDataCount = new object();
        private static object LockWriteCSVFile = new object();
        private static object LockTaskFile = new object();

        private async void UpdateMasterID(byte MasterNo)
        {
            //將對應編號的Master ID直接讀寫到Modules，並更新介面
            byte SlaveDeviceID = Globals.byScanMasterID;  //利用Globals.byScanMasterID做為Modified Modules ID參數傳遞

            // Runs on the form's thread because it reads cbxModulesNo; Convert.ToByte throws if
            // the text is not a whole number from 0 to 255.
            Action action = () =>
            {
                MasterNo = Convert.ToByte(this.cbxModulesNo.Text.ToString());
            };

            //非同步相應后臺任務
            if (FormBackgroud_Task.m_Instance?.InvokeRequired == true) FormBackgroud_Task.m_Instance?.Invoke(action);
            else action();

            // The task lambda captures MasterNo after the combo box value has been assigned, so
            // both the task and the failure text use the selected module number rather than the
            // argument.
            FormBackgroud_Task.m_Instance.AddTask(() =>
            {
                int iRetData = FormBackgroudTask_R.SetNewModuleID(Globals.byOnlineBaudRate, 116, Convert.ToByte(MasterNo)); //116:target master ID /InBuyMode=True,Chage module ID
                // The grid is touched only from the UI thread, so the row update is marshalled the
                // same way as the read above.
                action = () =>
                {
                    foreach (DataGridViewRow row in dgvAttribute.Rows)
                    {
                        // Every row whose ID matches is marked, duplicates included; rows with an
                        // empty ID cell are skipped.
                        if ((row.Cells["dgvAttributeID"].Value != null) && (row.Cells["dgvAttributeID"].Value.ToString() == Convert.ToString(SlaveDeviceID)))
                        {
                            row.Cells["dgvAttributeStatus"].Value = "OK";
                            row.Cells["dgvAttributeStatus"].Style.BackColor = Color.White;
                        }
                    }
                };

                //非同步相應后臺任務
                if (FormBackgroud_Task.m_Instance?.InvokeRequired == true) FormBackgroud_Task.m_Instance?.Invoke(action);
                else action();

            }, iWaitTimeout: 3000, strTaskFailInfo: "Change master '" + MasterNo.ToString() + "' Id" ,bIgnoreResult  : true);
        }
    }
}
