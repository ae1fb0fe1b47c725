using System;
using System.Windows.Forms;

namespace GarroLor
{
    static class Program
    {
        // One font for the dialogs of this project, kept for the life of the process: Mono lays a
        // dialog out again when a message box that it owned is finalized, and a font finalized
        // with the dialog fails there.
        internal static readonly System.Drawing.Font DialogFont = new System.Drawing.Font("Calibri", 12F);

        /// <summary>
        /// The master type is the first argument: 1 for I-7565-DNM, 2 for PISO-DNM100, and 1 when
        /// none is given. The window opens only when the driver DLL loaded.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ushort DNMType = args.Length > 0 ? Convert.ToUInt16(args[0]) : DNMAPI.DNMAPI_I7565DNM;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DNMAPI dnmApi = new DNMAPI(DNMType);
            if (dnmApi.isDllOK)
            {
                Application.Run(new FormOperation(DNMType, dnmApi));
            }
        }
    }
}
