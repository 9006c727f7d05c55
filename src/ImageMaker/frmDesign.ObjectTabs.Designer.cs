namespace ImageMaker
{
    using System.Windows.Forms;

    using Telerik.WinControls;
    using Telerik.WinControls.UI;

    public partial class frmDesign
    {
        private void InitializeObjectTabs()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmDesign));
            RadListDataItem radListDataItem1 = new RadListDataItem();
            RadListDataItem radListDataItem2 = new RadListDataItem();

            // 
            // radDropDownButtonElement1
            // 
            this.radDropDownButtonElement1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.radDropDownButtonElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radMenu1px
            // 
            this.radMenu1px.AccessibleDescription = "1px";
            this.radMenu1px.AccessibleName = "1px";
            this.radMenu1px.Image = ((System.Drawing.Image)(resources.GetObject("radMenu1px.Image")));
            this.radMenu1px.Name = "radMenu1px";
            this.radMenu1px.Text = "1px";
            this.radMenu1px.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenu1px.Click += new System.EventHandler(this.radMenu1px_Click);

            // 
            // radMenu3px
            // 
            this.radMenu3px.AccessibleDescription = "3px";
            this.radMenu3px.AccessibleName = "3px";
            this.radMenu3px.Image = ((System.Drawing.Image)(resources.GetObject("radMenu3px.Image")));
            this.radMenu3px.Name = "radMenu3px";
            this.radMenu3px.Text = "3px";
            this.radMenu3px.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenu3px.Click += new System.EventHandler(this.radMenu3px_Click);

            // 
            // radMenu5px
            // 
            this.radMenu5px.AccessibleDescription = "5px";
            this.radMenu5px.AccessibleName = "5px";
            this.radMenu5px.Image = ((System.Drawing.Image)(resources.GetObject("radMenu5px.Image")));
            this.radMenu5px.Name = "radMenu5px";
            this.radMenu5px.Text = "5px";
            this.radMenu5px.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenu5px.Click += new System.EventHandler(this.radMenu5px_Click);

            // 
            // radMenu8px
            // 
            this.radMenu8px.AccessibleDescription = "8px";
            this.radMenu8px.AccessibleName = "8px";
            this.radMenu8px.Image = ((System.Drawing.Image)(resources.GetObject("radMenu8px.Image")));
            this.radMenu8px.Name = "radMenu8px";
            this.radMenu8px.Text = "8px";
            this.radMenu8px.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radMenu8px.Click += new System.EventHandler(this.radMenu8px_Click);

            // 
            // radRibbonBarGroup9
            // 
            this.radRibbonBarGroup9.AccessibleDescription = "نقطه شروع";
            this.radRibbonBarGroup9.AccessibleName = "نقطه شروع";
            this.radRibbonBarGroup9.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup9.Name = "radRibbonBarGroup9";
            this.radRibbonBarGroup9.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup9.RightToLeft = true;
            this.radRibbonBarGroup9.Text = "نقطه شروع";
            this.radRibbonBarGroup9.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarGroup11
            // 
            this.radRibbonBarGroup11.AccessibleDescription = "نقطه پایان";
            this.radRibbonBarGroup11.AccessibleName = "نقطه پایان";
            this.radRibbonBarGroup11.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup11.Name = "radRibbonBarGroup11";
            this.radRibbonBarGroup11.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup11.RightToLeft = true;
            this.radRibbonBarGroup11.Text = "نقطه پایان";
            this.radRibbonBarGroup11.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // ribbonTabText
            // 
            this.ribbonTabText.AccessibleDescription = "مشخصات نوشته";
            this.ribbonTabText.AccessibleName = "مشخصات نوشته";
            this.ribbonTabText.Class = "RibbonTab";
            this.ribbonTabText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonTabText.IsSelected = false;
            this.ribbonTabText.Items.AddRange(
                new RadItem[] { 
                this.radRibbonBarGroup12, 
                this.radRibbonBarGroup26, 
                this.radRibbonBarGroup13, 
                this.radRibbonBarGroup14, 
                this.radRibbonBarGroup15});
            this.ribbonTabText.Name = "ribbonTabText";
            this.ribbonTabText.Text = "مشخصات نوشته";
            this.ribbonTabText.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            // 
            // radRibbonBarGroup12
            // 
            this.radRibbonBarGroup12.AccessibleDescription = "فونت";
            this.radRibbonBarGroup12.AccessibleName = "فونت";
            this.radRibbonBarGroup12.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup12.Items.AddRange(
                new RadItem[] { this.radRibbonBarButtonGroup1, this.radRibbonBarButtonGroup5 });
            this.radRibbonBarGroup12.Name = "radRibbonBarGroup12";
            this.radRibbonBarGroup12.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup12.Text = "فونت";
            this.radRibbonBarGroup12.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarButtonGroup1
            // 
            this.radRibbonBarButtonGroup1.AccessibleDescription = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.AccessibleName = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Items.AddRange(
                new RadItem[] { this.radDropDownListFont, this.radDropDownListFontSize });
            this.radRibbonBarButtonGroup1.Name = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radRibbonBarButtonGroup1.Padding = new System.Windows.Forms.Padding(2);
            this.radRibbonBarButtonGroup1.ShowBackColor = false;
            this.radRibbonBarButtonGroup1.ShowBorder = false;
            this.radRibbonBarButtonGroup1.Text = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radDropDownListFont
            // 
            this.radDropDownListFont.AccessibleDescription = "radDropDownListElement1";
            this.radDropDownListFont.AccessibleName = "radDropDownListElement1";
            this.radDropDownListFont.AutoCompleteAppend = null;
            this.radDropDownListFont.AutoCompleteDataSource = null;
            this.radDropDownListFont.AutoCompleteDisplayMember = null;
            this.radDropDownListFont.AutoCompleteSuggest = null;
            this.radDropDownListFont.AutoCompleteValueMember = null;
            this.radDropDownListFont.DataSource = null;
            this.radDropDownListFont.DefaultItemsCountInDropDown = 15;
            this.radDropDownListFont.DefaultValue = null;
            this.radDropDownListFont.DisplayMember = "";
            this.radDropDownListFont.DropDownAnimationEasing =
                Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListFont.DropDownAnimationEnabled = true;
            this.radDropDownListFont.EditableElementText = "radDropDownListElement1";
            this.radDropDownListFont.EditorElement = this.radDropDownListFont;
            this.radDropDownListFont.EditorManager = null;
            this.radDropDownListFont.Filter = null;
            this.radDropDownListFont.FilterExpression = "";
            this.radDropDownListFont.Focusable = true;
            this.radDropDownListFont.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radDropDownListFont.FormatInfo =
                new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListFont.FormatString = "";
            this.radDropDownListFont.FormattingEnabled = true;
            this.radDropDownListFont.ItemHeight = 18;
            this.radDropDownListFont.MaxLength = 32767;
            this.radDropDownListFont.MaxValue = null;
            this.radDropDownListFont.MinValue = null;
            this.radDropDownListFont.Name = "radDropDownListFont";
            this.radDropDownListFont.NullValue = null;
            this.radDropDownListFont.Owner = null;
            this.radDropDownListFont.OwnerOffset = 0;
            this.radDropDownListFont.ShowImageInEditorArea = true;
            this.radDropDownListFont.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListFont.Value = null;
            this.radDropDownListFont.ValueMember = "";
            this.radDropDownListFont.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListFont.SelectedIndexChanged +=
                new Telerik.WinControls.UI.Data.PositionChangedEventHandler(
                    this.radDropDownListFont_SelectedIndexChanged);
            this.radDropDownListFont.PopupOpened +=
                new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListFont.PopupClosed +=
                new Telerik.WinControls.UI.RadPopupClosedEventHandler(
                    this.radDropDownListFont_PopupClosed);

            // 
            // radDropDownListFontSize
            // 
            this.radDropDownListFontSize.AccessibleDescription = "radDropDownListElement2";
            this.radDropDownListFontSize.AccessibleName = "radDropDownListElement2";
            this.radDropDownListFontSize.AutoCompleteAppend = null;
            this.radDropDownListFontSize.AutoCompleteDataSource = null;
            this.radDropDownListFontSize.AutoCompleteDisplayMember = null;
            this.radDropDownListFontSize.AutoCompleteSuggest = null;
            this.radDropDownListFontSize.AutoCompleteValueMember = null;
            this.radDropDownListFontSize.AutoSize = false;
            this.radDropDownListFontSize.Bounds = new System.Drawing.Rectangle(0, 0, 60, 20);
            this.radDropDownListFontSize.DataSource = null;
            this.radDropDownListFontSize.DefaultItemsCountInDropDown = 6;
            this.radDropDownListFontSize.DefaultValue = null;
            this.radDropDownListFontSize.DisplayMember = "";
            this.radDropDownListFontSize.DropDownAnimationEasing =
                Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListFontSize.DropDownAnimationEnabled = true;
            this.radDropDownListFontSize.EditableElementText = "radDropDownListElement2";
            this.radDropDownListFontSize.EditorElement = this.radDropDownListFontSize;
            this.radDropDownListFontSize.EditorManager = null;
            this.radDropDownListFontSize.Filter = null;
            this.radDropDownListFontSize.FilterExpression = "";
            this.radDropDownListFontSize.Focusable = true;
            this.radDropDownListFontSize.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radDropDownListFontSize.FormatInfo =
                new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListFontSize.FormatString = "";
            this.radDropDownListFontSize.FormattingEnabled = true;
            this.radDropDownListFontSize.ItemHeight = 18;
            this.radDropDownListFontSize.MaxLength = 32767;
            this.radDropDownListFontSize.MaxValue = null;
            this.radDropDownListFontSize.MinValue = null;
            this.radDropDownListFontSize.Name = "radDropDownListFontSize";
            this.radDropDownListFontSize.NullValue = null;
            this.radDropDownListFontSize.Owner = null;
            this.radDropDownListFontSize.OwnerOffset = 0;
            this.radDropDownListFontSize.ShowImageInEditorArea = true;
            this.radDropDownListFontSize.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListFontSize.Value = null;
            this.radDropDownListFontSize.ValueMember = "";
            this.radDropDownListFontSize.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListFontSize.SelectedIndexChanged +=
                new Telerik.WinControls.UI.Data.PositionChangedEventHandler(
                    this.radDropDownListFontSize_SelectedIndexChanged);
            this.radDropDownListFontSize.PopupOpened +=
                new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListFontSize.PopupClosed +=
                new Telerik.WinControls.UI.RadPopupClosedEventHandler(
                    this.radDropDownListFont_PopupClosed);

            // 
            // radRibbonBarButtonGroup5
            // 
            this.radRibbonBarButtonGroup5.AccessibleDescription =
                "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.AccessibleName = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Items.AddRange(
                new RadItem[] { this.radRibbonBarButtonGroup2, this.radRibbonBarButtonGroup6 });
            this.radRibbonBarButtonGroup5.Name = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup5.ShowBackColor = false;
            this.radRibbonBarButtonGroup5.ShowBorder = false;
            this.radRibbonBarButtonGroup5.Text = "radRibbonBarButtonGroup5";
            this.radRibbonBarButtonGroup5.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarButtonGroup2
            // 
            this.radRibbonBarButtonGroup2.AccessibleDescription =
                "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.AccessibleName = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Items.AddRange(
                new RadItem[] 
                { this.radToggleButtonElementBold, this.radToggleButtonElementItalic,
                this.radToggleButtonElementUnderlined });
            this.radRibbonBarButtonGroup2.Margin = new System.Windows.Forms.Padding(2);
            this.radRibbonBarButtonGroup2.Name = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Text = "radRibbonBarButtonGroup2";
            this.radRibbonBarButtonGroup2.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radToggleButtonElementBold
            // 
            this.radToggleButtonElementBold.AccessibleDescription = "B";
            this.radToggleButtonElementBold.AccessibleName = "B";
            this.radToggleButtonElementBold.AutoSize = false;
            this.radToggleButtonElementBold.Bounds = new System.Drawing.Rectangle(0, 0, 20, 20);
            this.radToggleButtonElementBold.Font =
                new System.Drawing.Font(
                    "Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.radToggleButtonElementBold.Name = "radToggleButtonElementBold";
            this.radToggleButtonElementBold.Text = "B";
            this.radToggleButtonElementBold.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radToggleButtonElementBold.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(
                    this.tgBtntoggleChanged);

            // 
            // radToggleButtonElementItalic
            // 
            this.radToggleButtonElementItalic.AccessibleDescription = "I";
            this.radToggleButtonElementItalic.AccessibleName = "I";
            this.radToggleButtonElementItalic.AutoSize = false;
            this.radToggleButtonElementItalic.Bounds = new System.Drawing.Rectangle(0, 0, 20, 20);
            this.radToggleButtonElementItalic.Font =
                new System.Drawing.Font(
                    "Times New Roman",
                    11F,
                    ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.radToggleButtonElementItalic.Name = "radToggleButtonElementItalic";
            this.radToggleButtonElementItalic.Text = "I";
            this.radToggleButtonElementItalic.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radToggleButtonElementItalic.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(
                    this.tgBtntoggleChanged);

            // 
            // radToggleButtonElementUnderlined
            // 
            this.radToggleButtonElementUnderlined.AccessibleDescription = "U";
            this.radToggleButtonElementUnderlined.AccessibleName = "U";
            this.radToggleButtonElementUnderlined.AutoSize = false;
            this.radToggleButtonElementUnderlined.Bounds =
                new System.Drawing.Rectangle(0, 0, 20, 20);
            this.radToggleButtonElementUnderlined.Font =
                new System.Drawing.Font(
                    "Times New Roman",
                    11F,
                    ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.radToggleButtonElementUnderlined.Name = "radToggleButtonElementUnderlined";
            this.radToggleButtonElementUnderlined.Text = "U";
            this.radToggleButtonElementUnderlined.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radToggleButtonElementUnderlined.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(
                    this.tgBtntoggleChanged);

            // 
            // radRibbonBarButtonGroup6
            // 
            this.radRibbonBarButtonGroup6.AccessibleDescription =
                "radRibbonBarButtonGroup6";
            this.radRibbonBarButtonGroup6.AccessibleName = "radRibbonBarButtonGroup6";
            this.radRibbonBarButtonGroup6.Items.AddRange(
                new RadItem[] { this.radButtonElement6, this.radButtonElement7 });
            this.radRibbonBarButtonGroup6.Margin = new System.Windows.Forms.Padding(2);
            this.radRibbonBarButtonGroup6.Name = "radRibbonBarButtonGroup6";
            this.radRibbonBarButtonGroup6.Orientation =
                System.Windows.Forms.Orientation.Horizontal;
            this.radRibbonBarButtonGroup6.Text = "radRibbonBarButtonGroup6";
            this.radRibbonBarButtonGroup6.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radButtonElement6
            // 
            this.radButtonElement6.AccessibleDescription = "radButtonElement6";
            this.radButtonElement6.AccessibleName = "radButtonElement6";
            this.radButtonElement6.Class = "ButtonElement";
            this.radButtonElement6.Image = global::ImageMaker.Properties.Resources.GF;
            this.radButtonElement6.Name = "radButtonElement6";
            this.radButtonElement6.ShowBorder = false;
            this.radButtonElement6.Text = "";
            this.radButtonElement6.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement6.Click +=
                new System.EventHandler(this.radButtonElement6_Click);

            // 
            // radButtonElement7
            // 
            this.radButtonElement7.AccessibleDescription = "radButtonElement7";
            this.radButtonElement7.AccessibleName = "radButtonElement7";
            this.radButtonElement7.Class = "ButtonElement";
            this.radButtonElement7.Image = global::ImageMaker.Properties.Resources.SF;
            this.radButtonElement7.Name = "radButtonElement7";
            this.radButtonElement7.ShowBorder = false;
            this.radButtonElement7.Text = "";
            this.radButtonElement7.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement7.Click +=
                new System.EventHandler(this.radButtonElement7_Click);

            // 
            // radRibbonBarGroup26
            // 
            this.radRibbonBarGroup26.AccessibleDescription = "رنگ متن و حاشیه";
            this.radRibbonBarGroup26.AccessibleName = "رنگ متن و حاشیه";
            this.radRibbonBarGroup26.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup26.Items.AddRange(
                new RadItem[] 
                { 
                    this.radRibbonBarButtonGroup18, 
                    this.radRibbonBarButtonGroup19, 
                    this.radTextBoxElement 
                });
            this.radRibbonBarGroup26.Name = "radRibbonBarGroup26";
            this.radRibbonBarGroup26.Orientation =
                System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup26.Text = "نوشته";
            this.radRibbonBarGroup26.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarButtonGroup18
            // 
            this.radRibbonBarButtonGroup18.AccessibleDescription =
                "radRibbonBarButtonGroup18";
            this.radRibbonBarButtonGroup18.AccessibleName =
                "radRibbonBarButtonGroup18";
            this.radRibbonBarButtonGroup18.Items.AddRange(
                new RadItem[] { this.radLabelElement7, this.radDropDownListTextType });
            this.radRibbonBarButtonGroup18.Name = "radRibbonBarButtonGroup18";
            this.radRibbonBarButtonGroup18.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup18.RightToLeft = true;
            this.radRibbonBarButtonGroup18.ShowBackColor = false;
            this.radRibbonBarButtonGroup18.ShowBorder = false;
            this.radRibbonBarButtonGroup18.Text = "radRibbonBarButtonGroup18";
            this.radRibbonBarButtonGroup18.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radLabelElement7
            // 
            this.radLabelElement7.AccessibleDescription = "نوع نوشته :";
            this.radLabelElement7.AccessibleName = "نوع نوشته :";
            this.radLabelElement7.Name = "radLabelElement7";
            this.radLabelElement7.Text = "نوع نوشته :";
            this.radLabelElement7.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement7.TextWrap = true;
            this.radLabelElement7.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radDropDownListTextType
            // 
            this.radDropDownListTextType.AutoCompleteAppend =
                null;
            this.radDropDownListTextType.AutoCompleteDataSource =
                null;
            this.radDropDownListTextType.AutoCompleteDisplayMember =
                null;
            this.radDropDownListTextType.AutoCompleteSuggest =
                null;
            this.radDropDownListTextType.AutoCompleteValueMember =
                null;
            this.radDropDownListTextType.AutoSize = false;
            this.radDropDownListTextType.Bounds =
                new System.Drawing.Rectangle(0, 0, 75, 21);
            this.radDropDownListTextType.DataSource = null;
            this.radDropDownListTextType.DefaultItemsCountInDropDown = 6;
            this.radDropDownListTextType.DefaultValue = null;
            this.radDropDownListTextType.DisplayMember = "";
            this.radDropDownListTextType.DropDownAnimationEasing =
                Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListTextType.DropDownAnimationEnabled = true;
            this.radDropDownListTextType.DropDownStyle =
                Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListTextType.EditableElementText = "";
            this.radDropDownListTextType.EditorElement = this.radDropDownListTextType;
            this.radDropDownListTextType.EditorManager = null;
            this.radDropDownListTextType.Filter = null;
            this.radDropDownListTextType.FilterExpression = "";
            this.radDropDownListTextType.Focusable = true;
            this.radDropDownListTextType.FormatInfo =
                new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListTextType.FormatString = "";
            this.radDropDownListTextType.FormattingEnabled = true;
            this.radDropDownListTextType.ItemHeight = 18;
            radListDataItem1.Font =
                new System.Drawing.Font(
                    "Tahoma",
                    9.75F,
                    System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(178)));
            radListDataItem1.Text = "تو پر";
            radListDataItem1.TextWrap = true;
            radListDataItem2.Font =
                new System.Drawing.Font(
                    "Tahoma",
                    9.75F,
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(178)));
            radListDataItem2.Text = "توخالی";
            radListDataItem2.TextWrap = true;
            this.radDropDownListTextType.Items.Add(radListDataItem1);
            this.radDropDownListTextType.Items.Add(radListDataItem2);
            this.radDropDownListTextType.MaxLength = 32767;
            this.radDropDownListTextType.MaxValue = null;
            this.radDropDownListTextType.MinValue = null;
            this.radDropDownListTextType.Name = "radDropDownListTextType";
            this.radDropDownListTextType.NullValue = null;
            this.radDropDownListTextType.Owner = null;
            this.radDropDownListTextType.OwnerOffset = 0;
            this.radDropDownListTextType.ShowImageInEditorArea = true;
            this.radDropDownListTextType.SortStyle =
                Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListTextType.Value = null;
            this.radDropDownListTextType.ValueMember = "";
            this.radDropDownListTextType.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListTextType.SelectedIndexChanged +=
                new Telerik.WinControls.UI.Data.PositionChangedEventHandler(
                    this.radDropDownListTextType_SelectedIndexChanged);
            this.radDropDownListTextType.PopupOpened +=
                new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListTextType.PopupClosed +=
                new Telerik.WinControls.UI.RadPopupClosedEventHandler(
                    this.radDropDownListFont_PopupClosed);

            // 
            // radRibbonBarButtonGroup19
            // 
            this.radRibbonBarButtonGroup19.AccessibleDescription =
                "radRibbonBarButtonGroup19";
            this.radRibbonBarButtonGroup19.AccessibleName =
                "radRibbonBarButtonGroup19";
            this.radRibbonBarButtonGroup19.Items.AddRange(
                new RadItem[] { this.radLabelElement8, this.spinTextBorderWidth });
            this.radRibbonBarButtonGroup19.Name = "radRibbonBarButtonGroup19";
            this.radRibbonBarButtonGroup19.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup19.RightToLeft = true;
            this.radRibbonBarButtonGroup19.ShowBackColor = false;
            this.radRibbonBarButtonGroup19.ShowBorder = false;
            this.radRibbonBarButtonGroup19.Text = "radRibbonBarButtonGroup19";
            this.radRibbonBarButtonGroup19.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radLabelElement8
            // 
            this.radLabelElement8.AccessibleDescription = "عرض خط :";
            this.radLabelElement8.AccessibleName = "عرض خط :";
            this.radLabelElement8.Name = "radLabelElement8";
            this.radLabelElement8.Padding = new System.Windows.Forms.Padding(3, 0,0, 0);
            this.radLabelElement8.Text = "عرض خط  :";
            this.radLabelElement8.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement8.TextWrap = true;
            this.radLabelElement8.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // spinTextBorderWidth
            // 
            this.spinTextBorderWidth.AccessibleDescription =
                "spinTextBorderWidth";
            this.spinTextBorderWidth.AccessibleName = "spinTextBorderWidth";
            this.spinTextBorderWidth.AutoSize = false;
            this.spinTextBorderWidth.Bounds = new System.Drawing.Rectangle(0, 0, 75, 21);
            this.spinTextBorderWidth.DecimalPlaces = 1;
            this.spinTextBorderWidth.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.spinTextBorderWidth.MinValue =
                new decimal(new int[] { 5, 0, 0, 65536 });
            this.spinTextBorderWidth.Name = "spinTextBorderWidth";
            this.spinTextBorderWidth.ShowBorder = true;
            this.spinTextBorderWidth.Step = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinTextBorderWidth.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.spinTextBorderWidth.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.spinTextBorderWidth.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.spinTextBorderWidth.ValueChanged +=
                new System.EventHandler(this.spinTextBorderWidth_ValueChanged);

            // 
            // radTextBoxElement
            // 
            this.radTextBoxElement.MinSize = new System.Drawing.Size(140, 0);
            this.radTextBoxElement.Name = "radTextBoxElement";
            this.radTextBoxElement.Padding =
                new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.radTextBoxElement.StretchVertically = false;
            this.radTextBoxElement.Text = "";
            this.radTextBoxElement.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.radTextBoxElement.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radTextBoxElement.TextChanged +=
                new System.EventHandler(this.radTextBoxElement_TextChanged);

            // 
            // radRibbonBarGroup13
            // 
            this.radRibbonBarGroup13.AccessibleDescription = "G13";
            this.radRibbonBarGroup13.AccessibleName = "G13";
            this.radRibbonBarGroup13.Name = "radRibbonBarGroup13";
            this.radRibbonBarGroup13.Text = "G13";
            this.radRibbonBarGroup13.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarGroup14
            // 
            this.radRibbonBarGroup14.AccessibleDescription = "G14";
            this.radRibbonBarGroup14.AccessibleName = "G14";
            this.radRibbonBarGroup14.Name = "radRibbonBarGroup14";
            this.radRibbonBarGroup14.Text = "G14";
            this.radRibbonBarGroup14.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarGroup15
            // 
            this.radRibbonBarGroup15.AccessibleDescription = "متن";
            this.radRibbonBarGroup15.AccessibleName = "متن";
            this.radRibbonBarGroup15.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup15.Items.AddRange(new RadItem[] { this.radRibbonBarButtonGroup7 });
            this.radRibbonBarGroup15.Name = "radRibbonBarGroup15";
            this.radRibbonBarGroup15.Text = "متن";
            this.radRibbonBarGroup15.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.radRibbonBarGroup15.EnabledChanged +=
                new System.EventHandler(this.radRibbonBarGroup15_EnabledChanged);

            // 
            // radRibbonBarButtonGroup7
            // 
            this.radRibbonBarButtonGroup7.AutoSize = false;
            this.radRibbonBarButtonGroup7.Bounds =
                new System.Drawing.Rectangle(0, 0, 150, 25);
            this.radRibbonBarButtonGroup7.Name = "radRibbonBarButtonGroup7";
            this.radRibbonBarButtonGroup7.Orientation =
                System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroup7.Text = "";
            this.radRibbonBarButtonGroup7.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // ribbonTabBarcode
            // 
            this.ribbonTabBarcode.AccessibleDescription = "مشخصات بارکد";
            this.ribbonTabBarcode.AccessibleName = "مشخصات بارکد";
            this.ribbonTabBarcode.Class = "RibbonTab";
            this.ribbonTabBarcode.Font =
                new System.Drawing.Font(
                    "Tahoma",
                    9.75F,
                    System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
            this.ribbonTabBarcode.Name = "ribbonTabBarcode";
            this.ribbonTabBarcode.Text = "مشخصات بارکد";
            this.ribbonTabBarcode.Visibility =
                Telerik.WinControls.ElementVisibility.Collapsed;

            // 
            // ribbonTabProdDate
            // 
            this.ribbonTabProdDate.AccessibleDescription = "تاریخ تولید";
            this.ribbonTabProdDate.AccessibleName = "تاریخ تولید";
            this.ribbonTabProdDate.Class = "RibbonTab";
            this.ribbonTabProdDate.Font =
                new System.Drawing.Font(
                    "Tahoma",
                    9.75F,
                    System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
            this.ribbonTabProdDate.IsSelected = false;
            this.ribbonTabProdDate.Items.AddRange(
                new RadItem[] { this.radRibbonBarGroup16, this.radRibbonBarGroup17 });
            this.ribbonTabProdDate.Name = "ribbonTabProdDate";
            this.ribbonTabProdDate.Text = "تاریخ تولید";
            this.ribbonTabProdDate.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarGroup16
            // 
            this.radRibbonBarGroup16.AccessibleDescription = "مشخصات";
            this.radRibbonBarGroup16.AccessibleName = "مشخصات";
            this.radRibbonBarGroup16.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup16.Items.AddRange(
                new RadItem[] { this.radRibbonBarButtonGroup8, this.radRibbonBarButtonGroup9 });
            this.radRibbonBarGroup16.Name = "radRibbonBarGroup16";
            this.radRibbonBarGroup16.Orientation =
                System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup16.Text = "مشخصات";
            this.radRibbonBarGroup16.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarButtonGroup8
            // 
            this.radRibbonBarButtonGroup8.AccessibleDescription =
                "radRibbonBarButtonGroup8";
            this.radRibbonBarButtonGroup8.AccessibleName = "radRibbonBarButtonGroup8";
            this.radRibbonBarButtonGroup8.Items.AddRange(
                new RadItem[] 
                { 
                    this.radDropDownListProdDateFont, 
                    this.radDropDownListProdDateFontSize 
                });
            this.radRibbonBarButtonGroup8.Name = "radRibbonBarButtonGroup8";
            this.radRibbonBarButtonGroup8.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.radRibbonBarButtonGroup8.ShowBackColor = false;
            this.radRibbonBarButtonGroup8.ShowBorder = false;
            this.radRibbonBarButtonGroup8.Text = "radRibbonBarButtonGroup8";
            this.radRibbonBarButtonGroup8.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radDropDownListProdDateFont
            // 
            this.radDropDownListProdDateFont.AutoCompleteAppend =
                null;
            this.radDropDownListProdDateFont.AutoCompleteDataSource =
                null;
            this.radDropDownListProdDateFont.AutoCompleteDisplayMember =
                null;
            this.radDropDownListProdDateFont.AutoCompleteSuggest =
                null;
            this.radDropDownListProdDateFont.AutoCompleteValueMember =
                null;
            this.radDropDownListProdDateFont.AutoSize = false;
            this.radDropDownListProdDateFont.Bounds =
                new System.Drawing.Rectangle(0, 0, 190, 21);
            this.radDropDownListProdDateFont.DataSource = null;
            this.radDropDownListProdDateFont.DefaultItemsCountInDropDown = 6;
            this.radDropDownListProdDateFont.DefaultValue = null;
            this.radDropDownListProdDateFont.DisplayMember = "";
            this.radDropDownListProdDateFont.DropDownAnimationEasing =
                Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListProdDateFont.DropDownAnimationEnabled = true;
            this.radDropDownListProdDateFont.DropDownStyle =
                Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListProdDateFont.EditableElementText = "";
            this.radDropDownListProdDateFont.EditorElement = this.radDropDownListProdDateFont;
            this.radDropDownListProdDateFont.EditorManager = null;
            this.radDropDownListProdDateFont.Filter = null;
            this.radDropDownListProdDateFont.FilterExpression = "";
            this.radDropDownListProdDateFont.Focusable = true;
            this.radDropDownListProdDateFont.FormatInfo =
                new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListProdDateFont.FormatString = "";
            this.radDropDownListProdDateFont.FormattingEnabled = true;
            this.radDropDownListProdDateFont.ItemHeight = 18;
            this.radDropDownListProdDateFont.MaxLength = 32767;
            this.radDropDownListProdDateFont.MaxValue = null;
            this.radDropDownListProdDateFont.MinValue = null;
            this.radDropDownListProdDateFont.Name = "radDropDownListProdDateFont";
            this.radDropDownListProdDateFont.NullValue = null;
            this.radDropDownListProdDateFont.Owner = null;
            this.radDropDownListProdDateFont.OwnerOffset = 0;
            this.radDropDownListProdDateFont.Padding =
                new System.Windows.Forms.Padding(0);
            this.radDropDownListProdDateFont.ShowImageInEditorArea = true;
            this.radDropDownListProdDateFont.SortStyle =
                Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListProdDateFont.Value = null;
            this.radDropDownListProdDateFont.ValueMember = "";
            this.radDropDownListProdDateFont.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListProdDateFont.PopupOpened +=
                new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListProdDateFont.PopupClosed +=
                new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListProdDateFont.ValueChanged +=
                new System.EventHandler(this.radDropDownListProdDate_ValueChanged);

            // 
            // radDropDownListProdDateFontSize
            // 
            this.radDropDownListProdDateFontSize.AutoCompleteAppend =
                null;
            this.radDropDownListProdDateFontSize.AutoCompleteDataSource =
                null;
            this.radDropDownListProdDateFontSize.AutoCompleteDisplayMember =
                null;
            this.radDropDownListProdDateFontSize.AutoCompleteSuggest =
                null;
            this.radDropDownListProdDateFontSize.AutoCompleteValueMember =
                null;
            this.radDropDownListProdDateFontSize.AutoSize = false;
            this.radDropDownListProdDateFontSize.Bounds =
                new System.Drawing.Rectangle(0, 0, 80, 21);
            this.radDropDownListProdDateFontSize.DataSource = null;
            this.radDropDownListProdDateFontSize.DefaultItemsCountInDropDown = 6;
            this.radDropDownListProdDateFontSize.DefaultValue = null;
            this.radDropDownListProdDateFontSize.DisplayMember = "";
            this.radDropDownListProdDateFontSize.DropDownAnimationEasing =
                Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListProdDateFontSize.DropDownAnimationEnabled = true;
            this.radDropDownListProdDateFontSize.DropDownStyle =
                Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListProdDateFontSize.EditableElementText = "";
            this.radDropDownListProdDateFontSize.EditorElement = this.radDropDownListProdDateFontSize;
            this.radDropDownListProdDateFontSize.EditorManager = null;
            this.radDropDownListProdDateFontSize.Filter = null;
            this.radDropDownListProdDateFontSize.FilterExpression = "";
            this.radDropDownListProdDateFontSize.Focusable = true;
            this.radDropDownListProdDateFontSize.FormatInfo =
                new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListProdDateFontSize.FormatString = "";
            this.radDropDownListProdDateFontSize.FormattingEnabled = true;
            this.radDropDownListProdDateFontSize.ItemHeight = 18;
            this.radDropDownListProdDateFontSize.MaxLength = 32767;
            this.radDropDownListProdDateFontSize.MaxValue = null;
            this.radDropDownListProdDateFontSize.MinValue = null;
            this.radDropDownListProdDateFontSize.Name = "radDropDownListProdDateFontSize";
            this.radDropDownListProdDateFontSize.NullValue = null;
            this.radDropDownListProdDateFontSize.Owner = null;
            this.radDropDownListProdDateFontSize.OwnerOffset = 0;
            this.radDropDownListProdDateFontSize.Padding =
                new System.Windows.Forms.Padding(0);
            this.radDropDownListProdDateFontSize.ShowImageInEditorArea = true;
            this.radDropDownListProdDateFontSize.SortStyle =
                Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListProdDateFontSize.Value = null;
            this.radDropDownListProdDateFontSize.ValueMember = "";
            this.radDropDownListProdDateFontSize.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListProdDateFontSize.PopupOpened +=
                new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListProdDateFontSize.PopupClosed +=
                new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListProdDateFontSize.ValueChanged +=
                new System.EventHandler(this.radDropDownListProdDate_ValueChanged);

            // 
            // radRibbonBarButtonGroup9
            // 
            this.radRibbonBarButtonGroup9.AccessibleDescription =
                "radRibbonBarButtonGroup9";
            this.radRibbonBarButtonGroup9.AccessibleName = "radRibbonBarButtonGroup9";
            this.radRibbonBarButtonGroup9.Items.AddRange(
                new RadItem[] { this.radDropDownListProdDateFormat });
            this.radRibbonBarButtonGroup9.Name = "radRibbonBarButtonGroup9";
            this.radRibbonBarButtonGroup9.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup9.ShowBackColor = false;
            this.radRibbonBarButtonGroup9.ShowBorder = false;
            this.radRibbonBarButtonGroup9.Text = "radRibbonBarButtonGroup9";
            this.radRibbonBarButtonGroup9.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radDropDownListProdDateFormat
            // 
            this.radDropDownListProdDateFormat.Alignment =
                System.Drawing.ContentAlignment.TopLeft;
            this.radDropDownListProdDateFormat.AutoCompleteAppend =
                null;
            this.radDropDownListProdDateFormat.AutoCompleteDataSource =
                null;
            this.radDropDownListProdDateFormat.AutoCompleteDisplayMember =
                null;
            this.radDropDownListProdDateFormat.AutoCompleteSuggest =
                null;
            this.radDropDownListProdDateFormat.AutoCompleteValueMember =
                null;
            this.radDropDownListProdDateFormat.AutoSize = false;
            this.radDropDownListProdDateFormat.Bounds =
                new System.Drawing.Rectangle(0, 0, 270, 21);
            this.radDropDownListProdDateFormat.DataSource = null;
            this.radDropDownListProdDateFormat.DefaultItemsCountInDropDown = 6;
            this.radDropDownListProdDateFormat.DefaultValue = null;
            this.radDropDownListProdDateFormat.DisplayMember = "";
            this.radDropDownListProdDateFormat.DropDownAnimationEasing =
                Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListProdDateFormat.DropDownAnimationEnabled = true;
            this.radDropDownListProdDateFormat.DropDownStyle =
                Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListProdDateFormat.EditableElementText = "";
            this.radDropDownListProdDateFormat.EditorElement = this.radDropDownListProdDateFormat;
            this.radDropDownListProdDateFormat.EditorManager = null;
            this.radDropDownListProdDateFormat.Filter = null;
            this.radDropDownListProdDateFormat.FilterExpression = "";
            this.radDropDownListProdDateFormat.Focusable = true;
            this.radDropDownListProdDateFormat.FormatInfo =
                new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListProdDateFormat.FormatString = "";
            this.radDropDownListProdDateFormat.FormattingEnabled = true;
            this.radDropDownListProdDateFormat.ItemHeight = 18;
            this.radDropDownListProdDateFormat.MaxLength = 32767;
            this.radDropDownListProdDateFormat.MaxValue = null;
            this.radDropDownListProdDateFormat.MinValue = null;
            this.radDropDownListProdDateFormat.Name = "radDropDownListProdDateFormat";
            this.radDropDownListProdDateFormat.NullValue = null;
            this.radDropDownListProdDateFormat.Owner = null;
            this.radDropDownListProdDateFormat.OwnerOffset = 0;
            this.radDropDownListProdDateFormat.RightToLeft = false;
            this.radDropDownListProdDateFormat.ShowImageInEditorArea = true;
            this.radDropDownListProdDateFormat.SortStyle =
                Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListProdDateFormat.Value = null;
            this.radDropDownListProdDateFormat.ValueMember = "";
            this.radDropDownListProdDateFormat.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListProdDateFormat.PopupOpened +=
                new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListProdDateFormat.PopupClosed +=
                new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListProdDateFormat.ValueChanged +=
                new System.EventHandler(this.radDropDownListProdDate_ValueChanged);

            // 
            // radRibbonBarGroup17
            // 
            this.radRibbonBarGroup17.AccessibleDescription = "G17";
            this.radRibbonBarGroup17.AccessibleName = "G17";
            this.radRibbonBarGroup17.Name = "radRibbonBarGroup17";
            this.radRibbonBarGroup17.Text = "G17";
            this.radRibbonBarGroup17.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // ribbonTabExpDate
            // 
            this.ribbonTabExpDate.AccessibleDescription = "تاریخ انقضا";
            this.ribbonTabExpDate.AccessibleName = "تاریخ انقضا";
            this.ribbonTabExpDate.Class = "RibbonTab";
            this.ribbonTabExpDate.Font =
                new System.Drawing.Font(
                    "Tahoma",
                    9.75F,
                    System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
            this.ribbonTabExpDate.IsSelected = true;
            this.ribbonTabExpDate.Items.AddRange(
                new RadItem[] { this.radRibbonBarGroup19, this.radRibbonBarGroup21 });
            this.ribbonTabExpDate.Name = "ribbonTabExpDate";
            this.ribbonTabExpDate.Text = "تاریخ انقضا";
            this.ribbonTabExpDate.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarGroup19
            // 
            this.radRibbonBarGroup19.AccessibleDescription = "مشخصات";
            this.radRibbonBarGroup19.AccessibleName = "مشخصات";
            this.radRibbonBarGroup19.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup19.Items.AddRange(
                new RadItem[] { this.radRibbonBarButtonGroup10, this.radRibbonBarButtonGroup11 });
            this.radRibbonBarGroup19.Name = "radRibbonBarGroup19";
            this.radRibbonBarGroup19.Orientation =
                System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup19.Text = "مشخصات";
            this.radRibbonBarGroup19.TextOrientation =
                System.Windows.Forms.Orientation.Horizontal;
            this.radRibbonBarGroup19.Visibility =
                Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarButtonGroup10
            // 
            this.radRibbonBarButtonGroup10.AccessibleDescription =
                "radRibbonBarButtonGroup10";
            this.radRibbonBarButtonGroup10.AccessibleName =
                "radRibbonBarButtonGroup10";
            this.radRibbonBarButtonGroup10.Items.AddRange(
                new RadItem[] 
                { 
                    this.radDropDownListExpDateFont, 
                    this.radDropDownListExpDateFontSize 
                });
            this.radRibbonBarButtonGroup10.Name = "radRibbonBarButtonGroup10";
            this.radRibbonBarButtonGroup10.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 6);
        }
    }
}
