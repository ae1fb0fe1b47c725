/*
 * Configures the DeviceNet master's slave list from the operation form. Users can drag searched
 * devices into or out of the EEPROM tree, edit a searched device's EPR, change the master ID and
 * baud rate, add devices by dialog, and import or export the scan list as .EEP text. The same
 * handlers also reset firmware, search for modules and quit. Each change to the master goes
 * through a dnmApi call for the module number read from cbxModulesNo, shows the DNMAPI_GetErrorMSG
 * text when the status is nonzero, and then mostly reloads the list with GetScanList. Device IDs,
 * EPR values and connection details travel as text in tree node labels such as "Device5(EPR=1000)"
 * and "Poll (Input: 4 Output: 2)", and are parsed back with regular expressions. Drag-and-drop
 * depends on the shared CurrentTreeView field, which the ItemDrag handler sets, while quit, reset
 * and search all stop the workers in RunningThreads by the same signal-and-poll loop.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using GarroLor.Properties;
using System.Text.RegularExpressions;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Handles a node dropped on the EEPROM tree. The parent label supplies the device ID and
        /// EPR, and the node's own label supplies the connection type and data lengths. The device
        /// and one IO connection are then added to the master and the scan list is reloaded. The
        /// dropped node has to be a child node, because its Parent is dereferenced without a null
        /// check.
        /// </summary>
        private void tvDevicesInEeprom_DragDrop(object sender, DragEventArgs e)
        {
            byte IOType;
            string SIOType = "";
            ushort InputLen = 0;
            ushort OutputLen = 0;
            int DesMasterID = 0;
            // EPR keeps 2500 when the parent label has no "EPR=" part; if the digits overflow an
            // int, TryParse sets it to 0.
            int EPR = 2500;

            TreeNode DroppedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

            // Drags that started inside this same tree are ignored, so nodes moved within it
            // change nothing on the master.
            if (CurrentTreeView == "tvDevicesInEEPROM")
            {
                return;
            }

            // Example: a parent labelled "Device5(EPR=1000)" gives DesMasterID 5 and EPR 1000,
            // while a label without "Device" digits leaves DesMasterID at 0.
            var ParentName = DroppedNode.Parent.Text;
            // REGEX MATCH
            Match DeviceMatch = Regex.Match(ParentName, @"Device(\d+)");
            if (DeviceMatch.Success)
            {
                if (int.TryParse(DeviceMatch.Groups[1].Value, out DesMasterID))
                {
                    Console.WriteLine($"DesMasterID = {DesMasterID}");
                }
                else
                {
                    Console.WriteLine("tvDevicesInEeprom_DragDrop Parse DesMasterID failed");
                }
            }
            else
            {
                Console.WriteLine("tvDevicesInEeprom_DragDrop Parse DesMasterID failed");
            }

            Match EPRMatch = Regex.Match(ParentName, @"EPR=(\d+)");
            if (EPRMatch.Success)
            {
                if (int.TryParse(EPRMatch.Groups[1].Value, out EPR))
                {
                    Console.WriteLine($"IOEPR = {EPR}");
                }
                else
                {
                    Console.WriteLine("tvDevicesInEeprom_DragDrop Parse EPR failed");
                }
            }
            else
            {
                Console.WriteLine("tvDevicesInEeprom_DragDrop Parse EPR failed");
            }
            // The explicit EPR sent here is the constant 2500, and the parsed EPR goes only to the
            // IO connection below. The byte cast keeps the low 8 bits, so Device300 would become
            // 44. The IO connection is attempted whether or not this call succeeds.
            AddDevice((byte)DesMasterID, 2500);

            // Example: "Poll (Input: 4 Output: 2)" gives SIOType "Poll", InputLen 4 and OutputLen
            // 2. A label that does not match leaves SIOType empty and both lengths at 0 before the
            // type conversion.
            Match TypeMatch = Regex.Match(DroppedNode.Text, @"^([^\(]+)\(Input: (\d+) Output: (\d+)\)$");
            if (TypeMatch.Success)
            {
                SIOType = TypeMatch.Groups[1].Value.ToString().Trim();
                InputLen = Convert.ToUInt16(TypeMatch.Groups[2].Value);
                OutputLen = Convert.ToUInt16(TypeMatch.Groups[3].Value);
            }
            IOType = dataConverter.ConvertIOType2Byte(SIOType);
            AddIOConnection((byte)DesMasterID, IOType, InputLen, OutputLen, (ushort)EPR);
            GetScanList();
        }

        /// <summary>
        /// Registers a device ID with the given explicit EPR on the module selected in
        /// cbxModulesNo. A nonzero status is shown in an error box and reported as false.
        /// Convert.ToByte throws if the combo text is not a number from 0 to 255.
        /// </summary>
        private bool AddDevice(byte DesMacID, ushort Explicit_EPR)
        {
            byte MasterNo;
            UInt32 RetStatus = 0;

            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            RetStatus = dnmApi.DNMAPI_AddDevice(MasterNo, DesMacID, Explicit_EPR);
            if (RetStatus != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(RetStatus), "Error AddDevice: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Console.WriteLine("Add Device Success");
            return true;
        }

        /// <summary>
        /// Follows the AddDevice pattern for one IO connection. ConType is the byte produced by
        /// dataConverter.ConvertIOType2Byte, and the lengths and EPR go to the master unchanged.
        /// </summary>
        private bool AddIOConnection(byte DesMACID, byte ConType, ushort DeviceInputLen, ushort DeviceOutputLen, ushort EPR)
        {
            byte MasterNo;
            UInt32 RetStatus = 0;

            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            RetStatus = dnmApi.DNMAPI_AddIOConnection(MasterNo, DesMACID, ConType, DeviceInputLen, DeviceOutputLen, EPR);
            if (RetStatus != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(RetStatus), "Error AddIOConnection: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Console.WriteLine("Add Device Success");
            return true;
        }

        /// <summary>
        /// Records the name of the tree the drag started from; both drop targets read
        /// CurrentTreeView to accept or refuse the node. DoDragDrop returns only once the drag
        /// ends, so the drop handlers run inside this call.
        /// </summary>
        private void tvDevicesInEEPROM_ItemDrag(object sender, ItemDragEventArgs e)
        {
            var selectTreeView = sender as TreeView;
            CurrentTreeView = selectTreeView.Name;

            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Only nodes dragged out of the EEPROM tree can be removed. For those, the label switches
        /// to its "with item" picture, which DragLeave and DragDrop set back to the empty one.
        /// </summary>
        private void lbRemoveDevice_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                if (CurrentTreeView == "tvDevicesInEEPROM")
                {
                    e.Effect = DragDropEffects.Move;
                    this.lbRemoveDevice.Image = Resources.Remove_with_item_;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void lbRemoveDevice_DragLeave(object sender, EventArgs e)
        {
            this.lbRemoveDevice.Image = Resources.Remove_empty_;
        }

        /// <summary>
        /// Removes the device that a dropped EEPROM node belongs to. A top-level node names the
        /// device itself, and a child node is resolved through its parent. DesMasterID starts at
        /// -1, so a label without usable "DeviceN" digits is reported instead of removing device 0.
        /// </summary>
        private void lbRemoveDevice_DragDrop(object sender, DragEventArgs e)
        {
            string ParentName;
            int DesMasterID = -1;

            TreeNode DroppedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

            if (CurrentTreeView != "tvDevicesInEEPROM")
            {
                return;
            }

            // Puts back the empty picture that DragEnter replaced.
            this.lbRemoveDevice.Image = Resources.Remove_empty_;
            if (DroppedNode.Parent == null)
            {
                ParentName = DroppedNode.Text;
            }
            else
            {
                ParentName = DroppedNode.Parent.Text;
            }
            Match DeviceMatch = Regex.Match(ParentName, @"Device(\d+)");
            if (DeviceMatch.Success)
            {
                if (int.TryParse(DeviceMatch.Groups[1].Value, out DesMasterID))
                {
                    Console.WriteLine($"DesMasterID = {DesMasterID}");
                }
                else
                {
                    Console.WriteLine("tvDevicesInEeprom_DragDrop Parse DesMasterID failed");
                }
            }
            else
            {
                Console.WriteLine("tvDevicesInEeprom_DragDrop Parse DesMasterID failed");
            }
            if (DesMasterID == -1)
            {
                MessageBox.Show("Error RemoveDevice: Parse Device ID Failed(" + ParentName + ")");
                return;
            }

            // The scan list is reloaded only after a successful removal; a failure has already
            // shown its own error box.
            if (RemoveDevice((byte)DesMasterID) == false)
                return;

            GetScanList();
        }

        /// <summary>
        /// Returns false without calling the master when CheckMasterStatus("IsMasterActivate")
        /// fails. Otherwise it removes the device from the selected module and reports a nonzero
        /// status in an error box.
        /// </summary>
        private bool RemoveDevice(byte DesMACID)
        {
            byte MasterNo;
            UInt32 RetStatus = 0;

            if (CheckMasterStatus("IsMasterActivate") == false)
                return false;

            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            RetStatus = dnmApi.DNMAPI_RemoveDevice(MasterNo, DesMACID);
            if (RetStatus != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(RetStatus), "Error RemoveDevice: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// On a right click, selects the node under the cursor before showing the menu, because
        /// EditEprValueMenuItem_Click reads SelectedNode. The menu opens only for top-level device
        /// nodes, not for their connection children.
        /// </summary>
        private void tvSearchedDevices_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var tn = tvSearchedDevices.GetNodeAt(e.Location);
                if (tn != null)
                {
                    tvSearchedDevices.SelectedNode = tn;
                    if (tn.Parent == null)
                    {
                        SearchedDeviceContextMenu.Show(tvSearchedDevices, e.Location);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the device ID from the selected node's label and opens EditEPR for it; a saved
        /// value comes back through OnEPRValueSaved. If the label has no "DeviceN" digits, SlaveID
        /// stays 0 and the dialog still opens with 0.
        /// </summary>
        private void EditEprValueMenuItem_Click(object sender, EventArgs e)
        {
            int SlaveID = 0;

            if (tvSearchedDevices.SelectedNode != null)
            {
                Match DeviceMatch = Regex.Match(tvSearchedDevices.SelectedNode.Text, @"Device(\d+)");
                if (DeviceMatch.Success)
                {
                    if (int.TryParse(DeviceMatch.Groups[1].Value, out SlaveID))
                    {
                        Console.WriteLine($"SlaveID = {SlaveID}");
                    }
                    else
                    {
                        Console.WriteLine("Parse SlaveID failed");
                    }
                }
                else
                {
                    Console.WriteLine("Parse SlaveID failed");
                }
                var Form = new EditEPR(SlaveID);
                Form.EPRValueSaved += new EditEPR.EPRValueSavedHandler(OnEPRValueSaved);
                // Disposed once closed, so that no message box it owned lays it out again when
                // Mono finalizes that message box.
                using (Form)
                    Form.ShowDialog();
            }
        }

        /// <summary>
        /// Rewrites the label of the top-level searched-device node whose ID equals SlaveID, in the
        /// same form the EEPROM drop handler parses. Example: SlaveID 3 and EPRValue 500 give
        /// "Device3(EPR=500)". The loop stops at the first match, so only one node changes.
        /// </summary>
        private void OnEPRValueSaved(int SlaveID, int EPRValue)
        {
            int ParseID = 0;

            try
            {
                foreach (TreeNode tn in tvSearchedDevices.Nodes)
                {
                    Match DeviceMatch = Regex.Match(tn.Text, @"Device(\d+)");
                    if (DeviceMatch.Success)
                    {
                        if (int.TryParse(DeviceMatch.Groups[1].Value, out ParseID))
                        {
                            Console.WriteLine($"ParseID = {ParseID}");
                        }
                        else
                        {
                            Console.WriteLine("Get ParseID failed");
                        }
                    }
                    else
                    {
                        Console.WriteLine("Get ParseID failed");
                    }
                    if (ParseID == SlaveID)
                    {
                        tn.Text = string.Format("Device{0}(EPR={1})",
                                                      SlaveID, EPRValue);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("OnEPRValueSaved: " + ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation and then clears every slave entry in the master's EEPROM
        /// configuration. On success it reloads the scan list and empties PauseIOList; on failure
        /// both stay untouched.
        /// </summary>
        private void tsbClearAllConfig_Click(object sender, EventArgs e)
        {
            byte MasterNo;
            UInt32 RetStatus = 0;

            if (CheckMasterStatus("IsMasterActivate") == false)
                return;

            if (MessageBox.Show("The option wwill clear all the slave devices information stored in the EEPROM\nContinue?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            RetStatus = dnmApi.DNMAPI_ClearAllConfig(MasterNo);
            if (RetStatus != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(RetStatus), "Error ClearAllConfig: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            GetScanList();
            PauseIOList.Clear();
        }

        /// <summary>
        /// Shuts down in a fixed order: raise the stop flags, stop raw receiving if needed, close
        /// the master, wait for every worker thread, then close the form. The form stays disabled
        /// through the awaits so no other handler runs meanwhile. Exceptions from closing the
        /// master or from the thread loop are only logged, and the form still closes.
        /// </summary>
        private async void tsbQuit_Click(object sender, EventArgs e)
        {
            StopThreadFlag = true;
            this.Enabled = false;
            // tsbStopRx_Click is invoked only when the raw data grid holds rows.
            if (dgvRawData.Rows.Count > 0)
            {
                tsbStopRx_Click(this, EventArgs.Empty);
            }
            IsStopGroupEpcMsgPress = true;
            // IsTaskStopPressed is raised only while TaskThread exists and is still running.
            if ((TaskThread != null) && (TaskThread.IsAlive))
            {
                IsTaskStopPressed = true;
            }

            try
            {
                dnmApi.DNMAPI_CloseMaster(Convert.ToByte(cbxModulesNo.Text));
                List<Thread> ThreadsToRemove = new List<Thread>();
                // For each thread, signals and then waits 500 ms without blocking the UI,
                // repeating until the thread ends. The loop has no time limit, so it leaves only
                // when that thread has finished.
                foreach (Thread item in RunningThreads)
                {
                    while (item.IsAlive)
                    {
                        StopThreadsSignal();
                        Console.WriteLine(item.Name + " isAlive");
                        if (item.IsAlive)
                            await DelayAsync(500);
                        // Mono aborts the process when the priority of a thread that has ended is set.
                        if (item.IsAlive) item.Priority = ThreadPriority.Highest;
                    }
                    ThreadsToRemove.Add(item);
                }
                // Removal runs in a separate loop because changing RunningThreads while a foreach
                // is enumerating it would throw for the standard .NET collections.
                foreach (Thread item in ThreadsToRemove)
                {
                    item.Join(500);
                    RunningThreads.Remove(item);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error CloseMaster: " + ex.Message);
            }
            // Mono ignores Close on a disabled form, so the form is enabled again first.
            this.Enabled = true;
            this.Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Exit menu item reuses the Quit button's handler, passing tsbQuit as the sender.
            tsbQuit_Click(tsbQuit, EventArgs.Empty);
        }

        /// <summary>
        /// Stops every worker thread, resets the module's firmware and waits 3 seconds. It then
        /// reloads the firmware version, master ID, baud rate and scan list, and starts a new
        /// GetMasterStatus thread. StopThreadFlag is cleared again before that new thread is
        /// created.
        /// </summary>
        private async void tsbResetFirmware_Click(object sender, EventArgs e)
        {
            byte MasterNo;
            UInt32 RetStatus = 0;

            if (CheckMasterStatus("IsMasterActivate") == false)
                return;

            // As in Quit, the form stays disabled during the awaits below, so no other handler
            // stops or starts threads meanwhile; both ends of this handler enable it again.
            this.Enabled = false;
            if (dgvRawData.Rows.Count > 0)
            {
                tsbStopRx_Click(this, EventArgs.Empty);
            }
            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            // Refresh paints the reset message at once, before the handler reaches its first
            // await.
            lbResetFirmwareMSG.Visible = true;
            lbResetFirmwareMSG.Refresh();

            StopThreadFlag = true;

            List<Thread> ThreadsToRemove = new List<Thread>();
            try
            {
                foreach (Thread item in RunningThreads)
                {
                    while (item.IsAlive)
                    {
                        StopThreadsSignal();
                        Console.WriteLine(item.Name + " isAlive");
                        if (item.IsAlive)
                            await DelayAsync(500);
                        // Mono aborts the process when the priority of a thread that has ended is set.
                        if (item.IsAlive) item.Priority = ThreadPriority.Highest;
                        // Besides the awaited delay, each pass also blocks the UI thread for up to
                        // 500 ms waiting for the thread to end.
                        item.Join(500);
                    }
                    item.Join(500);
                    ThreadsToRemove.Add(item);
                }

                foreach (Thread item in ThreadsToRemove)
                {
                    RunningThreads.Remove(item);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            Console.WriteLine("All threads remove");
            StopThreadFlag = false;

            // The status box is marked "xxxx" on red before the reset call.
            tbMasterStatus.Text = "xxxx";
            tbMasterStatus.BackColor = Color.Red;
            tbMasterStatus.Refresh();
            PauseIOList.Clear();
            RetStatus = dnmApi.DNMAPI_ResetFirmware(MasterNo);
            // On failure the message is hidden and the form enabled again. The old threads stay
            // removed and no status thread is started on this path.
            if (RetStatus != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(RetStatus), "Error ResetFirmware: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lbResetFirmwareMSG.Visible = false;
                this.Enabled = true;
                return;
            }
            Console.WriteLine("ResetFirmware OK");
            // A fixed 3-second pause separates the reset from the first query to the master.
            await DelayAsync(3000);
            GetFirmwareVersion();
            Console.WriteLine("GetFirmwareVersion OK");
            GetMasterID();
            Console.WriteLine("GetMasterID OK");
            GetBaudRate();
            Console.WriteLine("GetBaudRate OK");
            GetScanList();
            Console.WriteLine("GetScanList OK");

            // Get Master Status
            Thread GetMasterStatusThread = new Thread(GetMasterStatus);
            GetMasterStatusThread.Name = "GetMasterStatusThread";
            RunningThreads.Add(GetMasterStatusThread);
            GetMasterStatusThread.Priority = ThreadPriority.Lowest;
            GetMasterStatusThread.IsBackground = true;
            GetMasterStatusThread.Start();
            // Reruns the tab-selection handler for whichever tab is currently selected.
            tabControl1_SelectedIndexChanged(this, EventArgs.Empty);
            await DelayAsync(1000);
            lbResetFirmwareMSG.Visible = false;
            this.Enabled = true;
        }

        /// <summary>
        /// Sends tbMasterID's value as the master's MAC ID. On failure the error text replaces the
        /// ID in the box, so the box no longer holds a number. Convert.ToByte throws for text
        /// outside 0 to 255.
        /// </summary>
        private bool SetMasterMACID()
        {
            byte MasterNo;
            byte MasterID;
            UInt32 RetStatus = 0;

            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            MasterID = Convert.ToByte(tbMasterID.Text);
            RetStatus = dnmApi.DNMAPI_SetMasterMACID(MasterNo, MasterID);
            if (RetStatus != 0)
            {
                string Msg = dnmApi.DNMAPI_GetErrorMSG(RetStatus);
                tbMasterID.Text = Msg;
                MessageBox.Show(Msg, "Error SetMasterMACID: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the first three characters of tbBaudRate to a code: "125" gives 0, "250" gives 1,
        /// and anything else gives 2. Example: "250 Kbps" is cut to "250" and gives 1. A shorter
        /// text such as "5" is kept whole by Math.Min and falls through to 2.
        /// </summary>
        private bool SetBaudRate()
        {
            byte MasterNo;
            byte BaudRate;
            UInt32 RetStatus = 0;

            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            string StrBaudRate = tbBaudRate.Text;
            StrBaudRate = StrBaudRate.Substring(0, Math.Min(3, StrBaudRate.Length));
            Console.WriteLine("StrBaudRate: " + StrBaudRate);
            if (StrBaudRate == "125")
            {
                BaudRate = 0;
            }
            else if (StrBaudRate == "250")
            {
                BaudRate = 1;
            }
            else
            {
                BaudRate = 2;
            }
            RetStatus = dnmApi.DNMAPI_SetBaudRate(MasterNo, BaudRate);
            if (RetStatus != 0)
            {
                string Msg = dnmApi.DNMAPI_GetErrorMSG(RetStatus);
                tbBaudRate.Text = Msg;
                MessageBox.Show(Msg, "Error SetBaudRate: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the current master ID and rate from the text boxes as dialog defaults; any
        /// exception is swallowed and leaves the values at 0. Example: with "xxxx" in tbMasterID,
        /// Convert.ToInt32 throws before BaudRate is set, so both stay 0. "250 Kbps" with a numeric
        /// ID gives BaudRate 250.
        /// </summary>
        private void changeMasterIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string pattern = @"(\d+)\s*Kbps";
            int MasterID = 0;
            int BaudRate = 0;
            if (CheckMasterStatus("IsMasterActivate") == false)
                return;

            try
            {
                Match match = Regex.Match(tbBaudRate.Text, pattern);
                MasterID = Convert.ToInt32(tbMasterID.Text);
                if (match.Success)
                {
                    BaudRate = Convert.ToInt32(match.Groups[1].Value);
                }
            }
            catch (Exception)
            {

            }

            var editMasterIDBaudRateForm = new EditMasterIDBaudRate(MasterID, BaudRate);
            editMasterIDBaudRateForm.EditValueSelected += edit_ValueSelected;
            editMasterIDBaudRateForm.ShowDialog(this);
        }

        /// <summary>
        /// Opens the same editor, with the same defaults, as the change-master-ID item.
        /// </summary>
        private void changeBaudRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string pattern = @"(\d+)\s*Kbps";
            int MasterID = 0;
            int BaudRate = 0;

            if (CheckMasterStatus("IsMasterActivate") == false)
                return;

            try
            {
                Match match = Regex.Match(tbBaudRate.Text, pattern);
                MasterID = Convert.ToInt32(tbMasterID.Text);
                if (match.Success)
                {
                    BaudRate = Convert.ToInt32(match.Groups[1].Value);
                }
            }
            catch (Exception)
            {

            }

            var editMasterIDBaudRateForm = new EditMasterIDBaudRate(MasterID, BaudRate);
            editMasterIDBaudRateForm.EditValueSelected += edit_ValueSelected;
            editMasterIDBaudRateForm.ShowDialog(this);
        }
        /// <summary>
        /// Applies both dialog values: it updates the boxes, sends the master ID, waits 1 s, sends
        /// the baud rate and waits 1 s again. SetBaudRate sits on the left of the &amp;&amp; so it
        /// runs even when SetMasterMACID has already failed.
        /// </summary>
        private async void edit_ValueSelected(object sender, EditMasterIDBaudRateEventArgs e)
        {
            Console.WriteLine("MasterID: " + e.MasterID + ", BaudRate: " + e.BaudRate);
            tbMasterID.Text = e.MasterID;
            tbBaudRate.Text = e.BaudRate + " Kbps";

            this.Enabled = false;
            this.Refresh();
            bool Changed = SetMasterMACID();
            Console.WriteLine("SetMasterMACID OK!");
            await DelayAsync(1000);
            Changed = SetBaudRate() && Changed;
            Console.WriteLine("SetBaudRate OK!");
            await DelayAsync(1000);
            this.Enabled = true;
            // "Change OK!" is shown only when both values were accepted.
            if (Changed)
                MessageBox.Show("Change OK!\nYou must reset the firmware to make change enable", "Device Master Utility", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens AddNewDevice for the current MasterType; the entered device comes back through
        /// addNewDevice_ValueSelected.
        /// </summary>
        private void tsbAddNewDevice_Click(object sender, EventArgs e)
        {
            if (CheckMasterStatus("IsMasterActivate") == false)
                return;

            var AddNewDeviceForm = new AddNewDevice(MasterType);
            AddNewDeviceForm.AddDeviceValue += addNewDevice_ValueSelected;
            AddNewDeviceForm.ShowDialog(this);
        }
        /// <summary>
        /// Adds the device with explicit EPR 2500 and one IO connection using the dialog's EPR. If
        /// the "Remote Device IO Monitor" tab is showing, its panel is cleared and rebuilt. Neither
        /// add result is checked before the scan list is reloaded.
        /// </summary>
        private void addNewDevice_ValueSelected(object sender, AddNewDeviceEventArgs e)
        {
            byte IOType;

            Console.WriteLine("MACID: " + e.MACID + ", IO Type: " + e.IOType + ", InputLength: " + e.InputLength + ", OutputLength: " + e.OutputLength + ", EPRValue: " + e.EPRValue);
            AddDevice(Convert.ToByte(e.MACID), 2500);
            IOType = dataConverter.ConvertIOType2Byte(e.IOType);
            AddIOConnection(Convert.ToByte(e.MACID), IOType, Convert.ToUInt16(e.InputLength), Convert.ToUInt16(e.OutputLength), Convert.ToUInt16(e.EPRValue));
            GetScanList();
            if (tabControl1.SelectedTab.Text == "Remote Device IO Monitor")
            {
                InitRemoteIOPanel();
                SetSlaveDeviceRemoteIOPanel();
            }
        }

        /// <summary>
        /// Checks "IsMasterOK" rather than the "IsMasterActivate" used by the other handlers here.
        /// The debug dialog receives dnmApi and the module number.
        /// </summary>
        private void tsbDebugDevice_Click(object sender, EventArgs e)
        {
            byte MasterNo;

            if (CheckMasterStatus("IsMasterOK") == false)
                return;

            MasterNo = Convert.ToByte(cbxModulesNo.Text);
            var DebugRemoteDeviceForm = new DebugRemoteDevice(dnmApi, MasterNo);
            DebugRemoteDeviceForm.ShowDialog(this);
        }

        /// <summary>
        /// After confirmation, stops the worker threads with the same loop as the firmware reset,
        /// then closes the master and marks it inactive. It resets the master fields to "xxxx" on
        /// red, reinitialises the UI and clears StopThreadFlag before GetTotalModules. A failure in
        /// either stage is only logged, and the rest still runs.
        /// </summary>
        private async void searchModuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Search master module will disconnect with current master. \nPress yes to coninue", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            StopThreadFlag = true;

            List<Thread> ThreadsToRemove = new List<Thread>();
            try
            {
                foreach (Thread item in RunningThreads)
                {
                    while (item.IsAlive)
                    {
                        StopThreadsSignal();
                        Console.WriteLine(item.Name + " isAlive");
                        if (item.IsAlive)
                            await DelayAsync(500);
                        // Mono aborts the process when the priority of a thread that has ended is set.
                        if (item.IsAlive) item.Priority = ThreadPriority.Highest;
                        item.Join(500);
                    }
                    item.Join(500);
                    ThreadsToRemove.Add(item);
                }

                foreach (Thread item in ThreadsToRemove)
                {
                    RunningThreads.Remove(item);
                }
                Console.WriteLine("All thread remove");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error searchModuleToolStripMenuItem_Click: " + ex.Message);
            }
            try
            {
                dnmApi.DNMAPI_CloseMaster(Convert.ToByte(cbxModulesNo.Text));
                IsMasterActive = false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error CloseMaster: " + ex.Message);
            }
            await DelayAsync(100);

            tbFirmwareVer.Text = "xxxx";
            tbMasterID.Text = "xxxx";
            tbBaudRate.Text = "xxxx";
            tbTotalModules.Text = "";
            tbFirmwareVer.BackColor = Color.Red;
            tbMasterID.BackColor = Color.Red;
            tbBaudRate.BackColor = Color.Red;
            // Invoke runs this update on the thread that owns tbMasterStatus.
            tbMasterStatus.Invoke(new Action(() =>
            {
                tbMasterStatus.Text = "xxxx";
                tbMasterStatus.BackColor = Color.Red;
            }));
            InitUI(MasterType);
            StopThreadFlag = false;
            GetTotalModules();
        }

        /// <summary>
        /// Reads the scan list into fixed 350-entry arrays and saves it as .EEP text. The EPR
        /// values are fetched but not written to the file. An empty list shows a notice and opens
        /// no save dialog.
        /// </summary>
        private void tsbExportFromEeprom_Click(object sender, EventArgs e)
        {
            byte MasterNo = 0;
            ushort TotalDevice = 0;
            byte[] DesMACIDList = new byte[350];
            byte[] ConnectionTypeList = new byte[350];
            ushort[] InputDataLenList = new ushort[350];
            ushort[] OutputDataLenList = new ushort[350];
            ushort[] EPRValueList = new ushort[350];
            UInt32 RetStatus = 0;

            if (CheckMasterStatus("IsMasterActivate") == false)
                return;

            MasterNo = Convert.ToByte(cbxModulesNo.Text);

            RetStatus = dnmApi.DNMAPI_GetScanList(MasterNo, ref TotalDevice, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList, EPRValueList);
            if (RetStatus != 0)
            {
                MessageBox.Show(dnmApi.DNMAPI_GetErrorMSG(RetStatus), "Error GetScanList: ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (TotalDevice == 0)
            {
                MessageBox.Show("No device in EEPROM", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Console.WriteLine("TotalDevice: " + TotalDevice.ToString());
            var EEPRomText = RestructEEPROMSaveText(TotalDevice, DesMACIDList, ConnectionTypeList, InputDataLenList, OutputDataLenList);

            SaveFileDialog selectFile = new SaveFileDialog();
            selectFile.Title = "Save";
            selectFile.Filter = "EEP file (*.EEP) |*.EEP";
            selectFile.DefaultExt = "EEP";
            selectFile.AddExtension = true;
            if (selectFile.ShowDialog() == DialogResult.OK)
            {
                string fileName = selectFile.FileName;
                string content = EEPRomText;
                File.WriteAllText(fileName, content);
            }
        }

        /// <summary>
        /// Builds the .EEP text, skipping entries whose connection type is 0. Each remaining entry
        /// gets an "[ID]" line, a "Type=1" line, and Input= and Output= lines. "Bit-Strobe" is
        /// written as "Strobe", which the import maps back. Example: ID 7 with type string "Poll"
        /// and lengths 4 and 2 gives "[7]\nPoll=1\nInput=4\nOutput=2\n".
        /// </summary>
        private string RestructEEPROMSaveText(ushort TotalDevice, byte[] DesMACIDList, byte[] ConnectionTypeList, ushort[] InputDataLenList, ushort[] OutputDataLenList)
        {
            string Dest = "";
            string IOType;

            for (int i = 0; i < TotalDevice; i++)
            {
                if (ConnectionTypeList[i] != 0)
                {
                    Dest += string.Format("[{0}]\n", DesMACIDList[i].ToString());
                    IOType = dataConverter.ConvertIOType2String(ConnectionTypeList[i]);
                    if (IOType == "Bit-Strobe")
                        IOType = "Strobe";
                    Dest += string.Format("{0}={1}\n", IOType, 1);
                    Dest += string.Format("Input={0}\n", InputDataLenList[i].ToString());
                    Dest += string.Format("Output={0}\n", OutputDataLenList[i].ToString());
                }
            }
            Console.WriteLine("Save Text: " + Dest);
            return Dest;
        }

        /// <summary>
        /// Imports an .EEP file by four independent regex passes and pairs their results by
        /// position. The n-th "[ID]", the n-th type line, the n-th Input= and the n-th Output=
        /// together form entry n. Every device is added with explicit and IO EPR 2500.
        /// </summary>
        private void tsbImportToEeprom_Click(object sender, EventArgs e)
        {
            byte[] DesMACIDList = new byte[350];
            byte[] ConnectionTypeList = new byte[350];
            ushort[] InputDataLenList = new ushort[350];
            ushort[] OutputDataLenList = new ushort[350];
            ushort EPR = 2500;
            ushort[] EnableIO = new ushort[350];

            if (CheckMasterStatus("IsMasterActivate") == false)
                return;

            OpenFileDialog selectFile = new OpenFileDialog();
            selectFile.Title = "Open";
            selectFile.Filter = "EEP file (*.EEP) |*.EEP";
            selectFile.Multiselect = false;

            string InputText;
            if (selectFile.ShowDialog() == DialogResult.OK)
            {
                InputText = File.ReadAllText(selectFile.FileName);
            }
            else
            {
                return;
            }

            string MACIDPattern = @"\[(\d+)\]";
            // \s* also consumes the line break after "[ID]", so the group captures the next line.
            // Example: "[7]\nPoll=1" gives "Poll=1", and a value ending in "0" marks the entry as
            // disabled.
            string IOConnTypePattern = @"\[\d+\]\s*(.*)(?:\r?\n|$)";
            string InputLenPattern = @"Input=(\d+)";
            string OutputLenPattern = @"Output=(\d+)";

            int Count = 0;
            foreach (Match m in Regex.Matches(InputText, MACIDPattern))
            {
                // Convert.ToByte throws an OverflowException for an ID above 255, which ends the
                // import before anything is added.
                DesMACIDList[Count++] = Convert.ToByte(m.Groups[1].Value);
                Console.WriteLine("DesMACID: " + m.Groups[1].Value);
            }
            
            Count = 0;
            foreach (Match m in Regex.Matches(InputText, IOConnTypePattern))
            {
                string Str = m.Groups[1].Value.ToString();
                if (Str.EndsWith("0"))
                {
                    EnableIO[Count] = 0;
                }
                else
                {
                    EnableIO[Count] = 1;
                }
                // A type line not starting with one of the four known words leaves that entry's
                // connection type at 0.
                if (Str.StartsWith("Poll"))
                {
                    ConnectionTypeList[Count] = dataConverter.ConvertIOType2Byte("Poll");
                }
                else if (Str.StartsWith("Strobe"))
                {
                    ConnectionTypeList[Count] = dataConverter.ConvertIOType2Byte("Bit-Strobe");
                }
                else if (Str.StartsWith("COS"))
                {
                    ConnectionTypeList[Count] = dataConverter.ConvertIOType2Byte("COS");
                }
                else if (Str.StartsWith("Cyclic"))
                {
                    ConnectionTypeList[Count] = dataConverter.ConvertIOType2Byte("Cyclic");
                }
                Count++;
                Console.WriteLine(m.Groups[1].Value);
            }

            Count = 0;
            foreach (Match m in Regex.Matches(InputText, InputLenPattern))
            {
                InputDataLenList[Count++] = Convert.ToUInt16(m.Groups[1].Value);
                Console.WriteLine("Input Len: " + m.Groups[1].Value);
            }
            Count = 0;
            foreach (Match m in Regex.Matches(InputText, OutputLenPattern))
            {
                OutputDataLenList[Count++] = Convert.ToUInt16(m.Groups[1].Value);
                Console.WriteLine("Output Len: " + m.Groups[1].Value);
            }

            // Count here comes from the Output= pass, so the number of Output= lines decides how
            // many entries are considered. Only enabled entries are added. A success box appears
            // for each device whose AddDevice succeeded, without checking the IO connection
            // result.
            for (int i = 0; i < Count; i++)
            {
                if (EnableIO[i] != 0)
                {
                    if (AddDevice(DesMACIDList[i], EPR) == true)
                    {
                        AddIOConnection(DesMACIDList[i], ConnectionTypeList[i], InputDataLenList[i], OutputDataLenList[i], EPR);
                        MessageBox.Show(string.Format("Add device{0} success", DesMACIDList[i].ToString()), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            GetScanList();
        }

        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            // The about dialog is given dnmApi.
            var AboutUs = new AboutLANNOTRA(dnmApi);
            // Disposed once closed, which stops its picture timer.
            using (AboutUs)
                AboutUs.ShowDialog(this);
        }

        /// <summary>
        /// Clears the remote IO panel and resets StopGetSlaveStatusFlag, the device total and the
        /// first 100 slots of each per-slave array. XValue, YValue and XCount go back to 50, 130
        /// and 0. The panel scrolls back to the top only when its vertical scroll bar is visible.
        /// </summary>
        private void InitRemoteIOPanel()
        {
            panelSlaveDevice.Controls.Clear();
            panelSlaveDevice.Invalidate();
            panelSlaveDevice.Refresh();
            StopGetSlaveStatusFlag = false;

            RemoteIOTotalDevice = 0;
            for (int i = 0; i < 100; i++)
            {
                IsSlaveActivate[i] = 0x455;
                RemoteSlaveIOConnTypeList[i] = 0;
                RemoteSlaveIDList[i] = 0;
                RemoteSlaveInputLenList[i] = 0;
                RemoteSlaveOutputLenList[i] = 0;
            }

            XValue = 50;
            YValue = 130;
            XCount = 0;

            if (panelSlaveDevice.VerticalScroll.Visible)
            {
                panelSlaveDevice.AutoScrollPosition = new Point(0, 0);
            }
        }
        
        /// <summary>
        /// Prepares the remote IO page by disabling the EEPROM clear, export and import buttons and
        /// enabling search, debug and reset. It empties the status, input and response boxes and
        /// the slave grid, and selects byte mode on both radio groups. It also zeroes the two
        /// length counters, the device names and both data buffers.
        /// </summary>
        private void InitRemoteIOPageInfo()
        {
            tsbClearAllConfig.Enabled = false;
            tsbExportFromEeprom.Enabled = false;
            tsbImportToEeprom.Enabled = false;

            panelSlaveDevice.Enabled = true;
            tsbSearchAllDevices.Enabled = true;
            tsbDebugDevice.Enabled = true;
            tsbResetFirmware.Enabled = true;
            tbSlaveStatus.Text = "";
            tbInputField.Text = "";
            tbGetAttrData.Text = "";
            dgvRemoteSlaveInfo.Rows.Clear();
            rbGetAttrByte.Checked = true;
            GetAttrDataLen = 0;

            tbSendEPCMSGResponse.Text = "";
            rbSendEPCMSGByte.Checked = true;
            ExplicitMSGDataLen = 0;

            for (int i = 0; i < RemoteSlaveDeviceName.Length; i++)
            {
                RemoteSlaveDeviceName[i] = "";
            }
            for (int i = 0; i < GetAttrData.Length; i++)
            {
                GetAttrData[i] = 0;
            }
            for (int i = 0; i < ExplicitMSGData.Length; i++)
            {
                ExplicitMSGData[i] = 0;
            }
        }
    }
}
