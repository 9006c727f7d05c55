using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using ZXing;
using ZXing.Common;

namespace ImageMaker
{
    /// <summary>
    /// Makes a one-dimensional barcode picture, black on white and at most 128 pixels high.
    /// The picture stays with the caller after the form is disposed.
    /// </summary>
    public partial class frmBarcode : Telerik.WinControls.UI.RadForm
    {
        public Bitmap bmp;
        private readonly BarcodeFormat[] formats;
        private readonly int codeWidth, codeHeight;

        public frmBarcode()
            : this(new BarcodeFormat[] { BarcodeFormat.CODE_128, BarcodeFormat.CODE_39, BarcodeFormat.CODE_93, BarcodeFormat.EAN_13, BarcodeFormat.EAN_8,
                BarcodeFormat.UPC_A, BarcodeFormat.UPC_E, BarcodeFormat.ITF, BarcodeFormat.CODABAR, BarcodeFormat.MSI, BarcodeFormat.PLESSEY }, 1, 100)
        {
        }

        /// <summary>
        /// The writer makes the code at least codeWidth x codeHeight, in whole pixels a module:
        /// a width of 1 leaves a 1-D code as narrow as its bars.
        /// </summary>
        protected frmBarcode(BarcodeFormat[] formats, int codeWidth, int codeHeight)
        {
            InitializeComponent();
            this.formats = formats;
            this.codeWidth = codeWidth;
            this.codeHeight = codeHeight;
            foreach (BarcodeFormat f in formats)
                cmbFormat.Items.Add(f.ToString());
            cmbFormat.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = formats[cmbFormat.SelectedIndex];
                writer.Options = new EncodingOptions { Height = codeHeight, Width = codeWidth, Margin = 2, PureBarcode = true };
                Bitmap code = writer.Write(txtData.Text);
                if (code.Height > 128)
                {
                    code.Dispose();
                    throw new ArgumentException();
                }
                bmp = code;
                DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                RadMessageBox.Show(this, "این داده با این نوع بارکد قابل ساخت نیست", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
            }
        }
    }
}
