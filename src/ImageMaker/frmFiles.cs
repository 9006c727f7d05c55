/*
 * Manages a list of print jobs kept in an MMCAccess store, shows one job per grid row, and writes
 * the jobs to a memory card on request. Each job lives in three places that share one index: a
 * grid row, an entry in myMMCAccess, and a temp file omgN.tmp that showPicture and export read.
 * Every add, delete and import keeps these three in step. Adding and editing go through frmDesign,
 * export and import pack jobs into one BinaryFormatter stream, and saving runs a write pass and
 * then a verify pass through frmProgressBar. The Enabled state of btnSaveOnSD doubles as the
 * unsaved-changes flag checked on close, and btnChange's Enabled state switches the other per-file
 * buttons.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JetPrinterImageMaker;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ImageMaker.Properties;

#endregion

namespace ImageMaker
{
    public class frmFiles : RadRibbonForm
    {
        /// <summary>
        /// Upper bound on jobs. The constructor loads at most this many, btnNew is disabled when
        /// the grid reaches it, saving is refused while the grid holds more, and
        /// progressBarChangeValue uses it as the normal bar maximum.
        /// </summary>
        private const int NoMaxFile = 72;
        private IContainer components;
        /// <summary>
        /// Job store passed in by the caller. Its file indices are treated as equal to grid row
        /// indices, so every row insertion or removal is mirrored here at the same position.
        /// </summary>
        private MMCAccess myMMCAccess;
        /// <summary>
        /// Holds whichever progress dialog saveOnSD is showing. It is reassigned for the verify
        /// pass, and each using block disposes the dialog it created.
        /// </summary>
        private frmProgressBar progressDlg;

        /// <summary>
        /// Releases the designer container's components only when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the ribbon, status strip, grid and dialogs. The grid's column order is icon,
        /// name, width, then five yes/no image columns, and the handlers address them as Cells[1]
        /// to Cells[7], so reordering columns here changes which flag lands in which cell.
        /// btnSaveOnSD starts disabled, meaning no unsaved changes. The file-count label's initial
        /// text is replaced by the constructor's first progressBarChangeValue call.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFiles));
            GridViewImageColumn column1 = new Telerik.WinControls.UI.GridViewImageColumn();
            GridViewTextBoxColumn column2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            GridViewTextBoxColumn column3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            GridViewImageColumn column4 = new Telerik.WinControls.UI.GridViewImageColumn();
            GridViewImageColumn column5 = new Telerik.WinControls.UI.GridViewImageColumn();
            GridViewImageColumn column6 = new Telerik.WinControls.UI.GridViewImageColumn();
            GridViewImageColumn column7 = new Telerik.WinControls.UI.GridViewImageColumn();
            GridViewImageColumn column8 = new Telerik.WinControls.UI.GridViewImageColumn();
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnNew = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChange = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDelete = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDeleteAll = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnImport = new Telerik.WinControls.UI.RadButtonElement();
            this.btnExport = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnExit = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnSaveOnSD = new Telerik.WinControls.UI.RadButtonElement();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblNoFiles = new Telerik.WinControls.UI.RadLabelElement();
            this.progressNoFiles = new Telerik.WinControls.UI.RadProgressBarElement();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.AutoSize = true;
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1,
            this.ribbonTab2});
            this.radRibbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radRibbonBar1.ExitButton.AccessibleDescription = "Exit";
            this.radRibbonBar1.ExitButton.AccessibleName = "Exit";
            this.radRibbonBar1.ExitButton.ButtonElement.AccessibleDescription = "Exit";
            this.radRibbonBar1.ExitButton.ButtonElement.AccessibleName = "Exit";
            this.radRibbonBar1.ExitButton.ButtonElement.Class = "RadMenuButtonElement";
            this.radRibbonBar1.ExitButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radRibbonBar1.ExitButton.Text = "Exit";
            this.radRibbonBar1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radRibbonBar1.ImageList = this.imageList2;
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.OptionsButton.AccessibleDescription = "Options";
            this.radRibbonBar1.OptionsButton.AccessibleName = "Options";
            this.radRibbonBar1.OptionsButton.ButtonElement.AccessibleDescription = "Options";
            this.radRibbonBar1.OptionsButton.ButtonElement.AccessibleName = "Options";
            this.radRibbonBar1.OptionsButton.ButtonElement.Class = "RadMenuButtonElement";
            this.radRibbonBar1.OptionsButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radRibbonBar1.OptionsButton.Text = "Options";
            this.radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radRibbonBar1.Size = new System.Drawing.Size(792, 155);
            this.radRibbonBar1.StartButtonImage = null;
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "مدیریت فایل ها";
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.AccessibleDescription = "فایل ها";
            this.ribbonTab1.AccessibleName = "فایل ها";
            this.ribbonTab1.Class = "RibbonTab";
            this.ribbonTab1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ribbonTab1.IsSelected = true;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup2,
            this.radRibbonBarGroup3});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "فایل ها";
            this.ribbonTab1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup1
            // 
            this.radRibbonBarGroup1.AccessibleDescription = "فایل";
            this.radRibbonBarGroup1.AccessibleName = "فایل";
            this.radRibbonBarGroup1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnNew,
            this.btnChange,
            this.btnDelete,
            this.btnDeleteAll});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "فایل";
            this.radRibbonBarGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnNew
            // 
            this.btnNew.AccessibleDescription = "جدید";
            this.btnNew.AccessibleName = "جدید";
            this.btnNew.AutoSize = false;
            this.btnNew.Bounds = new System.Drawing.Rectangle(0, 0, 50, 61);
            this.btnNew.Class = "RibbonBarButtonElement";
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.ImageKey = "1_030.png";
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "جدید";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnChange
            // 
            this.btnChange.AccessibleDescription = "تغییر";
            this.btnChange.AccessibleName = "تغییر";
            this.btnChange.AutoSize = false;
            this.btnChange.Bounds = new System.Drawing.Rectangle(0, 0, 50, 61);
            this.btnChange.Class = "RibbonBarButtonElement";
            this.btnChange.Image = global::ImageMaker.Properties.Resources.document_open;
            this.btnChange.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChange.Name = "btnChange";
            this.btnChange.Text = "تغییر";
            this.btnChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnChange.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            this.btnChange.EnabledChanged += new System.EventHandler(this.btnChange_EnabledChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = "حذف";
            this.btnDelete.AccessibleName = "حذف";
            this.btnDelete.AutoSize = false;
            this.btnDelete.Bounds = new System.Drawing.Rectangle(0, 0, 50, 61);
            this.btnDelete.Class = "RibbonBarButtonElement";
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.ImageKey = "2_058.png";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.AccessibleDescription = "حذف همه";
            this.btnDeleteAll.AccessibleName = "حذف همه";
            this.btnDeleteAll.Class = "RibbonBarButtonElement";
            this.btnDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.Image")));
            this.btnDeleteAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteAll.ImageKey = "2_018.png";
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Text = "حذف همه";
            this.btnDeleteAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDeleteAll.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.AccessibleDescription = "ورود - خروج";
            this.radRibbonBarGroup2.AccessibleName = "ورود - خروج";
            this.radRibbonBarGroup2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnImport,
            this.btnExport});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "ورود - خروج";
            this.radRibbonBarGroup2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnImport
            // 
            this.btnImport.AccessibleDescription = "ورود فایل";
            this.btnImport.AccessibleName = "ورود فایل";
            this.btnImport.AutoSize = false;
            this.btnImport.Bounds = new System.Drawing.Rectangle(0, 0, 61, 61);
            this.btnImport.Class = "RibbonBarButtonElement";
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImport.ImageKey = "2_056.png";
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "ورود فایل";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.AccessibleDescription = "خروج فایل";
            this.btnExport.AccessibleName = "خروج فایل";
            this.btnExport.Class = "RibbonBarButtonElement";
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.ImageKey = "2_057.png";
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "خروج فایل";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.AccessibleDescription = "خروج";
            this.radRibbonBarGroup3.AccessibleName = "خروج";
            this.radRibbonBarGroup3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnExit});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "خروج";
            this.radRibbonBarGroup3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleDescription = "خروج";
            this.btnExit.AccessibleName = "خروج";
            this.btnExit.AutoSize = false;
            this.btnExit.Bounds = new System.Drawing.Rectangle(0, 0, 50, 61);
            this.btnExit.Class = "RibbonBarButtonElement";
            this.btnExit.Image = global::ImageMaker.Properties.Resources.exit2;
            this.btnExit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.AccessibleDescription = "حافظه";
            this.ribbonTab2.AccessibleName = "حافظه";
            this.ribbonTab2.Class = "RibbonTab";
            this.ribbonTab2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ribbonTab2.IsSelected = false;
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup4});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Text = "حافظه";
            this.ribbonTab2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup4
            // 
            this.radRibbonBarGroup4.AccessibleDescription = "حافظه";
            this.radRibbonBarGroup4.AccessibleName = "حافظه";
            this.radRibbonBarGroup4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnSaveOnSD});
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.Text = "حافظه";
            this.radRibbonBarGroup4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btnSaveOnSD
            // 
            this.btnSaveOnSD.AccessibleDescription = "ذخیره بر روی حافظه";
            this.btnSaveOnSD.AccessibleName = "ذخیره بر روی حافظه";
            this.btnSaveOnSD.Class = "RibbonBarButtonElement";
            this.btnSaveOnSD.Enabled = false;
            this.btnSaveOnSD.Image = global::ImageMaker.Properties.Resources.mmc2;
            this.btnSaveOnSD.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveOnSD.Name = "btnSaveOnSD";
            this.btnSaveOnSD.Text = "ذخیره بر روی حافظه";
            this.btnSaveOnSD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSaveOnSD.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btnSaveOnSD.Click += new System.EventHandler(this.btnSaveOnSD_Click);
            this.btnSaveOnSD.EnabledChanged += new System.EventHandler(this.btnSaveOnSD_EnabledChanged);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "2_056.png");
            this.imageList2.Images.SetKeyName(1, "2_057.png");
            this.imageList2.Images.SetKeyName(2, "2_018.png");
            this.imageList2.Images.SetKeyName(3, "2_058.png");
            this.imageList2.Images.SetKeyName(4, "1_030.png");
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.lblNoFiles,
            this.progressNoFiles});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Grid;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 606);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip1.Size = new System.Drawing.Size(792, 27);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.AccessibleDescription = "تعداد فایل :";
            this.radLabelElement1.AccessibleName = "تعداد فایل :";
            this.radLabelElement1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.radLabelElement1.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip1.SetSpring(this.radLabelElement1, false);
            this.radLabelElement1.Text = "تعداد فایل :";
            this.radLabelElement1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement1.TextWrap = true;
            this.radLabelElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // lblNoFiles
            // 
            this.lblNoFiles.AccessibleDescription = "75";
            this.lblNoFiles.AccessibleName = "75";
            this.lblNoFiles.AutoSize = false;
            this.lblNoFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.lblNoFiles.Bounds = new System.Drawing.Rectangle(0, 0, 50, 19);
            this.lblNoFiles.FlipText = false;
            this.lblNoFiles.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblNoFiles.Margin = new System.Windows.Forms.Padding(1);
            this.lblNoFiles.Name = "lblNoFiles";
            this.radStatusStrip1.SetSpring(this.lblNoFiles, false);
            this.lblNoFiles.Text = "75";
            this.lblNoFiles.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblNoFiles.TextWrap = true;
            this.lblNoFiles.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // progressNoFiles
            // 
            this.progressNoFiles.AutoSize = false;
            this.progressNoFiles.Bounds = new System.Drawing.Rectangle(0, 0, 200, 19);
            this.progressNoFiles.Dash = false;
            this.progressNoFiles.Margin = new System.Windows.Forms.Padding(1);
            this.progressNoFiles.Name = "progressNoFiles";
            this.progressNoFiles.SeparatorColor1 = System.Drawing.Color.White;
            this.progressNoFiles.SeparatorColor2 = System.Drawing.Color.White;
            this.progressNoFiles.SeparatorColor3 = System.Drawing.Color.White;
            this.progressNoFiles.SeparatorColor4 = System.Drawing.Color.White;
            this.progressNoFiles.SeparatorGradientAngle = 0;
            this.progressNoFiles.SeparatorGradientPercentage1 = 0.4F;
            this.progressNoFiles.SeparatorGradientPercentage2 = 0.6F;
            this.progressNoFiles.SeparatorNumberOfColors = 2;
            this.radStatusStrip1.SetSpring(this.progressNoFiles, false);
            this.progressNoFiles.StepWidth = 14;
            this.progressNoFiles.SweepAngle = 90;
            this.progressNoFiles.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radButton1);
            this.panel1.Controls.Add(this.pnlMain);
            this.panel1.Controls.Add(this.radGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 155);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 451);
            this.panel1.TabIndex = 2;
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radButton1.Image = global::ImageMaker.Properties.Resources.mmc2;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radButton1.Location = new System.Drawing.Point(281, 400);
            this.radButton1.Name = "radButton1";
            this.radButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radButton1.Size = new System.Drawing.Size(208, 45);
            this.radButton1.TabIndex = 15;
            this.radButton1.Text = "ذخیره بر روی حافظه";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlMain.Controls.Add(this.pictureBox1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 242);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(792, 152);
            this.pnlMain.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 128);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // radGridView1
            // 
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGridView1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowCellContextMenu = false;
            this.radGridView1.MasterTemplate.AllowColumnChooser = false;
            this.radGridView1.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.radGridView1.MasterTemplate.AllowColumnReorder = false;
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowDragToGroup = false;
            this.radGridView1.MasterTemplate.AllowEditRow = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            column1.HeaderText = "";
            column1.MaxWidth = 32;
            column1.MinWidth = 32;
            column1.Name = "column1";
            column1.Width = 32;
            column2.HeaderText = "نام فایل";
            column2.MinWidth = 150;
            column2.Name = "column2";
            column2.Width = 150;
            column3.HeaderText = "عرض تصویر";
            column3.MinWidth = 75;
            column3.Name = "column3";
            column3.Width = 75;
            column4.HeaderText = "تاریخ تولید";
            column4.MinWidth = 75;
            column4.Name = "column4";
            column4.Width = 75;
            column5.HeaderText = "تاریخ انقضا";
            column5.MinWidth = 75;
            column5.Name = "column5";
            column5.Width = 75;
            column6.HeaderText = "شیفت";
            column6.MinWidth = 75;
            column6.Name = "column6";
            column6.Width = 75;
            column7.HeaderText = "سریال";
            column7.MinWidth = 75;
            column7.Name = "column7";
            column7.Width = 75;
            column8.HeaderText = "قیمت";
            column8.MinWidth = 75;
            column8.Name = "column8";
            column8.Width = 75;
            this.radGridView1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            column1,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7,
            column8});
            this.radGridView1.MasterTemplate.EnableGrouping = false;
            this.radGridView1.MasterTemplate.EnableSorting = false;
            this.radGridView1.MasterTemplate.MultiSelect = true;
            this.radGridView1.MasterTemplate.ShowFilteringRow = false;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Padding = new System.Windows.Forms.Padding(5);
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(5);
            this.radGridView1.ShowGroupPanel = false;
            this.radGridView1.Size = new System.Drawing.Size(792, 242);
            this.radGridView1.TabIndex = 14;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            this.radGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radGridView1_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "mmc2.png");
            this.imageList1.Images.SetKeyName(1, "Yes.png");
            this.imageList1.Images.SetKeyName(2, "No.png");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "OMEGA JetPrinter File|*.ojpx";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "انتخاب فایل برای ذخیره سازی";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "OMEGA JetPrinter File|*.ojpx";
            this.openFileDialog1.Title = "انتخاب فایل برای بارگذاری";
            // 
            // frmFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 633);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmFiles";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت فایل ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFiles_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.frmFiles_ResizeEnd);
            this.Resize += new System.EventHandler(this.frmFiles_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RadRibbonBar radRibbonBar1;
        private RadStatusStrip radStatusStrip1;
        private Panel panel1;
        private RibbonTab ribbonTab1;
        private RadRibbonBarGroup radRibbonBarGroup1;
        private RadButtonElement btnNew;
        private RadButtonElement btnChange;
        private RadButtonElement btnDelete;
        private RadRibbonBarGroup radRibbonBarGroup2;
        private RadButtonElement btnImport;
        private RadButtonElement btnExport;
        private RadRibbonBarGroup radRibbonBarGroup3;
        private RadButtonElement btnExit;
        private RibbonTab ribbonTab2;
        private RadRibbonBarGroup radRibbonBarGroup4;
        private RadButtonElement btnSaveOnSD;
        private RadLabelElement radLabelElement1;
        private RadLabelElement lblNoFiles;
        private RadProgressBarElement progressNoFiles;
        private RadGridView radGridView1;
        private Panel pnlMain;
        private ImageList imageList1;
        private PictureBox pictureBox1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private RadButton radButton1;
        private RadButtonElement btnDeleteAll;
        private ImageList imageList2;

        /// <summary>
        /// Shows the job count on the status bar and picks one of three indicator gradients by
        /// range. Below 60, and from 60 up to NoMaxFile, the bar's maximum stays at NoMaxFile, so
        /// 36 fills half of it. Above the limit the maximum is set to the value itself, so 80 shows
        /// a full bar in the third gradient, the same state in which saving is refused.
        /// </summary>
        private void progressBarChangeValue(int value)
        {
            if (value < 60)
            {
                progressNoFiles.Maximum = NoMaxFile;
                progressNoFiles.IndicatorElement1.BackColor = Color.FromArgb(255, 164, 236, 179);
                progressNoFiles.IndicatorElement1.BackColor2 = Color.FromArgb(255, 164, 235, 179);
                progressNoFiles.IndicatorElement1.BackColor3 = Color.FromArgb(255, 45, 210, 74);
                progressNoFiles.IndicatorElement1.BackColor4 = Color.FromArgb(255, 49, 213, 76);
            }
            else if (value <= NoMaxFile)
            {
                progressNoFiles.Maximum = NoMaxFile;
                progressNoFiles.IndicatorElement1.BackColor = Color.FromArgb(227, 236, 164);
                progressNoFiles.IndicatorElement1.BackColor2 = Color.FromArgb(226, 235, 164);
                progressNoFiles.IndicatorElement1.BackColor3 = Color.FromArgb(188, 210, 45);
                progressNoFiles.IndicatorElement1.BackColor4 = Color.FromArgb(191, 213, 49);
            }
            else
            {
                progressNoFiles.Maximum = value;
                progressNoFiles.IndicatorElement1.BackColor = Color.FromArgb(236, 164, 164);
                progressNoFiles.IndicatorElement1.BackColor2 = Color.FromArgb(235, 164, 164);
                progressNoFiles.IndicatorElement1.BackColor3 = Color.FromArgb(210, 45, 45);
                progressNoFiles.IndicatorElement1.BackColor4 = Color.FromArgb(213, 49, 49);
            }
            // In the last branch Maximum has already been raised to value, so a count above
            // NoMaxFile is within range when assigned here.
            progressNoFiles.Value1 = value;
            lblNoFiles.Text = value.ToString();

        }

        /// <summary>
        /// Loads the existing jobs from the store. ReadFileNames gives the count; each of the first
        /// NoMaxFile entries is then read by index and turned into a row with the icon image, the
        /// name, the width and one of two images per printed-field flag. The progress bar is fed
        /// the full name count, so a store with more than NoMaxFile entries shows the over-limit
        /// gradient although only NoMaxFile rows appear.
        /// </summary>
        public frmFiles(MMCAccess mmc)
        {
            myMMCAccess = mmc;

            InitializeComponent();
            // The large save button stays disabled until btnSaveOnSD changes state; from then on
            // btnSaveOnSD_EnabledChanged keeps the two in step.
            radButton1.Enabled = false;
            
            ribbonTab1.IsSelected = true;
            ribbonTab2.IsSelected = false;
            progressBarChangeValue(0);

            try
            {
                string[] temp = myMMCAccess.ReadFileNames();
                // Math.Min caps the rows: with 80 names, only indices 0 to 71 are read and shown.
                for (int i = 0; i < Math.Min(temp.GetLength(0), NoMaxFile); i++)
                {
                    fileParametersStruct t = myMMCAccess.ReadFile(i);
                    Image image0;
                    // In imageList1, index 1 is keyed Yes.png and index 2 No.png; index 0 is the
                    // row icon used in the first column.
                    if (t.ProdDateIsPrinted)
                        image0 = imageList1.Images[1];
                    else
                        image0 = imageList1.Images[2];
                    Image image1;
                    if (t.ExpDateIsPrinted)
                        image1 = imageList1.Images[1];
                    else
                        image1 = imageList1.Images[2];
                    Image image2;
                    if (t.ShiftIsPrinted)
                        image2 = imageList1.Images[1];
                    else
                        image2 = imageList1.Images[2];
                    Image image3;
                    if (t.SerialIsPrinted)
                        image3 = imageList1.Images[1];
                    else
                        image3 = imageList1.Images[2];
                    Image image4;
                    if (t.PriceIsPrinted)
                        image4 = imageList1.Images[1];
                    else
                        image4 = imageList1.Images[2];
                    radGridView1.Rows.Add(
                        imageList1.Images[0],
                        t.fileName,
                        t.ImageWidth.ToString(),
                        image0,
                        image1,
                        image2,
                        image3,
                        image4
                        );
                }
                progressNoFiles.Maximum = NoMaxFile;
                progressBarChangeValue(temp.GetLength(0));
            }
            catch
            {
                // Any exception while loading lands here. Disabling btnChange fires
                // btnChange_EnabledChanged, which disables export, delete and delete-all as well.
                btnChange.Enabled = false;
            }
            // Subscribed only after the rows exist, so loading does not load a picture per added
            // row; the selection changes below raise it instead.
            radGridView1.SelectionChanged += radGridView1_SelectionChanged;

            // Moves the selection from the last row to the first, so the list opens at the top and
            // the SelectionChanged handler shows the first job's picture.
            if (radGridView1.RowCount > 0)
            {
                radGridView1.Rows[radGridView1.RowCount - 1].IsSelected = false;
                radGridView1.Rows[radGridView1.RowCount - 1].IsCurrent = false;
                radGridView1.Rows[0].IsSelected = true;
                radGridView1.Rows[0].IsCurrent = true;
                radGridView1.Select();
            }
        }

        /// <summary>
        /// Opens frmDesign with the current row count, which is the index the new job will take. On
        /// OK the returned parameters become a new last row and are appended to the store with
        /// WriteFile, keeping row and store indices aligned. btnNew is disabled once the grid
        /// reaches NoMaxFile rows.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            using (frmDesign frm = new frmDesign(radGridView1.RowCount))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    fileParametersStruct t = frm.currentFileParameters;
                    Image image0;
                    if (t.ProdDateIsPrinted)
                        image0 = imageList1.Images[1];
                    else
                        image0 = imageList1.Images[2];
                    Image image1;
                    if (t.ExpDateIsPrinted)
                        image1 = imageList1.Images[1];
                    else
                        image1 = imageList1.Images[2];
                    Image image2;
                    if (t.ShiftIsPrinted)
                        image2 = imageList1.Images[1];
                    else
                        image2 = imageList1.Images[2];
                    Image image3;
                    if (t.SerialIsPrinted)
                        image3 = imageList1.Images[1];
                    else
                        image3 = imageList1.Images[2];
                    Image image4;
                    if (t.PriceIsPrinted)
                        image4 = imageList1.Images[1];
                    else
                        image4 = imageList1.Images[2];
                    radGridView1.Rows.Add(
                        imageList1.Images[0],
                        t.fileName,
                        t.ImageWidth.ToString(),
                        image0,
                        image1,
                        image2,
                        image3,
                        image4
                        );
                    myMMCAccess.WriteFile(frm.currentFileParameters);
                    // Marks the list as having unsaved changes; this also enables the large save
                    // button.
                    btnSaveOnSD.Enabled = true;
                    // Selecting the new row and calling showPicture directly shows the job's
                    // picture straight away.
                    radGridView1.Rows[radGridView1.RowCount - 1].IsSelected = true;
                    radGridView1.Rows[radGridView1.RowCount - 1].IsCurrent = true;
                    showPicture(radGridView1.RowCount - 1);
                    radGridView1.Select();
                    progressBarChangeValue(radGridView1.RowCount);
                    if (radGridView1.RowCount == NoMaxFile)
                    {
                        btnNew.Enabled = false;
                    }
                }
            }
            // Re-enables btnChange, and through its EnabledChanged handler export and delete, in
            // case a load failure or delete-all had disabled it.
            if (radGridView1.Rows.Count > 0)
            {
                btnChange.Enabled = true;
            }
            // Runs whether or not the dialog was accepted, so the count display stays correct
            // after a cancel.
            progressBarChangeValue(radGridView1.RowCount);
        }

        /// <summary>
        /// Edits exactly one selected job. Its parameters are read from the store at the row's
        /// index and passed with that index to frmDesign. On OK they are written back with
        /// ChangeFile at the same index, and the name, width and five flag cells are refreshed in
        /// place. Zero or several selected rows only produce a warning, with different text for
        /// each case.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            if (radGridView1.SelectedRows.Count == 1)
            {
                int index = radGridView1.SelectedRows[0].Index;
                fileParametersStruct fps = myMMCAccess.ReadFile(index);
                using (frmDesign frm = new frmDesign(index, fps))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only an accepted edit marks unsaved changes; a cancel leaves the flag as
                        // it was.
                        btnSaveOnSD.Enabled = true;
                        myMMCAccess.ChangeFile(frm.currentFileParameters, index);
                        radGridView1.Rows[index].Cells[1].Value =
                            frm.currentFileParameters.fileName;
                        radGridView1.Rows[index].Cells[2].Value =
                            frm.currentFileParameters.ImageWidth.ToString();
                        if (frm.currentFileParameters.ProdDateIsPrinted)
                            radGridView1.Rows[index].Cells[3].Value =
                                imageList1.Images[1];
                        else
                            radGridView1.Rows[index].Cells[3].Value =
                                imageList1.Images[2];

                        if (frm.currentFileParameters.ExpDateIsPrinted)
                            radGridView1.Rows[index].Cells[4].Value =
                                imageList1.Images[1];
                        else
                            radGridView1.Rows[index].Cells[4].Value =
                                imageList1.Images[2];

                        if (frm.currentFileParameters.ShiftIsPrinted)
                            radGridView1.Rows[index].Cells[5].Value =
                                imageList1.Images[1];
                        else
                            radGridView1.Rows[index].Cells[5].Value =
                                imageList1.Images[2];

                        if (frm.currentFileParameters.SerialIsPrinted)
                            radGridView1.Rows[index].Cells[6].Value =
                                imageList1.Images[1];
                        else
                            radGridView1.Rows[index].Cells[6].Value =
                                imageList1.Images[2];

                        if (frm.currentFileParameters.PriceIsPrinted)
                            radGridView1.Rows[index].Cells[7].Value =
                                imageList1.Images[1];
                        else
                            radGridView1.Rows[index].Cells[7].Value =
                                imageList1.Images[2];
                    }
                }
                // Runs after a cancel too, so the row is reselected and its picture reloaded from
                // this index's temp file either way.
                radGridView1.Rows[index].IsSelected = true;
                radGridView1.Rows[index].IsCurrent = true;
                showPicture(index);
                radGridView1.Select();
            }
            else
                if (radGridView1.SelectedRows.Count == 0)
                    RadMessageBox.Show(this,
                                       "یک فایل از لیست انتخاب کنید",
                                       "",
                                       MessageBoxButtons.OK,
                                       RadMessageIcon.Exclamation,
                                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                       RightToLeft.Yes);
                else
                    RadMessageBox.Show(this,
                            "فقط یک فایل از لیست انتخاب کنید",
                            "",
                            MessageBoxButtons.OK,
                            RadMessageIcon.Exclamation,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
        }

        /// <summary>
        /// Writes the store to the memory card and then reads it back. The Write dialog must return
        /// OK before the Verify dialog is shown. Only when both return OK is btnSaveOnSD disabled,
        /// clearing the unsaved flag, and true returned. A failed verify shows a read error; a
        /// failed write or any exception shows a connection error. All three failure paths return
        /// false and leave the flag set.
        /// </summary>
        private bool saveOnSD()
        {
            try
            {
                // The using body is the whole if that follows, so the write dialog is disposed
                // only after the verify pass ends. The using statement keeps its own reference to
                // this first dialog, so reassigning progressDlg inside does not change what it
                // disposes.
                using (progressDlg = new frmProgressBar(
                    ProgressDialogStateEnm.Write,
                    "در حال نوشتن",
                    myMMCAccess))
                if (progressDlg.ShowDialog() == DialogResult.OK)
                {
                    // Repaints the form after the modal dialog closes, before the next dialog or
                    // message box appears.
                    Refresh();
                    using (progressDlg = new frmProgressBar(
                        ProgressDialogStateEnm.Verify,
                        "در حال بازخوانی",
                        myMMCAccess))
                    if (progressDlg.ShowDialog() == DialogResult.OK)
                    {
                        Refresh();
                        btnSaveOnSD.Enabled = false;
                        return true;
                    }
                    Refresh();
                    RadMessageBox.Show(this,
                           "خطا در خواندن از حافظه" + "\n" + "مجددا این عمل را تکرار کنید",
                           "",
                           MessageBoxButtons.OK,
                           RadMessageIcon.Error,
                           System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
                    return false;
                }
                RadMessageBox.Show(this,
                   "خطا در اتصال به حافظه",
                   "",
                   MessageBoxButtons.OK,
                   RadMessageIcon.Error,
                   System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
                return false;
            }
            catch
            {
                RadMessageBox.Show(this,
                    "خطا در اتصال به حافظه",
                    "",
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);

                return false;
            }
        }

        /// <summary>
        /// Refuses to save while the grid holds more than NoMaxFile rows and names the limit in the
        /// message. Otherwise it asks for confirmation, with No as the default button, before
        /// calling saveOnSD. The result is not used here because saveOnSD shows its own failure
        /// messages.
        /// </summary>
        private void btnSaveOnSD_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount > NoMaxFile)
            {
                RadMessageBox.Show(this,
                        "تعداد فایلها از حداکثر تعداد فایل برای ذخیره سازی بیشتر است." +
                        "\n" +
                        "تعدادی از فایلها را خذف کنید." +
                        "\n" +
                        "حداکثر تعداد فایل : " +
                        NoMaxFile.ToString(),
                        "",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Exclamation,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
                return;
            }
            if (RadMessageBox.Show(this,
                    "آیا مطمئن هستید؟",
                    "",
                    MessageBoxButtons.YesNo,
                    RadMessageIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2,
                        RightToLeft.Yes) ==
                DialogResult.Yes)
                saveOnSD();
        }

        /// <summary>
        /// Runs the same path as the change button, acting on the grid's current selection rather
        /// than on the cell given in e.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            btnChange_Click(null, null);
        }

        /// <summary>
        /// Shows a picture only when exactly one row is selected and it has a non-negative index;
        /// multiple selection or an empty selection clears the picture box.
        /// </summary>
        void radGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (radGridView1.SelectedRows.Count == 1 && radGridView1.SelectedRows[0].Index >= 0)
            {
                showPicture(radGridView1.SelectedRows[0].Index);
            }
            else
                pictureBox1.Image = null;
        }

        /// <summary>
        /// Loads the picture for job id from its temp file. The file starts with a serialized
        /// object count, which is read and discarded, followed by the Bitmap. The previous image is
        /// disposed before the new one replaces it, and the picture box is resized to the bitmap's
        /// width. A missing file or any deserialization error leaves an empty box of zero width.
        /// </summary>
        private void showPicture(int id)
        {
            // Same omgN.tmp naming as export, import and delete, where N is the grid row index.
            string newpath = Path.GetTempPath() + "\\omg" + id.ToString() + ".tmp";
            if (File.Exists(newpath))
            {
                Stream stream = File.OpenRead(newpath);
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Deserialize(stream);

                    Bitmap image = (Bitmap)bf.Deserialize(stream);
                    if (pictureBox1.Image != null)
                        pictureBox1.Image.Dispose();
                    pictureBox1.Image = image;
                    pictureBox1.Width = image.Width;
                }
                catch
                {
                    pictureBox1.Image = null;
                    pictureBox1.Width = 0;
                }
                finally
                {
                    // Closing in finally releases the file even when deserialization throws, so
                    // the delete and rename steps in btnDelete_Click can still act on it.
                    stream.Close();
                    stream.Dispose();
                }
            }
            else
            {
                pictureBox1.Image = null;
                pictureBox1.Width = 0;
            }
        }

        /// <summary>
        /// Deletes the selected jobs after confirmation, with singular or plural wording by
        /// selection size. gridcounters collects the selected row indices in ascending order, and
        /// they are removed from highest to lowest, so each removal leaves the lower indices still
        /// valid. Each index is removed from the grid, the store and counters, and its temp file is
        /// deleted.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {
            if (radGridView1.SelectedRows.Count >= 1 && radGridView1.RowCount > 0)
            {
                string m;
                if (radGridView1.SelectedRows.Count > 1)
                    m = "آیا از حذف فایلها مطمئن هستید؟";
                else
                    m = "آیا از حذف فایل مطمئن هستید؟";
                if (RadMessageBox.Show(this,
                        m,
                        "",
                        MessageBoxButtons.YesNo,
                        RadMessageIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2,
                        RightToLeft.Yes) == DialogResult.Yes)
                {
                    // counters starts as 0 to RowCount-1. After the removals it lists, in order,
                    // the old index of each remaining row.
                    List<int> counters = new List<int>();
                    List<int> gridcounters = new List<int>();
                    for (int i = 0; i < radGridView1.RowCount; i++)
                    {
                        counters.Add(i);
                        if (radGridView1.Rows[i].IsSelected)
                        {
                            gridcounters.Add(i);
                        }
                    }
                    for (int i = radGridView1.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        int j = gridcounters[i];
                        radGridView1.Rows.RemoveAt(j);
                        myMMCAccess.DeleteFile(j);
                        counters.RemoveAt(j);
                        string f1 = Path.GetTempPath() + "\\omg" + j.ToString() + ".tmp";
                        if (File.Exists(f1))
                            File.Delete(f1);
                    }
                    // Renames the surviving temp files so their numbers match the new row
                    // positions. With rows 0 to 3 and row 1 deleted, counters is [0, 2, 3], so
                    // omg2 becomes omg1 and then omg3 becomes omg2. Going upward works because
                    // each target number is never above its source and its old file is already
                    // gone.
                    for (int i = 0; i < counters.Count; i++)
                    {
                        string f2 = Path.GetTempPath() + "\\omg" + i.ToString() + ".tmp";
                        string f1 = Path.GetTempPath() + "\\omg" + counters[i].ToString() + ".tmp";
                        if (File.Exists(f1))
                            File.Move(f1, f2);
                    }
                    // Marks unsaved changes. btnNew is re-enabled because the count has dropped
                    // below the limit.
                    btnSaveOnSD.Enabled = true;
                    // The list is below the job limit again.
                    btnNew.Enabled = true;
                    // With no rows left, disabling btnChange also disables export and both delete
                    // buttons. Otherwise the first row is selected, which shows its picture.
                    if (radGridView1.Rows.Count == 0)
                    {
                        btnChange.Enabled = false;
                    }
                    else
                    {
                        radGridView1.Rows[0].IsCurrent = true;
                        radGridView1.Rows[0].IsSelected = true;
                        radGridView1.Select();
                    }
                    progressBarChangeValue(radGridView1.Rows.Count);
                }
            }
            else
                RadMessageBox.Show(this,
                    "یک فایل از لیست انتخاب کنید",
                    "",
                    MessageBoxButtons.OK,
                    RadMessageIcon.Exclamation,
                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
        }

        /// <summary>
        /// Exports the selected jobs to one .ojpx file. The layout is the job count, each job's
        /// name from grid cell 1, then one block per job: its temp file contents re-serialized
        /// (object count, Bitmap, that many Objects) followed by the fileParametersStruct read from
        /// the store at the same index. A missing temp file or any other exception shows an error
        /// message; cancelling the save dialog writes nothing.
        /// </summary>
        void btnExport_Click(object sender, EventArgs e)
        {
            if (radGridView1.SelectedRows.Count >= 1 && radGridView1.RowCount > 0)
            {
                try
                {
                    Stream s;
                    BinaryFormatter bf;
                    List<Objects> objectsOnPicture;
                    List<int> counters = new List<int>();
                    // Indices are taken in SelectedRows order, and both the name list and the job
                    // blocks use that order, so the k-th name belongs to the k-th block.
                    for (int i = 0; i < radGridView1.SelectedRows.Count; ++i)
                    {
                        counters.Add(radGridView1.SelectedRows[i].Index);
                    }
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        Stream mainStream = File.Create(saveFileDialog1.FileName);
                        BinaryFormatter mainBf = new BinaryFormatter();
                        mainBf.Serialize(mainStream, counters.Count);
                        for (int i = 0; i < counters.Count; i++)
                        {
                            mainBf.Serialize(mainStream, radGridView1.Rows[counters[i]].Cells[1].Value);
                        }
                        for (int counterNo = 0; counterNo < counters.Count; counterNo++)
                        {
                            string newpath = Path.GetTempPath() + "\\omg" + counters[counterNo].ToString() + ".tmp";
                            bf = new BinaryFormatter();
                            s = File.OpenRead(newpath);
                            objectsOnPicture = new List<Objects>();
                            int n = (int)bf.Deserialize(s);
                            Bitmap t = (Bitmap)bf.Deserialize(s);
                            for (int i = 0; i < n; i++)
                            {
                                objectsOnPicture.Add((Objects)bf.Deserialize(s));
                            }
                            s.Close();
                            s.Dispose();

                            // The count is taken from the list just read, so the header always
                            // matches the number of Objects written after the bitmap.
                            mainBf.Serialize(mainStream, objectsOnPicture.Count);
                            mainBf.Serialize(mainStream, t);
                            // The bitmap is disposed once serialized, since the temp file still
                            // holds the data.
                            t.Dispose();
                            foreach (Objects t2 in objectsOnPicture)
                            {
                                mainBf.Serialize(mainStream, t2);
                            }
                            // The parameters come last in each block; btnImport_Click reads them
                            // in that same position.
                            mainBf.Serialize(mainStream, myMMCAccess.ReadFile(counters[counterNo]));
                        }
                        mainStream.Close();
                        mainStream.Dispose();
                        RadMessageBox.Show(
                            this,
                            counters.Count.ToString() + " فایل در رایانه ذخیره شد ",
                            "",
                            MessageBoxButtons.OK,
                            RadMessageIcon.Info,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
                        radGridView1.Select();
                    }
                }
                catch
                {
                    RadMessageBox.Show(this,
                        "امکان ذخیره سازی وجود ندارد",
                        "",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
                }
            }
            else
                RadMessageBox.Show(this,
                    "حداقل یک فایل از لیست انتخاب کنید",
                    "",
                    MessageBoxButtons.OK,
                    RadMessageIcon.Exclamation,
                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
        }

        /// <summary>
        /// Reads an .ojpx file in the layout btnExport_Click writes and appends every job after the
        /// existing rows. The name list is read and skipped, since each job's parameters carry its
        /// own name. Each job's picture data is rewritten to a temp file numbered by the current
        /// row count, its parameters are appended to the store with WriteFile, and a row is added,
        /// so file number, store index and row index advance together. NoMaxFile is not checked
        /// here; the progress bar and the save-time check show an over-limit list.
        /// </summary>
        void btnImport_Click(object sender, EventArgs e)
        {
            Stream s = null;
            BinaryFormatter bf;
            List<Objects> objectsOnPicture;
            Stream mainStream = null;
            int counters = 0;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    mainStream = File.OpenRead(openFileDialog1.FileName);
                    BinaryFormatter mainBf = new BinaryFormatter();
                    // Type lookups while reading this file go through DesignFileBinder.
                    mainBf.Binder = new DesignFileBinder();
                    // Header giving how many job blocks follow; the same count is used for the
                    // name list that comes first.
                    counters = (int)mainBf.Deserialize(mainStream);
                    for (int i = 0; i < counters; ++i)
                    {
                        mainBf.Deserialize(mainStream);
                    }
                    for (int counterNo = 0; counterNo < counters; counterNo++)
                    {
                        // RowCount grows by one with each Rows.Add below, so importing three jobs
                        // into a five-row list writes omg5, omg6 and omg7.
                        string newpath = Path.GetTempPath() + "\\omg" + radGridView1.RowCount + ".tmp";
                        bf = new BinaryFormatter();
                        s = File.Create(newpath);
                        objectsOnPicture = new List<Objects>();
                        int n = (int)mainBf.Deserialize(mainStream);
                        Bitmap t = (Bitmap)mainBf.Deserialize(mainStream);
                        for (int i = 0; i < n; i++)
                        {
                            objectsOnPicture.Add((Objects)mainBf.Deserialize(mainStream));
                        }
                        // Rewrites the data in the temp file layout that showPicture and export
                        // expect: count, Bitmap, then the Objects.
                        bf.Serialize(s, n);
                        bf.Serialize(s, t);
                        foreach (Objects t2 in objectsOnPicture)
                        {
                            bf.Serialize(s, t2);
                        }
                        // Closed before the row is added: the first row of an empty grid is
                        // selected at once, and showPicture then reads this file.
                        s.Close();
                        s.Dispose();
                        // The parameters follow the Objects in the stream, so they can only be
                        // read after the whole picture block.
                        fileParametersStruct fps = (fileParametersStruct)mainBf.Deserialize(mainStream);
                        myMMCAccess.WriteFile(fps);
                        {
                            Image image0;
                            if (fps.ProdDateIsPrinted)
                                image0 = imageList1.Images[1];
                            else
                                image0 = imageList1.Images[2];
                            Image image1;
                            if (fps.ExpDateIsPrinted)
                                image1 = imageList1.Images[1];
                            else
                                image1 = imageList1.Images[2];
                            Image image2;
                            if (fps.ShiftIsPrinted)
                                image2 = imageList1.Images[1];
                            else
                                image2 = imageList1.Images[2];
                            Image image3;
                            if (fps.SerialIsPrinted)
                                image3 = imageList1.Images[1];
                            else
                                image3 = imageList1.Images[2];
                            Image image4;
                            if (fps.PriceIsPrinted)
                                image4 = imageList1.Images[1];
                            else
                                image4 = imageList1.Images[2];
                            radGridView1.Rows.Add(
                                imageList1.Images[0],
                                fps.fileName,
                                fps.ImageWidth.ToString(),
                                image0,
                                image1,
                                image2,
                                image3,
                                image4
                                );
                        }
                        // The bitmap is already written to the temp file and is not kept in the
                        // grid, so it is released here.
                        t.Dispose();
                    }
                    mainStream.Close();
                    mainStream.Dispose();
                    progressBarChangeValue(radGridView1.RowCount);
                    RadMessageBox.Show(this,
                        counters.ToString() + " فایل از رایانه بارگذاری شد ",
                        "",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Info,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);
                    // Marks unsaved changes. Enabling btnChange also re-enables export and both
                    // delete buttons.
                    btnSaveOnSD.Enabled = true;
                    btnChange.Enabled = true;
                    radGridView1.Select();
                    // Explicitly shows the last imported job's picture, whatever row the selection
                    // ends on.
                    showPicture(radGridView1.RowCount - 1);
                }
                catch
                {
                    // On failure both streams are closed so neither file stays locked. Rows, store
                    // entries and temp files already added for earlier jobs remain.
                    if (s != null)
                        s.Close();
                    if (mainStream != null)
                        mainStream.Close();
                    RadMessageBox.Show(this,
                        "امکان بارگذاری وجود ندارد",
                        "",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        RightToLeft.Yes);

                }
            }
        }

        private void frmFiles_ResizeEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Centres the large save button horizontally whenever the form is resized, keeping its
        /// vertical position.
        /// </summary>
        private void frmFiles_Resize(object sender, EventArgs e)
        {
            radButton1.Location = new Point((Width - radButton1.Width) / 2, radButton1.Location.Y);
        }

        /// <summary>
        /// Runs the same limit check and confirmation as the ribbon save button.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            btnSaveOnSD_Click(null, null);
        }

        /// <summary>
        /// Keeps the large save button's enabled state identical to btnSaveOnSD, so both reflect
        /// the unsaved-changes flag.
        /// </summary>
        private void btnSaveOnSD_EnabledChanged(object sender, EventArgs e)
        {
            radButton1.Enabled = btnSaveOnSD.Enabled;
        }

        /// <summary>
        /// When changes are unsaved, asks Yes/No/Cancel with Cancel as the default. Yes saves, but
        /// keeps the form open if the list exceeds NoMaxFile or saveOnSD fails. No closes without
        /// saving, and Cancel keeps the form open. With nothing unsaved, the form closes without
        /// asking.
        /// </summary>
        private void frmFiles_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnSaveOnSD.Enabled)
            {
                switch (RadMessageBox.Show(this,
                    "تغییرات ذخیره نشده است . آیا می خواهید تغییرات را ذخیره کنید؟", "",
                    MessageBoxButtons.YesNoCancel, RadMessageIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button3,
                    RightToLeft.Yes))
                {
                    case DialogResult.Yes:
                        if (radGridView1.RowCount > NoMaxFile)
                        {
                            RadMessageBox.Show(this,
                               "تعداد فایلها از حداکثر تعداد فایل برای ذخیره سازی بیشتر است." +
                               "\n" +
                               "تعدادی از فایلها را خذف کنید." +
                               "\n" +
                               "حداکثر تعداد فایل : " +
                               NoMaxFile.ToString(),
                               "",
                               MessageBoxButtons.OK,
                               RadMessageIcon.Exclamation,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1,
                               RightToLeft.Yes);
                            e.Cancel = true;
                        }
                        else
                            if (!saveOnSD())
                            {
                                e.Cancel = true;
                            }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Close raises FormClosing, so the unsaved-changes prompt applies to this button as well.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only a plain Delete key matches KeyData here; with Shift or Ctrl held the comparison
        /// fails and nothing is deleted.
        /// </summary>
        private void radGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                btnDelete_Click(null, null);
            }
        }

        /// <summary>
        /// btnChange's enabled state drives export, delete and delete-all, so the other handlers
        /// only set btnChange when the list becomes empty or non-empty.
        /// </summary>
        private void btnChange_EnabledChanged(object sender, EventArgs e)
        {
            btnExport.Enabled = btnChange.Enabled;
            btnDelete.Enabled = btnChange.Enabled;
            btnDeleteAll.Enabled = btnChange.Enabled;
        }

        /// <summary>
        /// Clears all jobs after confirmation. Every omg*.tmp in the temp directory is deleted, not
        /// only those of the shown rows, and then the grid and the store are emptied. Disabling
        /// btnChange also disables export and both delete buttons. Enabling btnSaveOnSD marks the
        /// empty list as unsaved, and btnNew is re-enabled because the list is below the limit.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount > 0 && RadMessageBox.Show(this,
            "آیا از حذف فایل مطمئن هستید؟",
            "",
            MessageBoxButtons.YesNo,
            RadMessageIcon.Question,
            System.Windows.Forms.MessageBoxDefaultButton.Button2,
            RightToLeft.Yes) == DialogResult.Yes)
            {
                string[] fileList = Directory.GetFiles(Path.GetTempPath() + "\\",
                    "omg*.tmp", SearchOption.TopDirectoryOnly);
                foreach (string f in fileList)
                {
                    File.Delete(f);
                }
                radGridView1.Rows.Clear();
                myMMCAccess.DeleteAllFile();
                btnChange.Enabled = false;
                btnSaveOnSD.Enabled = true;
                btnNew.Enabled = true;

                pictureBox1.Image = null;
                pictureBox1.Width = 0;
                progressBarChangeValue(0);
            }
        }
    }
}
