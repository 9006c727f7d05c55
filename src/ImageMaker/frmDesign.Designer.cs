namespace ImageMaker
{
    public partial class frmDesign : Telerik.WinControls.UI.RadRibbonForm
    {
        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesign));
            radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radButtonNew = new Telerik.WinControls.UI.RadButtonElement();
            radButtonLoad = new Telerik.WinControls.UI.RadButtonElement();
            radButtonSave = new Telerik.WinControls.UI.RadButtonElement();
            radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radButtonCut = new Telerik.WinControls.UI.RadButtonElement();
            radButtonCopy = new Telerik.WinControls.UI.RadButtonElement();
            radButtonPaste = new Telerik.WinControls.UI.RadButtonElement();
            radButtonDelete = new Telerik.WinControls.UI.RadButtonElement();
            radRibbonBarGroup5 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radButtonBringToFront = new Telerik.WinControls.UI.RadButtonElement();
            radButtonBringToBack = new Telerik.WinControls.UI.RadButtonElement();
            radRibbonBarGroupImageWidth = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup15 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radRibbonBarButtonGroup20 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
            ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radButtonLine = new Telerik.WinControls.UI.RadButtonElement();
            radButtonText = new Telerik.WinControls.UI.RadButtonElement();
            radButtonPicture = new Telerik.WinControls.UI.RadButtonElement();
            radButtonBarcode = new Telerik.WinControls.UI.RadButtonElement();
            btn2DBarcode = new Telerik.WinControls.UI.RadButtonElement();
            radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radButtonProdDate = new Telerik.WinControls.UI.RadButtonElement();
            radButtonExpDate = new Telerik.WinControls.UI.RadButtonElement();
            radButtonShift = new Telerik.WinControls.UI.RadButtonElement();
            radButtonSerial = new Telerik.WinControls.UI.RadButtonElement();
            radButtonPrice = new Telerik.WinControls.UI.RadButtonElement();
            ribbonTabLine = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup7 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radDropDownButtonElement1 = new Telerik.WinControls.UI.RadDropDownButtonElement();
            radMenu1px = new Telerik.WinControls.UI.RadMenuItem();
            radMenu3px = new Telerik.WinControls.UI.RadMenuItem();
            radMenu5px = new Telerik.WinControls.UI.RadMenuItem();
            radMenu8px = new Telerik.WinControls.UI.RadMenuItem();
            radRibbonBarGroup9 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarGroup11 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            ribbonTabText = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup12 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup1 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListFont = new Telerik.WinControls.UI.RadDropDownListElement();
            radDropDownListFontSize = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarButtonGroup5 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radRibbonBarButtonGroup2 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radToggleButtonElementBold = new Telerik.WinControls.UI.RadToggleButtonElement();
            radToggleButtonElementItalic = new Telerik.WinControls.UI.RadToggleButtonElement();
            radToggleButtonElementUnderlined = new Telerik.WinControls.UI.RadToggleButtonElement();
            radRibbonBarButtonGroup6 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radButtonElement6 = new Telerik.WinControls.UI.RadButtonElement();
            radButtonElement7 = new Telerik.WinControls.UI.RadButtonElement();
            radRibbonBarGroup26 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup18 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radLabelElement7 = new Telerik.WinControls.UI.RadLabelElement();
            radDropDownListTextType = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarButtonGroup19 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radLabelElement8 = new Telerik.WinControls.UI.RadLabelElement();
            spinTextBorderWidth = new Telerik.WinControls.UI.RadSpinElement();
            radTextBoxElement = new Telerik.WinControls.UI.RadTextBoxElement();
            radRibbonBarGroup13 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarGroup14 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarGroup15 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup7 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            ribbonTabBarcode = new Telerik.WinControls.UI.RibbonTab();
            ribbonTabProdDate = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup16 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup8 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListProdDateFont = new Telerik.WinControls.UI.RadDropDownListElement();
            radDropDownListProdDateFontSize = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarButtonGroup9 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListProdDateFormat = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarGroup17 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            ribbonTabExpDate = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup19 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup10 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListExpDateFont = new Telerik.WinControls.UI.RadDropDownListElement();
            radDropDownListExpDateFontSize = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarButtonGroup11 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListExpDateFormat = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarGroup21 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            ribbonTabSerial = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup20 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup12 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListSerialFont = new Telerik.WinControls.UI.RadDropDownListElement();
            radDropDownListSerialFontSize = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarButtonGroup13 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radLabelElement5 = new Telerik.WinControls.UI.RadLabelElement();
            radDropDownListSerialNoDigit = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarGroup18 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            ribbonTabShift = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup22 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup14 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListShiftFont = new Telerik.WinControls.UI.RadDropDownListElement();
            radDropDownListShiftFontSize = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarGroup23 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            ribbonTabPrice = new Telerik.WinControls.UI.RibbonTab();
            radRibbonBarGroup24 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup16 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radDropDownListPriceFont = new Telerik.WinControls.UI.RadDropDownListElement();
            radDropDownListPriceFontSize = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarButtonGroup17 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radLabelElement6 = new Telerik.WinControls.UI.RadLabelElement();
            radDropDownListPriceNoDigit = new Telerik.WinControls.UI.RadDropDownListElement();
            radRibbonBarGroup25 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            contextualTabGroupLine = new Telerik.WinControls.UI.ContextualTabGroup();
            contextualTabGroupText = new Telerik.WinControls.UI.ContextualTabGroup();
            contextualTabGroupBarcode = new Telerik.WinControls.UI.ContextualTabGroup();
            contextualTabGroupProdDate = new Telerik.WinControls.UI.ContextualTabGroup();
            contextualTabGroupExpDate = new Telerik.WinControls.UI.ContextualTabGroup();
            contextualTabGroupSerial = new Telerik.WinControls.UI.ContextualTabGroup();
            contextualTabGroupShift = new Telerik.WinControls.UI.ContextualTabGroup();
            contextualTabGroupPrice = new Telerik.WinControls.UI.ContextualTabGroup();
            imageList1 = new System.Windows.Forms.ImageList(components);
            radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            lblLocation = new Telerik.WinControls.UI.RadLabelElement();
            donutShape1 = new Telerik.WinControls.Tests.DonutShape();
            radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            radButtonElement2 = new Telerik.WinControls.UI.RadButtonElement();
            timer1 = new System.Windows.Forms.Timer(components);
            radOffice2007ScreenTipElement1 = new Telerik.WinControls.UI.RadOffice2007ScreenTipElement();
            radOffice2007ScreenTipElement2 = new Telerik.WinControls.UI.RadOffice2007ScreenTipElement();
            timer2 = new System.Windows.Forms.Timer(components);
            pnlMain = new System.Windows.Forms.Panel();
            pnControls = new System.Windows.Forms.Panel();
            alphaBlendTextBox1 = new ZBobb.AlphaBlendTextBox();
            panel1 = new System.Windows.Forms.Panel();
            radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            lblPrintCost = new Telerik.WinControls.UI.RadLabel();
            btnPrintCostDlg = new Telerik.WinControls.UI.RadButton();
            btnCancel = new Telerik.WinControls.UI.RadButton();
            btnOK = new Telerik.WinControls.UI.RadButton();
            radRibbonBarGroup6 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarGroup8 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            radRibbonBarGroup10 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            radRibbonBarButtonGroup3 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radRibbonBarButtonGroup4 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            radLabelElement3 = new Telerik.WinControls.UI.RadLabelElement();
            radLabelElement4 = new Telerik.WinControls.UI.RadLabelElement();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            radOffice2007ScreenTipElement3 = new Telerik.WinControls.UI.RadOffice2007ScreenTipElement();
            radOffice2007ScreenTipElement4 = new Telerik.WinControls.UI.RadOffice2007ScreenTipElement();
            radOffice2007ScreenTipElement5 = new Telerik.WinControls.UI.RadOffice2007ScreenTipElement();
            timer3 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListTextType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListProdDateFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListProdDateFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListProdDateFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListExpDateFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListExpDateFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListExpDateFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListSerialFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListSerialFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListSerialNoDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListShiftFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListShiftFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListPriceFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListPriceFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownListPriceNoDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radStatusStrip1)).BeginInit();
            pnlMain.SuspendLayout();
            pnControls.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radGroupBox1)).BeginInit();
            radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblPrintCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnPrintCostDlg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // radRibbonBar1
            // 
            radRibbonBar1.AutoSize = true;
            radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] { ribbonTab1, ribbonTab2, ribbonTabLine, ribbonTabText, ribbonTabBarcode, ribbonTabProdDate, ribbonTabExpDate, ribbonTabSerial, ribbonTabShift, ribbonTabPrice });
            radRibbonBar1.ContextualTabGroups.AddRange(new Telerik.WinControls.RadItem[] { contextualTabGroupLine, contextualTabGroupText, contextualTabGroupBarcode, contextualTabGroupProdDate, contextualTabGroupExpDate, contextualTabGroupSerial, contextualTabGroupShift, contextualTabGroupPrice });
            radRibbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            radRibbonBar1.ExitButton.AccessibleDescription = "Exit";
            radRibbonBar1.ExitButton.AccessibleName = "Exit";
            radRibbonBar1.ExitButton.ButtonElement.AccessibleDescription = "Exit";
            radRibbonBar1.ExitButton.ButtonElement.AccessibleName = "Exit";
            radRibbonBar1.ExitButton.ButtonElement.Class = "RadMenuButtonElement";
            radRibbonBar1.ExitButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            radRibbonBar1.ExitButton.Text = "Exit";
            radRibbonBar1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radRibbonBar1.ImageList = imageList1;
            radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            radRibbonBar1.Name = "radRibbonBar1";
            radRibbonBar1.OptionsButton.AccessibleDescription = "Options";
            radRibbonBar1.OptionsButton.AccessibleName = "Options";
            radRibbonBar1.OptionsButton.ButtonElement.AccessibleDescription = "Options";
            radRibbonBar1.OptionsButton.ButtonElement.AccessibleName = "Options";
            radRibbonBar1.OptionsButton.ButtonElement.Class = "RadMenuButtonElement";
            radRibbonBar1.OptionsButton.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            radRibbonBar1.OptionsButton.Text = "Options";
            radRibbonBar1.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            radRibbonBar1.ShowExpandButton = false;
            radRibbonBar1.Size = new System.Drawing.Size(847, 162);
            radRibbonBar1.StartButtonImage = null;
            radRibbonBar1.TabIndex = 0;
            radRibbonBar1.Text = "frmDesign";
            radRibbonBar1.CommandTabSelected += new Telerik.WinControls.UI.CommandTabEventHandler(radRibbonBar1_CommandTabSelected);
            // 
            // ribbonTab1
            // 
            ribbonTab1.AccessibleDescription = "فایل ";
            ribbonTab1.AccessibleName = "فایل ";
            ribbonTab1.AutoSize = true;
            ribbonTab1.Class = "RibbonTab";
            ribbonTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ribbonTab1.IsSelected = false;
            ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] { radRibbonBarGroup1, radRibbonBarGroup2, radRibbonBarGroup5, radRibbonBarGroupImageWidth });
            ribbonTab1.Name = "ribbonTab1";
            ribbonTab1.Text = "فایل ";
            ribbonTab1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ribbonTab1.Click += new System.EventHandler(ribbonTab1_Click);
            // 
            // radRibbonBarGroup1
            // 
            radRibbonBarGroup1.AccessibleDescription = "فایل";
            radRibbonBarGroup1.AccessibleName = "فایل";
            radRibbonBarGroup1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] { radButtonNew, radButtonLoad, radButtonSave });
            radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            radRibbonBarGroup1.Text = "فایل";
            radRibbonBarGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonNew
            // 
            radButtonNew.AccessibleDescription = "جدید";
            radButtonNew.AccessibleName = "جدید";
            radButtonNew.AutoSize = false;
            radButtonNew.Bounds = new System.Drawing.Rectangle(0, 0, 60, 67);
            radButtonNew.Class = "RibbonBarButtonElement";
            radButtonNew.FlipText = false;
            radButtonNew.Image = (System.Drawing.Image)resources.GetObject("radButtonNew.Image");
            radButtonNew.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonNew.ImageIndex = 11;
            radButtonNew.Name = "radButtonNew";
            radButtonNew.Shape = null;
            radButtonNew.Text = "جدید";
            radButtonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonNew.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            radButtonNew.Click += new System.EventHandler(radButtonNew_Click);
            // 
            // radButtonLoad
            // 
            radButtonLoad.AccessibleDescription = "بارگذاری";
            radButtonLoad.AccessibleName = "بارگذاری";
            radButtonLoad.AutoSize = false;
            radButtonLoad.Bounds = new System.Drawing.Rectangle(0, 0, 60, 67);
            radButtonLoad.Class = "RibbonBarButtonElement";
            radButtonLoad.Image = (System.Drawing.Image)resources.GetObject("radButtonLoad.Image");
            radButtonLoad.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonLoad.ImageIndex = 18;
            radButtonLoad.Name = "radButtonLoad";
            radButtonLoad.Text = "ورود فایل";
            radButtonLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonLoad.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonLoad.Click += new System.EventHandler(radButtonLoad_Click);
            // 
            // radButtonSave
            // 
            radButtonSave.AccessibleDescription = "ذخیره";
            radButtonSave.AccessibleName = "ذخیره";
            radButtonSave.AutoSize = false;
            radButtonSave.Bounds = new System.Drawing.Rectangle(0, 0, 60, 67);
            radButtonSave.Class = "RibbonBarButtonElement";
            radButtonSave.Image = (System.Drawing.Image)resources.GetObject("radButtonSave.Image");
            radButtonSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonSave.ImageIndex = 19;
            radButtonSave.Name = "radButtonSave";
            radButtonSave.Text = "خروج فایل";
            radButtonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonSave.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonSave.Click += new System.EventHandler(radButtonSave_Click);
            // 
            // radRibbonBarGroup2
            // 
            radRibbonBarGroup2.AccessibleDescription = "کلیپ بورد";
            radRibbonBarGroup2.AccessibleName = "کلیپ بورد";
            radRibbonBarGroup2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] { radButtonCut, radButtonCopy, radButtonPaste, radButtonDelete });
            radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            radRibbonBarGroup2.Text = "کلیپ بورد";
            radRibbonBarGroup2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonCut
            // 
            radButtonCut.AccessibleDescription = "برش";
            radButtonCut.AccessibleName = "برش";
            radButtonCut.AutoSize = false;
            radButtonCut.Bounds = new System.Drawing.Rectangle(0, 0, 60, 67);
            radButtonCut.Class = "RibbonBarButtonElement";
            radButtonCut.Image = (System.Drawing.Image)resources.GetObject("radButtonCut.Image");
            radButtonCut.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonCut.ImageIndex = 6;
            radButtonCut.Name = "radButtonCut";
            radButtonCut.Text = "برش";
            radButtonCut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonCut.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonCut.Click += new System.EventHandler(radButtonCut_Click);
            // 
            // radButtonCopy
            // 
            radButtonCopy.AccessibleDescription = "کپی";
            radButtonCopy.AccessibleName = "کپی";
            radButtonCopy.AutoSize = false;
            radButtonCopy.Bounds = new System.Drawing.Rectangle(0, 0, 60, 67);
            radButtonCopy.Class = "RibbonBarButtonElement";
            radButtonCopy.Image = (System.Drawing.Image)resources.GetObject("radButtonCopy.Image");
            radButtonCopy.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonCopy.ImageIndex = 5;
            radButtonCopy.Name = "radButtonCopy";
            radButtonCopy.Text = "کپی";
            radButtonCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonCopy.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonCopy.Click += new System.EventHandler(radButtonCopy_Click);
            // 
            // radButtonPaste
            // 
            radButtonPaste.AccessibleDescription = "چسب";
            radButtonPaste.AccessibleName = "چسب";
            radButtonPaste.AutoSize = false;
            radButtonPaste.Bounds = new System.Drawing.Rectangle(0, 0, 60, 67);
            radButtonPaste.Class = "RibbonBarButtonElement";
            radButtonPaste.Image = (System.Drawing.Image)resources.GetObject("radButtonPaste.Image");
            radButtonPaste.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonPaste.ImageIndex = 17;
            radButtonPaste.Name = "radButtonPaste";
            radButtonPaste.Text = "چسب";
            radButtonPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonPaste.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonPaste.Click += new System.EventHandler(radButtonPaste_Click);
            // 
            // radButtonDelete
            // 
            radButtonDelete.AccessibleDescription = "حذف";
            radButtonDelete.AccessibleName = "حذف";
            radButtonDelete.AutoSize = false;
            radButtonDelete.Bounds = new System.Drawing.Rectangle(0, 0, 60, 67);
            radButtonDelete.Class = "RibbonBarButtonElement";
            radButtonDelete.Image = (System.Drawing.Image)resources.GetObject("radButtonDelete.Image");
            radButtonDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonDelete.ImageIndex = 7;
            radButtonDelete.KeyTip = "DELETE";
            radButtonDelete.Name = "radButtonDelete";
            radButtonDelete.Text = "حذف";
            radButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonDelete.ToolTipText = "تکست";
            radButtonDelete.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonDelete.Click += new System.EventHandler(radButtonDelete_Click);
            // 
            // radRibbonBarGroup5
            // 
            radRibbonBarGroup5.AccessibleDescription = "mm";
            radRibbonBarGroup5.AccessibleName = "mm";
            radRibbonBarGroup5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radRibbonBarGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] { radButtonBringToFront, radButtonBringToBack });
            radRibbonBarGroup5.Name = "radRibbonBarGroup5";
            radRibbonBarGroup5.Text = "     ";
            radRibbonBarGroup5.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonBringToFront
            // 
            radButtonBringToFront.AccessibleDescription = "آوردن به جلو";
            radButtonBringToFront.AccessibleName = "آوردن به جلو";
            radButtonBringToFront.AutoSize = false;
            radButtonBringToFront.Bounds = new System.Drawing.Rectangle(0, 0, 80, 67);
            radButtonBringToFront.Class = "RibbonBarButtonElement";
            radButtonBringToFront.Image = (System.Drawing.Image)resources.GetObject("radButtonBringToFront.Image");
            radButtonBringToFront.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonBringToFront.ImageIndex = 2;
            radButtonBringToFront.Name = "radButtonBringToFront";
            radButtonBringToFront.Text = "آوردن به جلو";
            radButtonBringToFront.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonBringToFront.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonBringToFront.Click += new System.EventHandler(radButtonBringToFront_Click);
            // 
            // radButtonBringToBack
            // 
            radButtonBringToBack.AccessibleDescription = "بردن به پشت";
            radButtonBringToBack.AccessibleName = "بردن به پشت";
            radButtonBringToBack.Class = "RibbonBarButtonElement";
            radButtonBringToBack.Image = (System.Drawing.Image)resources.GetObject("radButtonBringToBack.Image");
            radButtonBringToBack.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonBringToBack.ImageIndex = 4;
            radButtonBringToBack.Name = "radButtonBringToBack";
            radButtonBringToBack.Text = "بردن به پشت";
            radButtonBringToBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonBringToBack.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonBringToBack.Click += new System.EventHandler(radButtonBringToBack_Click);
            // 
            // radRibbonBarGroupImageWidth
            // 
            radRibbonBarGroupImageWidth.AccessibleDescription = "طول تصویر";
            radRibbonBarGroupImageWidth.AccessibleName = "طول تصویر";
            radRibbonBarGroupImageWidth.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radRibbonBarGroupImageWidth.Items.AddRange(new Telerik.WinControls.RadItem[] { radRibbonBarButtonGroup15, radRibbonBarButtonGroup20 });
            radRibbonBarGroupImageWidth.Name = "radRibbonBarGroupImageWidth";
            radRibbonBarGroupImageWidth.Orientation = System.Windows.Forms.Orientation.Vertical;
            radRibbonBarGroupImageWidth.Text = "طول تصویر";
            radRibbonBarGroupImageWidth.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            radRibbonBarGroupImageWidth.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup15
            // 
            radRibbonBarButtonGroup15.AccessibleDescription = "radRibbonBarButtonGroup15";
            radRibbonBarButtonGroup15.AccessibleName = "radRibbonBarButtonGroup15";
            radRibbonBarButtonGroup15.Name = "radRibbonBarButtonGroup15";
            radRibbonBarButtonGroup15.Orientation = System.Windows.Forms.Orientation.Vertical;
            radRibbonBarButtonGroup15.Padding = new System.Windows.Forms.Padding(1);
            radRibbonBarButtonGroup15.ShowBackColor = false;
            radRibbonBarButtonGroup15.ShowBorder = false;
            radRibbonBarButtonGroup15.Text = "radRibbonBarButtonGroup15";
            radRibbonBarButtonGroup15.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup20
            // 
            radRibbonBarButtonGroup20.AccessibleDescription = "radRibbonBarButtonGroup20";
            radRibbonBarButtonGroup20.AccessibleName = "radRibbonBarButtonGroup20";
            radRibbonBarButtonGroup20.Items.AddRange(new Telerik.WinControls.RadItem[] { radButtonElement3 });
            radRibbonBarButtonGroup20.Name = "radRibbonBarButtonGroup20";
            radRibbonBarButtonGroup20.Padding = new System.Windows.Forms.Padding(1, 5, 1, 1);
            radRibbonBarButtonGroup20.ShowBackColor = false;
            radRibbonBarButtonGroup20.ShowBorder = false;
            radRibbonBarButtonGroup20.Text = "radRibbonBarButtonGroup20";
            radRibbonBarButtonGroup20.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonElement3
            // 
            radButtonElement3.AccessibleDescription = "افزایش به صورت نسبی";
            radButtonElement3.AccessibleName = "افزایش به صورت نسبی";
            radButtonElement3.AutoSize = true;
            radButtonElement3.Class = "RibbonBarButtonElement";
            radButtonElement3.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            radButtonElement3.Image = global::ImageMaker.Properties.Resources.layer_to_image_size_icon;
            radButtonElement3.Name = "radButtonElement3";
            radButtonElement3.ShowBorder = false;
            radButtonElement3.SmallImage = null;
            radButtonElement3.Text = "افزایش به صورت نسبی";
            radButtonElement3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            radButtonElement3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonElement3.Click += new System.EventHandler(radButtonElement3_Click);
            // 
            // ribbonTab2
            // 
            ribbonTab2.AccessibleDescription = "اشیاء";
            ribbonTab2.AccessibleName = "اشیاء";
            ribbonTab2.Class = "RibbonTab";
            ribbonTab2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ribbonTab2.IsSelected = false;
            ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] { radRibbonBarGroup3, radRibbonBarGroup4 });
            ribbonTab2.Name = "ribbonTab2";
            ribbonTab2.Text = "اشیاء";
            ribbonTab2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ribbonTab2.Click += new System.EventHandler(ribbonTab2_Click);
            // 
            // radRibbonBarGroup3
            // 
            radRibbonBarGroup3.AccessibleDescription = "ثابت";
            radRibbonBarGroup3.AccessibleName = "ثابت";
            radRibbonBarGroup3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] { radButtonLine, radButtonText, radButtonPicture, radButtonBarcode, btn2DBarcode });
            radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            radRibbonBarGroup3.Text = "ثابت";
            radRibbonBarGroup3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonLine
            // 
            radButtonLine.AccessibleDescription = "خط";
            radButtonLine.AccessibleName = "خط";
            radButtonLine.AutoSize = false;
            radButtonLine.Bounds = new System.Drawing.Rectangle(0, 0, 70, 68);
            radButtonLine.Class = "RibbonBarButtonElement";
            radButtonLine.Image = (System.Drawing.Image)resources.GetObject("radButtonLine.Image");
            radButtonLine.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonLine.ImageIndex = 10;
            radButtonLine.Name = "radButtonLine";
            radButtonLine.Text = "خط";
            radButtonLine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonLine.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonLine.Click += new System.EventHandler(radButtonLine_Click);
            // 
            // radButtonText
            // 
            radButtonText.AccessibleDescription = "نوشته";
            radButtonText.AccessibleName = "نوشته";
            radButtonText.AutoSize = false;
            radButtonText.Bounds = new System.Drawing.Rectangle(0, 0, 70, 68);
            radButtonText.Class = "RibbonBarButtonElement";
            radButtonText.Image = (System.Drawing.Image)resources.GetObject("radButtonText.Image");
            radButtonText.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonText.ImageIndex = 9;
            radButtonText.Name = "radButtonText";
            radButtonText.Text = "نوشته";
            radButtonText.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonText.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonText.Click += new System.EventHandler(radButtonText_Click);
            // 
            // radButtonPicture
            // 
            radButtonPicture.AccessibleDescription = "تصویر";
            radButtonPicture.AccessibleName = "تصویر";
            radButtonPicture.AutoSize = false;
            radButtonPicture.Bounds = new System.Drawing.Rectangle(0, 0, 70, 68);
            radButtonPicture.Class = "RibbonBarButtonElement";
            radButtonPicture.Image = (System.Drawing.Image)resources.GetObject("radButtonPicture.Image");
            radButtonPicture.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonPicture.ImageIndex = 14;
            radButtonPicture.Name = "radButtonPicture";
            radButtonPicture.Text = "تصویر";
            radButtonPicture.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonPicture.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonPicture.Click += new System.EventHandler(radButtonPicture_Click);
            // 
            // radButtonBarcode
            // 
            radButtonBarcode.AccessibleDescription = "بارکد";
            radButtonBarcode.AccessibleName = "بارکد";
            radButtonBarcode.AutoSize = false;
            radButtonBarcode.Bounds = new System.Drawing.Rectangle(0, 0, 70, 68);
            radButtonBarcode.Class = "RibbonBarButtonElement";
            radButtonBarcode.Image = (System.Drawing.Image)resources.GetObject("radButtonBarcode.Image");
            radButtonBarcode.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonBarcode.ImageIndex = 3;
            radButtonBarcode.Name = "radButtonBarcode";
            radButtonBarcode.Text = "بارکد";
            radButtonBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonBarcode.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonBarcode.Click += new System.EventHandler(radButtonBarcode_Click);
            // 
            // btn2DBarcode
            // 
            btn2DBarcode.AccessibleDescription = "بارکد دوبعدی";
            btn2DBarcode.AccessibleName = "بارکد دوبعدی";
            btn2DBarcode.Class = "RibbonBarButtonElement";
            btn2DBarcode.Image = (System.Drawing.Image)resources.GetObject("btn2DBarcode.Image");
            btn2DBarcode.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btn2DBarcode.ImageIndex = 25;
            btn2DBarcode.Name = "btn2DBarcode";
            btn2DBarcode.Text = "بارکد دوبعدی";
            btn2DBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btn2DBarcode.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            btn2DBarcode.Click += new System.EventHandler(btn2DBarcode_Click);
            // 
            // radRibbonBarGroup4
            // 
            radRibbonBarGroup4.AccessibleDescription = "متغیر";
            radRibbonBarGroup4.AccessibleName = "متغیر";
            radRibbonBarGroup4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] { radButtonProdDate, radButtonExpDate, radButtonShift, radButtonSerial, radButtonPrice });
            radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            radRibbonBarGroup4.Text = "متغیر";
            radRibbonBarGroup4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radButtonProdDate
            // 
            radButtonProdDate.AccessibleDescription = "تاریخ تولید";
            radButtonProdDate.AccessibleName = "تاریخ تولید";
            radButtonProdDate.AutoSize = false;
            radButtonProdDate.Bounds = new System.Drawing.Rectangle(0, 0, 75, 68);
            radButtonProdDate.Class = "RibbonBarButtonElement";
            radButtonProdDate.Image = (System.Drawing.Image)resources.GetObject("radButtonProdDate.Image");
            radButtonProdDate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonProdDate.ImageIndex = 23;
            radButtonProdDate.Name = "radButtonProdDate";
            radButtonProdDate.Text = "تاریخ تولید";
            radButtonProdDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonProdDate.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonProdDate.Click += new System.EventHandler(radButtonProdDate_Click);
            // 
            // radButtonExpDate
            // 
            radButtonExpDate.AccessibleDescription = "تاریخ اتقضا";
            radButtonExpDate.AccessibleName = "تاریخ اتقضا";
            radButtonExpDate.AutoSize = false;
            radButtonExpDate.Bounds = new System.Drawing.Rectangle(0, 0, 75, 68);
            radButtonExpDate.Class = "RibbonBarButtonElement";
            radButtonExpDate.Image = (System.Drawing.Image)resources.GetObject("radButtonExpDate.Image");
            radButtonExpDate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonExpDate.ImageIndex = 22;
            radButtonExpDate.Name = "radButtonExpDate";
            radButtonExpDate.Text = "تاریخ انقضا";
            radButtonExpDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonExpDate.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonExpDate.Click += new System.EventHandler(radButtonExpDate_Click);
            // 
            // radButtonShift
            // 
            radButtonShift.AccessibleDescription = "شیفت کاری";
            radButtonShift.AccessibleName = "شیفت کاری";
            radButtonShift.AutoSize = false;
            radButtonShift.Bounds = new System.Drawing.Rectangle(0, 0, 78, 68);
            radButtonShift.Class = "RibbonBarButtonElement";
            radButtonShift.Image = (System.Drawing.Image)resources.GetObject("radButtonShift.Image");
            radButtonShift.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonShift.ImageKey = "Contractor-48.png";
            radButtonShift.Name = "radButtonShift";
            radButtonShift.Text = "شیفت کاری";
            radButtonShift.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonShift.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonShift.Click += new System.EventHandler(radButtonShift_Click);
            // 
            // radButtonSerial
            // 
            radButtonSerial.AccessibleDescription = "سریال محصول";
            radButtonSerial.AccessibleName = "سریال محصول";
            radButtonSerial.AutoSize = false;
            radButtonSerial.Bounds = new System.Drawing.Rectangle(0, 0, 87, 68);
            radButtonSerial.Class = "RibbonBarButtonElement";
            radButtonSerial.Image = (System.Drawing.Image)resources.GetObject("radButtonSerial.Image");
            radButtonSerial.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonSerial.ImageIndex = 21;
            radButtonSerial.Name = "radButtonSerial";
            radButtonSerial.Text = "سریال محصول";
            radButtonSerial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonSerial.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonSerial.Click += new System.EventHandler(radButtonSerial_Click);
            // 
            // radButtonPrice
            // 
            radButtonPrice.AccessibleDescription = "قیمت محصول";
            radButtonPrice.AccessibleName = "قیمت محصول";
            radButtonPrice.AutoSize = false;
            radButtonPrice.Bounds = new System.Drawing.Rectangle(0, 0, 87, 68);
            radButtonPrice.Class = "RibbonBarButtonElement";
            radButtonPrice.Image = (System.Drawing.Image)resources.GetObject("radButtonPrice.Image");
            radButtonPrice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radButtonPrice.ImageIndex = 26;
            radButtonPrice.Name = "radButtonPrice";
            radButtonPrice.Text = "قیمت محصول";
            radButtonPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            radButtonPrice.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonPrice.Click += new System.EventHandler(radButtonPrice_Click);
            // 
            // ribbonTabLine
            // 
            ribbonTabLine.AccessibleDescription = "مشخصات خط";
            ribbonTabLine.AccessibleName = "مشخصات خط";
            ribbonTabLine.Class = "RibbonTab";
            ribbonTabLine.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ribbonTabLine.IsSelected = false;
            ribbonTabLine.Items.AddRange(new Telerik.WinControls.RadItem[] { radRibbonBarGroup7, radRibbonBarGroup9, radRibbonBarGroup11 });
            ribbonTabLine.Name = "ribbonTabLine";
            ribbonTabLine.Text = "مشخصات خط";
            ribbonTabLine.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup7
            // 
            radRibbonBarGroup7.AccessibleDescription = "مشخصات خط";
            radRibbonBarGroup7.AccessibleName = "مشخصات خط";
            radRibbonBarGroup7.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radRibbonBarGroup7.Items.AddRange(new Telerik.WinControls.RadItem[] { radDropDownButtonElement1 });
            radRibbonBarGroup7.Name = "radRibbonBarGroup7";
            radRibbonBarGroup7.Text = "ضخامت";
            radRibbonBarGroup7.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownButtonElement1
            // 
            radDropDownButtonElement1.AccessibleDescription = "ضخامت";
            radDropDownButtonElement1.AccessibleName = "ضخامت";
            radDropDownButtonElement1.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            radDropDownButtonElement1.ArrowPosition = Telerik.WinControls.UI.DropDownButtonArrowPosition.Left;
            radDropDownButtonElement1.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            radDropDownButtonElement1.ExpandArrowButton = false;
            radDropDownButtonElement1.Image = (System.Drawing.Image)resources.GetObject("radDropDownButtonElement1.Image");
            radDropDownButtonElement1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            radDropDownButtonElement1.Items.AddRange(new Telerik.WinControls.RadItem[] { radMenu1px, radMenu3px, radMenu5px, radMenu8px });
            radDropDownButtonElement1.Name = "radDropDownButtonElement1";
            radDropDownButtonElement1.RightToLeft = false;
            radDropDownButtonElement1.Text = "ضخامت";
            InitializeObjectTabs();
            InitializeFieldTabs();
            InitializeLayout();
        }

        #endregion
    }
}
