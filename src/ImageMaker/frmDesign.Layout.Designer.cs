namespace ImageMaker
{
    partial class frmDesign
    {
        private void InitializeLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesign));
            // 
            // radDropDownListPriceNoDigit
            // 
            this.radDropDownListPriceNoDigit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListPriceNoDigit.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListPriceNoDigit.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListPriceNoDigit.ValueChanged += new System.EventHandler(this.radDropDownListPrice_ValueChanged);
            // 
            // radRibbonBarGroup25
            // 
            this.radRibbonBarGroup25.AccessibleDescription = "G";
            this.radRibbonBarGroup25.AccessibleName = "G";
            this.radRibbonBarGroup25.Name = "radRibbonBarGroup25";
            this.radRibbonBarGroup25.Text = "G";
            this.radRibbonBarGroup25.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // contextual tab groups
            // 
            this.contextualTabGroupLine.Text = "خط";
            this.contextualTabGroupLine.TabItems.Add(this.ribbonTabLine);
            this.contextualTabGroupText.Text = "متن";
            this.contextualTabGroupText.TabItems.Add(this.ribbonTabText);
            this.contextualTabGroupBarcode.Text = "بارکد";
            this.contextualTabGroupBarcode.TabItems.Add(this.ribbonTabBarcode);
            this.contextualTabGroupProdDate.Text = "تاریخ تولید";
            this.contextualTabGroupProdDate.TabItems.Add(this.ribbonTabProdDate);
            this.contextualTabGroupExpDate.Text = "تاریخ انقضا";
            this.contextualTabGroupExpDate.TabItems.Add(this.ribbonTabExpDate);
            this.contextualTabGroupSerial.Text = "سریال";
            this.contextualTabGroupSerial.TabItems.Add(this.ribbonTabSerial);
            this.contextualTabGroupShift.Text = "شیفت کاری";
            this.contextualTabGroupShift.TabItems.Add(this.ribbonTabShift);
            this.contextualTabGroupPrice.Text = "قیمت محصول";
            this.contextualTabGroupPrice.TabItems.Add(this.ribbonTabPrice);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(26, "Contractor-48.png");
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblLocation});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 1;
            // 
            // lblLocation
            // 
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "x = 0 , y = 0";
            this.lblLocation.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 200;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 50;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.pnlMain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlMain.Controls.Add(this.pnControls);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1008, 175);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            this.pnlMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlMain_Scroll);
            this.pnlMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseDown);
            this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseMove);
            this.pnlMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseUp);
            // 
            // pnControls
            // 
            this.pnControls.BackColor = System.Drawing.Color.White;
            this.pnControls.Controls.Add(this.alphaBlendTextBox1);
            this.pnControls.Location = new System.Drawing.Point(12, 12);
            this.pnControls.Name = "pnControls";
            this.pnControls.Size = new System.Drawing.Size(1000, 128);
            this.pnControls.TabIndex = 0;
            this.pnControls.Paint += new System.Windows.Forms.PaintEventHandler(this.pnControls_Paint);
            this.pnControls.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseDown);
            this.pnControls.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseMove);
            this.pnControls.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnControls_MouseUp);
            this.pnControls.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnControls_PreviewKeyDown);
            // 
            // alphaBlendTextBox1
            // 
            this.alphaBlendTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alphaBlendTextBox1.Location = new System.Drawing.Point(0, 0);
            this.alphaBlendTextBox1.Multiline = true;
            this.alphaBlendTextBox1.Name = "alphaBlendTextBox1";
            this.alphaBlendTextBox1.Size = new System.Drawing.Size(100, 20);
            this.alphaBlendTextBox1.TabIndex = 0;
            this.alphaBlendTextBox1.Visible = false;
            this.alphaBlendTextBox1.Enter += new System.EventHandler(this.alphaBlendTextBox1_Enter);
            this.alphaBlendTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alphaBlendTextBox1_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radGroupBox1);
            this.panel1.Controls.Add(this.btnPrintCostDlg);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.pnlMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 162);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 300);
            this.panel1.TabIndex = 2;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.lblPrintCost);
            this.radGroupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radGroupBox1.HeaderText = "هزینه چاپ";
            this.radGroupBox1.Location = new System.Drawing.Point(380, 180);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(250, 60);
            this.radGroupBox1.TabIndex = 1;
            // 
            // lblPrintCost
            // 
            this.lblPrintCost.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPrintCost.Location = new System.Drawing.Point(10, 25);
            this.lblPrintCost.Name = "lblPrintCost";
            this.lblPrintCost.Text = "0 تومان";
            // 
            // btnPrintCostDlg
            // 
            this.btnPrintCostDlg.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnPrintCostDlg.Location = new System.Drawing.Point(12, 250);
            this.btnPrintCostDlg.Name = "btnPrintCostDlg";
            this.btnPrintCostDlg.Size = new System.Drawing.Size(130, 30);
            this.btnPrintCostDlg.TabIndex = 2;
            this.btnPrintCostDlg.Text = "تنظیمات هزینه";
            this.btnPrintCostDlg.Click += new System.EventHandler(this.btnPrintCostDlg_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnCancel.Location = new System.Drawing.Point(380, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnOK.Location = new System.Drawing.Point(532, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(98, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "OMEGA JetPrinter File|*.ojpx";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "OMEGA JetPrinter File|*.ojpx";
            // 
            // frmDesign
            // 
            this.ClientSize = new System.Drawing.Size(1008, 540);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "frmDesign";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDesign";
            this.Load += new System.EventHandler(this.frmDesign_Load);
            this.Shown += new System.EventHandler(this.frmDesign_Shown);
            this.Resize += new System.EventHandler(this.frmDesign_Resize);
            this.ResizeBegin += new System.EventHandler(this.frmDesign_ResizeBegin);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDesign_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDesign_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDesign_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmDesign_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListTextType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListProdDateFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListProdDateFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListProdDateFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListExpDateFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListExpDateFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListExpDateFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListSerialFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListSerialFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListSerialNoDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListShiftFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListShiftFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListPriceFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListPriceFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListPriceNoDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnControls.ResumeLayout(false);
            this.pnControls.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrintCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintCostDlg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
