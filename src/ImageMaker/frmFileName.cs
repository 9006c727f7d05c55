using System;
using System.Windows.Forms;
using Telerik.WinControls;

namespace ImageMaker
{
    /// <summary>
    /// Asks for the job's name. The card keeps names as 10 one-byte characters.
    /// </summary>
    public partial class frmFileName : Telerik.WinControls.UI.RadForm
    {
        public frmFileName()
        {
            InitializeComponent();
        }

        public frmFileName(string currentName)
            : this()
        {
            // Names read from the card are padded with spaces to 10 characters.
            txtFileName.Text = currentName.Trim();
        }

        public string FileName
        {
            get { return txtFileName.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (FileName.Length == 0)
            {
                RadMessageBox.Show(this, "نام فایل را وارد کنید", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
