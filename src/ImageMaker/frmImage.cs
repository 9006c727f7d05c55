/*
 * Lets the user pick an image, either one of a fixed set of embedded resource images or a file
 * from disk, and hands it back through ReturnImage together with the dialog result. A resource
 * button sets ReturnImage, sets DialogResult to OK and closes straight away. A file pick loads a
 * Bitmap into sourceImage, runs myImage.ApplyFilter on it with the Threshold or Halftone filter
 * (chosen by the radio buttons), shows the result in pictureBox1 and enables OK. Switching radio
 * buttons re-filters the kept source, so the preview and ReturnImage always match the current
 * choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using ImageMaker.Properties;
using Omega;

namespace ImageMaker
{
    public partial class frmImage : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set by each resource button, each file pick and each filter switch; it stays null if
        /// nothing was chosen.
        /// </summary>
        public Image ReturnImage { set; get; }

        public frmImage()
        {
            InitializeComponent();
        }

        private void btnStandardImage_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.standard;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnISO9001Image_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.ISO9000;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The unfiltered bitmap from the last file pick, kept so that a filter switch can
        /// re-filter without reloading the file. The form's Dispose releases it.
        /// </summary>
        Bitmap sourceImage = null;

        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The bitmap is loaded into a local first, so a failed load leaves the
                    // previous sourceImage untouched.
                    Bitmap picked = new Bitmap(openFileDialog1.FileName);
                    if (sourceImage != null)
                        sourceImage.Dispose();
                    sourceImage = picked;

                    // Both branches pass the same 0.5 and differ only in the filter mode.
                    if (radRadioButtonThreshold.IsChecked)
                    {
                        this.ReturnImage = myImage.ApplyFilter(sourceImage, BWFilter.Threshold, 0.5);
                    }
                    else
                    {
                        this.ReturnImage = myImage.ApplyFilter(sourceImage, BWFilter.Halftone, 0.5);
                    }
                    pictureBox1.Image = this.ReturnImage;
                    // The designer starts OK disabled, so the OK button gives a result only after
                    // at least one file has been loaded and filtered.
                    radbtnOK.Enabled = true;
                }
                catch
                {
                    // Any exception from loading or filtering ends up here. The dialog stays open
                    // so another file can be tried.
                    RadMessageBox.Show(this, "امکان بارگذاری وجود ندارد", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Both radio buttons raise this handler, so one click runs it twice, once for the button
        /// turning off and once for the one turning on. Each run re-filters from sourceImage using
        /// the current checked state. Before any file is loaded it does nothing.
        /// </summary>
        private void radRadioButtonThreshold_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {

            if (sourceImage != null)
            {
                if (radRadioButtonThreshold.IsChecked)
                {
                    this.ReturnImage = myImage.ApplyFilter(sourceImage, BWFilter.Threshold, 0.5);
                }
                else
                {
                    this.ReturnImage = myImage.ApplyFilter(sourceImage, BWFilter.Halftone, 0.5);
                }
                pictureBox1.Image = this.ReturnImage;
            }
        }

        private void radbtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Like the other resource buttons, this returns the embedded image as it is, skips the
        /// filter step, and closes with an OK result.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.ISO9001;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.ISO90012008;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButton3_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.ISO900120082;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButton6_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.iso9002;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButton5_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.ISO9002_2;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButton4_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.ISO14001;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButton8_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.Halal;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButton7_Click(object sender, EventArgs e)
        {
            this.ReturnImage = Resources.CE;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radPanel1_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaints the panel while its grid of image buttons scrolls.
            radPanel1.Invalidate();
        }
    }
}
