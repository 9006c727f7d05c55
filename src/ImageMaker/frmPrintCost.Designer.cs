namespace ImageMaker
{
    partial class frmPrintCost
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.NumericUpDown spinColorPerPixel;
        private System.Windows.Forms.NumericUpDown spinColorPackCost;
        private System.Windows.Forms.NumericUpDown spinColorPackVolume;
        private System.Windows.Forms.ComboBox cmbDarkenScale;
        private System.Windows.Forms.NumericUpDown spinNozzleShotCnt;
        private System.Windows.Forms.NumericUpDown spinNozzleShotNo;
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadButton btnCancel;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.spinColorPerPixel = new System.Windows.Forms.NumericUpDown();
            this.spinColorPackCost = new System.Windows.Forms.NumericUpDown();
            this.spinColorPackVolume = new System.Windows.Forms.NumericUpDown();
            this.cmbDarkenScale = new System.Windows.Forms.ComboBox();
            this.spinNozzleShotCnt = new System.Windows.Forms.NumericUpDown();
            this.spinNozzleShotNo = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // spins
            // 
            this.spinColorPerPixel.DecimalPlaces = 2;
            this.spinColorPerPixel.Maximum = 100000;
            this.spinColorPackCost.Maximum = 1000000000;
            this.spinColorPackVolume.Minimum = 1;
            this.spinColorPackVolume.Maximum = 100000;
            this.spinNozzleShotCnt.Maximum = 1000000;
            this.spinNozzleShotNo.Maximum = 1000000;
            foreach (System.Windows.Forms.Control number in new System.Windows.Forms.Control[] { this.spinColorPerPixel, this.spinColorPackCost,
                this.spinColorPackVolume, this.cmbDarkenScale, this.spinNozzleShotCnt, this.spinNozzleShotNo })
            {
                number.RightToLeft = System.Windows.Forms.RightToLeft.No;
                number.Width = 140;
            }
            this.cmbDarkenScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Index 0 halves the ink, 1 takes two thirds, and index n multiplies it by n - 1.
            this.cmbDarkenScale.Items.AddRange(new object[] { "1/2", "2/3", "1", "2", "3", "4" });
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = "جوهر هر نقطه (پیکو لیتر) :", AutoSize = true }, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.spinColorPerPixel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = "قیمت بسته جوهر (تومان) :", AutoSize = true }, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.spinColorPackCost, 1, 1);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = "حجم بسته جوهر (میلی لیتر) :", AutoSize = true }, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.spinColorPackVolume, 1, 2);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = "ضریب تیرگی :", AutoSize = true }, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbDarkenScale, 1, 3);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = "تعداد شلیک نازل ها :", AutoSize = true }, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.spinNozzleShotCnt, 1, 4);
            this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = "تعداد نازل ها :", AutoSize = true }, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.spinNozzleShotNo, 1, 5);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 200);
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 200);
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "انصراف";
            // 
            // frmPrintCost
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintCost";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "هزینه چاپ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
