/*
 * Holds the argument types for two form events, the static lock objects the form shares, and a
 * method that clears the error look from grid rows. The event arguments carry every value as an
 * unparsed string. The lock objects are static, so every instance of the form shares them. Any row
 * of the attribute grid whose ID cell matches the given device ID, and which is marked red, is set
 * back to OK, white and editable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Both values are set once in the constructor and are read-only afterwards.
        /// </summary>
        public class EditMasterIDBaudRateEventArgs : EventArgs
        {
            public string MasterID { get; }
            public string BaudRate { get; }
            public EditMasterIDBaudRateEventArgs(string masterID,string baudRate)
            {
                MasterID = masterID; BaudRate = baudRate;
            }
        }

        /// <summary>
        /// All five values are stored exactly as passed, with no parsing or checks.
        /// </summary>
        public class AddNewDeviceEventArgs : EventArgs
        {
            public string MACID { get; }
            public string IOType { get; }
            public string InputLength { get; }
            public string OutputLength { get; }
            public string EPRValue { get; }
            public AddNewDeviceEventArgs(string macID, string ioType, string inputLength, string outputLength,string eprValue)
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

        /// <summary>
        /// Counterpart of SetErrorDeviceIDAttribute: once a read of the device succeeds again, its
        /// rows lose the error look. Cells are written only when they change, since the reader
        /// calls this after every read.
        /// </summary>
        private void SetNoErrorDeviceIDAttribute(string SlaveDeviceID)
        {
            try
            {
                foreach (DataGridViewRow row in dgvAttribute.Rows)
                {
                    // The null check keeps ToString from throwing on empty ID cells. IDs are
                    // compared as exact, case-sensitive strings. Only red rows are changed.
                    if ((row.Cells["dgvAttributeID"].Value != null) && (row.Cells["dgvAttributeID"].Value.ToString() == SlaveDeviceID) && row.DefaultCellStyle.BackColor == Color.Red)
                    {
                        row.Cells["dgvAttributeStatus"].Value = "OK";
                        row.DefaultCellStyle.BackColor = Color.White;
                        // Makes the row's checkbox selectable again.
                        row.Cells["dgvAttributeCheckBox"].ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop, so rows after the failing one are left unchanged.
                // The caller is not told, because the exception is only written to the console.
                Console.WriteLine("Error SetNoErrorDeviceIDAttribute: " + ex.Message);
            }
        }
    }
}
