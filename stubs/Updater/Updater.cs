// Stand-in for the firmware updater programs (Update_I7565DNM.exe and UpdateFirmware.exe) that the
// main window starts from its own folder. There is no master hardware to update here: the window
// says so, and the program ends when it is closed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FirmwareUpdater
{
    static class Updater
    {
        [STAThread]
        static void Main()
        {
            var form = new Form { Text = "Firmware Updater (stand-in)", ClientSize = new Size(420, 120), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new Label { Text = "Firmware updater stand-in: no master hardware is attached, so there is nothing to update. Close this window to return.", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Application.Run(form);
        }
    }
}
