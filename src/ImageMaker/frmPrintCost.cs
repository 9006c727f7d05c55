/*
 * Loads the stored print-cost settings into the dialog's inputs when it is built, and writes them
 * back only when OK is clicked. Cancel closes without touching the settings.
 */
using System;
using System.Windows.Forms;
using ImageMaker.Properties;

namespace ImageMaker
{
    /// <summary>
    /// Edits the settings the print-cost estimate is worked out from, and saves them on OK.
    /// </summary>
    public partial class frmPrintCost : Telerik.WinControls.UI.RadForm
    {
        public frmPrintCost()
        {
            InitializeComponent();
            // Each spin box throws if a stored value falls outside its Minimum and Maximum, so a
            // stored pack volume below 1 would fail here.
            spinColorPerPixel.Value = Settings.Default.ColorPerPixel;
            spinColorPackCost.Value = (decimal)Settings.Default.ColorPackCost;
            spinColorPackVolume.Value = (decimal)Settings.Default.ColorPackVolume;
            // The stored index must lie within the six darkness items (0 to 5), or setting it
            // throws.
            cmbDarkenScale.SelectedIndex = Settings.Default.DarkenScaleIndex;
            spinNozzleShotCnt.Value = Settings.Default.NozzleShotCnt;
            spinNozzleShotNo.Value = Settings.Default.NozzleShotNo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorPerPixel = spinColorPerPixel.Value;
            Settings.Default.ColorPackCost = (double)spinColorPackCost.Value;
            Settings.Default.ColorPackVolume = (double)spinColorPackVolume.Value;
            Settings.Default.DarkenScaleIndex = cmbDarkenScale.SelectedIndex;
            Settings.Default.NozzleShotCnt = (int)spinNozzleShotCnt.Value;
            Settings.Default.NozzleShotNo = (int)spinNozzleShotNo.Value;
            // Settings are saved before the dialog closes, so the caller sees saved values once OK
            // returns.
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
