/*
 * Starts the program: reads the memory card through a progress dialog, reports a failed read, and
 * then opens the job list on the same MMCAccess either way.
 */
using System;
using System.Windows.Forms;
using JetPrinterImageMaker;
using Telerik.WinControls;

namespace ImageMaker
{
    static class Program
    {
        /// <summary>
        /// Reads the card whose drive letter is the first argument, then opens the job list.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MMCAccess mmc = new MMCAccess();
            // An argument of "E:" or "E" both give drive letter E; with no argument the drive
            // letter stays as MMCAccess sets it.
            if (args.Length > 0)
                mmc.DriveLetter = args[0].TrimEnd(':');
            using (frmProgressBar progressDlg = new frmProgressBar(ProgressDialogStateEnm.Read, "در حال خواندن", mmc))
            {
                if (progressDlg.ShowDialog() != DialogResult.OK)
                    RadMessageBox.Show(null, "خطا در اتصال به حافظه", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
            }
            Application.Run(new frmFiles(mmc));
        }
    }
}
