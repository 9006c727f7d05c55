using System;
using System.Windows.Forms;

namespace ImageMaker
{
    /// <summary>
    /// Asks how many pixels to add to (positive) or take from (negative) the image length, and
    /// on which side.
    /// </summary>
    public partial class frmImageSize : Telerik.WinControls.UI.RadForm
    {
        /// <summary>ps is the left side, ng the right side.</summary>
        public enum Sign
        {
            ps,
            ng
        }

        public frmImageSize()
        {
            InitializeComponent();
        }

        public decimal WidthChange
        {
            get { return spinWidthChange.Value; }
        }

        public Sign Alignment
        {
            get { return radioLeft.Checked ? Sign.ps : Sign.ng; }
        }
    }
}
