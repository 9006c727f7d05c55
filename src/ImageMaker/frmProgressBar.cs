using System;
using System.Threading;
using System.Windows.Forms;
using JetPrinterImageMaker;

namespace ImageMaker
{
    /// <summary>
    /// Runs one card operation (read, write or verify) off the UI thread and shows its progress.
    /// Closes with OK when it succeeds, and with Abort when it throws or the verify fails.
    /// </summary>
    public partial class frmProgressBar : Telerik.WinControls.UI.RadForm
    {
        private readonly ProgressDialogStateEnm state;
        private readonly MMCAccess mmc;

        public frmProgressBar(ProgressDialogStateEnm state, string caption, MMCAccess mmc)
        {
            InitializeComponent();
            this.state = state;
            this.mmc = mmc;
            lblCaption.Text = caption;
        }

        private void frmProgressBar_Shown(object sender, EventArgs e)
        {
            // MMCAccess reports progress without a null check, so the handler goes in first.
            mmc.ProgressChanged += mmc_ProgressChanged;
            new Thread(run) { IsBackground = true }.Start();
        }

        private void run()
        {
            bool ok;
            try
            {
                switch (state)
                {
                    case ProgressDialogStateEnm.Read:
                        mmc.ReadDataFromMMc();
                        ok = true;
                        break;
                    case ProgressDialogStateEnm.Write:
                        mmc.WriteDataOnMMc();
                        ok = true;
                        break;
                    default:
                        ok = mmc.VerifyData();
                        break;
                }
            }
            catch
            {
                ok = false;
            }
            // The same MMCAccess serves the next dialog, so this one's handler must not stay.
            mmc.ProgressChanged -= mmc_ProgressChanged;
            BeginInvoke((MethodInvoker)delegate { DialogResult = ok ? DialogResult.OK : DialogResult.Abort; });
        }

        private void mmc_ProgressChanged(int progress)
        {
            BeginInvoke((MethodInvoker)delegate { progressBar1.Value = Math.Max(0, Math.Min(100, progress)); });
        }
    }
}
