namespace ImageMaker
{
    partial class frmImage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && sourceImage != null)
                sourceImage.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImage));
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radRadioButton1 = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButtonThreshold = new Telerik.WinControls.UI.RadRadioButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.radButton8 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.btnStandardImage = new Telerik.WinControls.UI.RadButton();
            this.btnSelectImage = new Telerik.WinControls.UI.RadButton();
            this.btnISO9001Image = new Telerik.WinControls.UI.RadButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnExit = new Telerik.WinControls.UI.RadButton();
            this.radbtnOK = new Telerik.WinControls.UI.RadButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStandardImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnISO9001Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.radRadioButton1);
            this.radGroupBox1.Controls.Add(this.radRadioButtonThreshold);
            this.radGroupBox1.Controls.Add(this.radPanel1);
            this.radGroupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radGroupBox1.FooterImageIndex = -1;
            this.radGroupBox1.FooterImageKey = "";
            this.radGroupBox1.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Far;
            this.radGroupBox1.HeaderImageIndex = -1;
            this.radGroupBox1.HeaderImageKey = "";
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.HeaderText = "انتخاب تصاویر";
            this.radGroupBox1.Location = new System.Drawing.Point(13, 13);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            // 
            // 
            // 
            this.radGroupBox1.RootElement.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.radGroupBox1.Size = new System.Drawing.Size(521, 256);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "انتخاب تصاویر";
            // 
            // radRadioButton1
            // 
            this.radRadioButton1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRadioButton1.Location = new System.Drawing.Point(388, 219);
            this.radRadioButton1.Name = "radRadioButton1";
            this.radRadioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radRadioButton1.Size = new System.Drawing.Size(110, 18);
            this.radRadioButton1.TabIndex = 3;
            this.radRadioButton1.Text = "هافتون";
            this.radRadioButton1.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonThreshold_ToggleStateChanged);
            // 
            // radRadioButtonThreshold
            // 
            this.radRadioButtonThreshold.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRadioButtonThreshold.Location = new System.Drawing.Point(388, 195);
            this.radRadioButtonThreshold.Name = "radRadioButtonThreshold";
            this.radRadioButtonThreshold.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radRadioButtonThreshold.Size = new System.Drawing.Size(110, 18);
            this.radRadioButtonThreshold.TabIndex = 2;
            this.radRadioButtonThreshold.Text = "آستانه 50 %";
            this.radRadioButtonThreshold.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radRadioButtonThreshold.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButtonThreshold_ToggleStateChanged);
            // 
            // radPanel1
            // 
            this.radPanel1.AutoScroll = true;
            this.radPanel1.AutoScrollMargin = new System.Drawing.Size(0, 12);
            this.radPanel1.Controls.Add(this.radButton7);
            this.radPanel1.Controls.Add(this.radButton8);
            this.radPanel1.Controls.Add(this.radButton4);
            this.radPanel1.Controls.Add(this.radButton3);
            this.radPanel1.Controls.Add(this.radButton5);
            this.radPanel1.Controls.Add(this.radButton2);
            this.radPanel1.Controls.Add(this.radButton6);
            this.radPanel1.Controls.Add(this.radButton1);
            this.radPanel1.Controls.Add(this.btnStandardImage);
            this.radPanel1.Controls.Add(this.btnSelectImage);
            this.radPanel1.Controls.Add(this.btnISO9001Image);
            this.radPanel1.Location = new System.Drawing.Point(6, 21);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(492, 163);
            this.radPanel1.TabIndex = 0;
            this.radPanel1.TabStop = false;
            this.radPanel1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.radPanel1_Scroll);
            this.radPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.radPanel1_Paint);
            // 
            // radButton7
            // 
            this.radButton7.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton7.ImageIndex = 9;
            this.radButton7.ImageList = this.imageList1;
            this.radButton7.Location = new System.Drawing.Point(164, 465);
            this.radButton7.Name = "radButton7";
            this.radButton7.Size = new System.Drawing.Size(145, 145);
            this.radButton7.TabIndex = 8;
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "standard.bmp");
            this.imageList1.Images.SetKeyName(1, "ISO9000.png");
            this.imageList1.Images.SetKeyName(2, "ISO9001.png");
            this.imageList1.Images.SetKeyName(3, "ISO90012008.png");
            this.imageList1.Images.SetKeyName(4, "ISO900120082.png");
            this.imageList1.Images.SetKeyName(5, "iso9002.png");
            this.imageList1.Images.SetKeyName(6, "ISO9002_2.png");
            this.imageList1.Images.SetKeyName(7, "ISO14001.png");
            this.imageList1.Images.SetKeyName(8, "Halal.png");
            this.imageList1.Images.SetKeyName(9, "CE.png");
            // 
            // radButton8
            // 
            this.radButton8.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton8.ImageIndex = 8;
            this.radButton8.ImageList = this.imageList1;
            this.radButton8.Location = new System.Drawing.Point(13, 465);
            this.radButton8.Name = "radButton8";
            this.radButton8.Size = new System.Drawing.Size(145, 145);
            this.radButton8.TabIndex = 7;
            this.radButton8.Click += new System.EventHandler(this.radButton8_Click);
            // 
            // radButton4
            // 
            this.radButton4.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton4.ImageIndex = 7;
            this.radButton4.ImageList = this.imageList1;
            this.radButton4.Location = new System.Drawing.Point(315, 314);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(145, 145);
            this.radButton4.TabIndex = 7;
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // radButton3
            // 
            this.radButton3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton3.ImageIndex = 4;
            this.radButton3.ImageList = this.imageList1;
            this.radButton3.Location = new System.Drawing.Point(315, 163);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(145, 145);
            this.radButton3.TabIndex = 4;
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // radButton5
            // 
            this.radButton5.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton5.ImageIndex = 6;
            this.radButton5.ImageList = this.imageList1;
            this.radButton5.Location = new System.Drawing.Point(164, 314);
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(145, 145);
            this.radButton5.TabIndex = 6;
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // radButton2
            // 
            this.radButton2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton2.ImageIndex = 3;
            this.radButton2.ImageList = this.imageList1;
            this.radButton2.Location = new System.Drawing.Point(164, 163);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(145, 145);
            this.radButton2.TabIndex = 3;
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radButton6
            // 
            this.radButton6.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton6.ImageIndex = 5;
            this.radButton6.ImageList = this.imageList1;
            this.radButton6.Location = new System.Drawing.Point(13, 314);
            this.radButton6.Name = "radButton6";
            this.radButton6.Size = new System.Drawing.Size(145, 145);
            this.radButton6.TabIndex = 5;
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // radButton1
            // 
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.ImageIndex = 2;
            this.radButton1.ImageList = this.imageList1;
            this.radButton1.Location = new System.Drawing.Point(13, 163);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(145, 145);
            this.radButton1.TabIndex = 2;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // btnStandardImage
            // 
            this.btnStandardImage.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStandardImage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStandardImage.ImageIndex = 0;
            this.btnStandardImage.ImageList = this.imageList1;
            this.btnStandardImage.Location = new System.Drawing.Point(164, 12);
            this.btnStandardImage.Name = "btnStandardImage";
            this.btnStandardImage.Size = new System.Drawing.Size(145, 145);
            this.btnStandardImage.TabIndex = 0;
            this.btnStandardImage.Click += new System.EventHandler(this.btnStandardImage_Click);
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSelectImage.Image = global::ImageMaker.Properties.Resources.Pictuerbox;
            this.btnSelectImage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectImage.Location = new System.Drawing.Point(13, 12);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelectImage.Size = new System.Drawing.Size(145, 145);
            this.btnSelectImage.TabIndex = 1;
            this.btnSelectImage.Text = "انتخاب تصویر ...";
            this.btnSelectImage.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            // 
            // btnISO9001Image
            // 
            this.btnISO9001Image.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnISO9001Image.ImageIndex = 1;
            this.btnISO9001Image.ImageList = this.imageList1;
            this.btnISO9001Image.Location = new System.Drawing.Point(315, 12);
            this.btnISO9001Image.Name = "btnISO9001Image";
            this.btnISO9001Image.Size = new System.Drawing.Size(145, 145);
            this.btnISO9001Image.TabIndex = 1;
            this.btnISO9001Image.Click += new System.EventHandler(this.btnISO9001Image_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image Files (*.jpg, *.bmp, *.png)|*.jpg;*.bmp;*.png";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "انتخاب تصویر";
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnExit.Location = new System.Drawing.Point(148, 411);
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(123, 38);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "لغو";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // radbtnOK
            // 
            this.radbtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radbtnOK.Enabled = false;
            this.radbtnOK.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radbtnOK.Location = new System.Drawing.Point(277, 411);
            this.radbtnOK.Name = "radbtnOK";
            this.radbtnOK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radbtnOK.Size = new System.Drawing.Size(123, 38);
            this.radbtnOK.TabIndex = 3;
            this.radbtnOK.Text = "تایید";
            this.radbtnOK.Click += new System.EventHandler(this.radbtnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(13, 275);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(521, 128);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(548, 454);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.radbtnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImage";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب تصویر";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButtonThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStandardImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnISO9001Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton btnStandardImage;
        private Telerik.WinControls.UI.RadButton btnISO9001Image;
        private Telerik.WinControls.UI.RadButton btnSelectImage;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadButton btnExit;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton1;
        private Telerik.WinControls.UI.RadRadioButton radRadioButtonThreshold;
        private Telerik.WinControls.UI.RadButton radbtnOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton radButton8;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton6;
    }
}
