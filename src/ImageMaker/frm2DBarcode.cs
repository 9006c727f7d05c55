using ZXing;

namespace ImageMaker
{
    /// <summary>
    /// Makes a two-dimensional code picture, black on white and at most 128 pixels high: a
    /// square as high as asked.
    /// </summary>
    public class frm2DBarcode : frmBarcode
    {
        public frm2DBarcode()
            : base(new BarcodeFormat[] { BarcodeFormat.QR_CODE, BarcodeFormat.DATA_MATRIX, BarcodeFormat.AZTEC, BarcodeFormat.PDF_417 }, 100, 100)
        {
            Text = "بارکد دوبعدی";
        }
    }
}
