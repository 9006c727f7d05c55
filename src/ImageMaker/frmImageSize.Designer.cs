namespace ImageMaker
{
    partial class frmImageSize
    {
        private System.Windows.Forms.Label lblWidthChange;
        private System.Windows.Forms.NumericUpDown spinWidthChange;
        private System.Windows.Forms.RadioButton radioLeft;
        private System.Windows.Forms.RadioButton radioRight;
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadButton btnCancel;

        private void InitializeComponent()
        {
            this.lblWidthChange = new System.Windows.Forms.Label();
            this.spinWidthChange = new System.Windows.Forms.NumericUpDown();
            this.radioLeft = new System.Windows.Forms.RadioButton();
            this.radioRight = new System.Windows.Forms.RadioButton();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // lblWidthChange
            // 
            this.lblWidthChange.AutoSize = true;
            this.lblWidthChange.Location = new System.Drawing.Point(150, 15);
            this.lblWidthChange.Text = "تغییر طول (پیکسل) :";
            // 
            // spinWidthChange
            // 
            this.spinWidthChange.Location = new System.Drawing.Point(12, 12);
            this.spinWidthChange.Maximum = 10000;
            this.spinWidthChange.Minimum = -10000;
            this.spinWidthChange.Name = "spinWidthChange";
            this.spinWidthChange.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinWidthChange.Size = new System.Drawing.Size(120, 24);
            // 
            // radioLeft
            // 
            this.radioLeft.AutoSize = true;
            this.radioLeft.Location = new System.Drawing.Point(150, 48);
            this.radioLeft.Name = "radioLeft";
            this.radioLeft.Text = "سمت چپ";
            // 
            // radioRight
            // 
            this.radioRight.AutoSize = true;
            this.radioRight.Checked = true;
            this.radioRight.Location = new System.Drawing.Point(40, 48);
            this.radioRight.Name = "radioRight";
            this.radioRight.Text = "سمت راست";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(160, 84);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.Text = "تایید";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "انصراف";
            // 
            // frmImageSize
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 124);
            this.Controls.Add(this.lblWidthChange);
            this.Controls.Add(this.spinWidthChange);
            this.Controls.Add(this.radioLeft);
            this.Controls.Add(this.radioRight);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImageSize";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تغییر طول تصویر";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
