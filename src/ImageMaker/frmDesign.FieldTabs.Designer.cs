using System.Runtime.CompilerServices;

namespace ImageMaker
{
    partial class frmDesign
    {
        private void InitializeFieldTabs()
        {
            this.radRibbonBarButtonGroup10.ShowBackColor = false;
            this.radRibbonBarButtonGroup10.ShowBorder = false;
            this.radRibbonBarButtonGroup10.Text = "radRibbonBarButtonGroup10";
            this.radRibbonBarButtonGroup10.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownListExpDateFont
            // 
            this.radDropDownListExpDateFont.AutoCompleteAppend = null;
            this.radDropDownListExpDateFont.AutoCompleteDataSource = null;
            this.radDropDownListExpDateFont.AutoCompleteDisplayMember = null;
            this.radDropDownListExpDateFont.AutoCompleteSuggest = null;
            this.radDropDownListExpDateFont.AutoCompleteValueMember = null;
            this.radDropDownListExpDateFont.AutoSize = false;
            this.radDropDownListExpDateFont.Bounds = new System.Drawing.Rectangle(0, 0, 190, 21);
            this.radDropDownListExpDateFont.DataSource = null;
            this.radDropDownListExpDateFont.DefaultItemsCountInDropDown = 6;
            this.radDropDownListExpDateFont.DefaultValue = null;
            this.radDropDownListExpDateFont.DisplayMember = "";
            this.radDropDownListExpDateFont.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListExpDateFont.DropDownAnimationEnabled = true;
            this.radDropDownListExpDateFont.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListExpDateFont.EditableElementText = "";
            this.radDropDownListExpDateFont.EditorElement = this.radDropDownListExpDateFont;
            this.radDropDownListExpDateFont.EditorManager = null;
            this.radDropDownListExpDateFont.Filter = null;
            this.radDropDownListExpDateFont.FilterExpression = "";
            this.radDropDownListExpDateFont.Focusable = true;
            this.radDropDownListExpDateFont.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListExpDateFont.FormatString = "";
            this.radDropDownListExpDateFont.FormattingEnabled = true;
            this.radDropDownListExpDateFont.ItemHeight = 18;
            this.radDropDownListExpDateFont.MaxLength = 32767;
            this.radDropDownListExpDateFont.MaxValue = null;
            this.radDropDownListExpDateFont.MinValue = null;
            this.radDropDownListExpDateFont.Name = "radDropDownListExpDateFont";
            this.radDropDownListExpDateFont.NullValue = null;
            this.radDropDownListExpDateFont.Owner = null;
            this.radDropDownListExpDateFont.OwnerOffset = 0;
            this.radDropDownListExpDateFont.ShowImageInEditorArea = true;
            this.radDropDownListExpDateFont.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListExpDateFont.Value = null;
            this.radDropDownListExpDateFont.ValueMember = "";
            this.radDropDownListExpDateFont.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListExpDateFont.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListExpDateFont.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListExpDateFont.ValueChanged += new System.EventHandler(this.radDropDownListExpDate_ValueChanged);
            // 
            // radDropDownListExpDateFontSize
            // 
            this.radDropDownListExpDateFontSize.AutoCompleteAppend = null;
            this.radDropDownListExpDateFontSize.AutoCompleteDataSource = null;
            this.radDropDownListExpDateFontSize.AutoCompleteDisplayMember = null;
            this.radDropDownListExpDateFontSize.AutoCompleteSuggest = null;
            this.radDropDownListExpDateFontSize.AutoCompleteValueMember = null;
            this.radDropDownListExpDateFontSize.AutoSize = false;
            this.radDropDownListExpDateFontSize.Bounds = new System.Drawing.Rectangle(0, 0, 80, 21);
            this.radDropDownListExpDateFontSize.DataSource = null;
            this.radDropDownListExpDateFontSize.DefaultItemsCountInDropDown = 6;
            this.radDropDownListExpDateFontSize.DefaultValue = null;
            this.radDropDownListExpDateFontSize.DisplayMember = "";
            this.radDropDownListExpDateFontSize.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListExpDateFontSize.DropDownAnimationEnabled = true;
            this.radDropDownListExpDateFontSize.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListExpDateFontSize.EditableElementText = "";
            this.radDropDownListExpDateFontSize.EditorElement = this.radDropDownListExpDateFontSize;
            this.radDropDownListExpDateFontSize.EditorManager = null;
            this.radDropDownListExpDateFontSize.Filter = null;
            this.radDropDownListExpDateFontSize.FilterExpression = "";
            this.radDropDownListExpDateFontSize.Focusable = true;
            this.radDropDownListExpDateFontSize.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListExpDateFontSize.FormatString = "";
            this.radDropDownListExpDateFontSize.FormattingEnabled = true;
            this.radDropDownListExpDateFontSize.ItemHeight = 18;
            this.radDropDownListExpDateFontSize.MaxLength = 32767;
            this.radDropDownListExpDateFontSize.MaxValue = null;
            this.radDropDownListExpDateFontSize.MinValue = null;
            this.radDropDownListExpDateFontSize.Name = "radDropDownListExpDateFontSize";
            this.radDropDownListExpDateFontSize.NullValue = null;
            this.radDropDownListExpDateFontSize.Owner = null;
            this.radDropDownListExpDateFontSize.OwnerOffset = 0;
            this.radDropDownListExpDateFontSize.ShowImageInEditorArea = true;
            this.radDropDownListExpDateFontSize.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListExpDateFontSize.Value = null;
            this.radDropDownListExpDateFontSize.ValueMember = "";
            this.radDropDownListExpDateFontSize.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListExpDateFontSize.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListExpDateFontSize.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListExpDateFontSize.ValueChanged += new System.EventHandler(this.radDropDownListExpDate_ValueChanged);
            // 
            // radRibbonBarButtonGroup11
            // 
            this.radRibbonBarButtonGroup11.AccessibleDescription = "radRibbonBarButtonGroup11";
            this.radRibbonBarButtonGroup11.AccessibleName = "radRibbonBarButtonGroup11";
            this.radRibbonBarButtonGroup11.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownListExpDateFormat});
            this.radRibbonBarButtonGroup11.Name = "radRibbonBarButtonGroup11";
            this.radRibbonBarButtonGroup11.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup11.ShowBackColor = false;
            this.radRibbonBarButtonGroup11.ShowBorder = false;
            this.radRibbonBarButtonGroup11.Text = "radRibbonBarButtonGroup11";
            this.radRibbonBarButtonGroup11.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownListExpDateFormat
            // 
            this.radDropDownListExpDateFormat.AutoCompleteAppend = null;
            this.radDropDownListExpDateFormat.AutoCompleteDataSource = null;
            this.radDropDownListExpDateFormat.AutoCompleteDisplayMember = null;
            this.radDropDownListExpDateFormat.AutoCompleteSuggest = null;
            this.radDropDownListExpDateFormat.AutoCompleteValueMember = null;
            this.radDropDownListExpDateFormat.AutoSize = false;
            this.radDropDownListExpDateFormat.Bounds = new System.Drawing.Rectangle(0, 0, 270, 21);
            this.radDropDownListExpDateFormat.DataSource = null;
            this.radDropDownListExpDateFormat.DefaultItemsCountInDropDown = 6;
            this.radDropDownListExpDateFormat.DefaultValue = null;
            this.radDropDownListExpDateFormat.DisplayMember = "";
            this.radDropDownListExpDateFormat.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListExpDateFormat.DropDownAnimationEnabled = true;
            this.radDropDownListExpDateFormat.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListExpDateFormat.EditableElementText = "";
            this.radDropDownListExpDateFormat.EditorElement = this.radDropDownListExpDateFormat;
            this.radDropDownListExpDateFormat.EditorManager = null;
            this.radDropDownListExpDateFormat.Filter = null;
            this.radDropDownListExpDateFormat.FilterExpression = "";
            this.radDropDownListExpDateFormat.Focusable = true;
            this.radDropDownListExpDateFormat.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListExpDateFormat.FormatString = "";
            this.radDropDownListExpDateFormat.FormattingEnabled = true;
            this.radDropDownListExpDateFormat.ItemHeight = 18;
            this.radDropDownListExpDateFormat.MaxLength = 32767;
            this.radDropDownListExpDateFormat.MaxValue = null;
            this.radDropDownListExpDateFormat.MinValue = null;
            this.radDropDownListExpDateFormat.Name = "radDropDownListExpDateFormat";
            this.radDropDownListExpDateFormat.NullValue = null;
            this.radDropDownListExpDateFormat.Owner = null;
            this.radDropDownListExpDateFormat.OwnerOffset = 0;
            this.radDropDownListExpDateFormat.ShowImageInEditorArea = true;
            this.radDropDownListExpDateFormat.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListExpDateFormat.Value = null;
            this.radDropDownListExpDateFormat.ValueMember = "";
            this.radDropDownListExpDateFormat.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListExpDateFormat.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListExpDateFormat.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListExpDateFormat.ValueChanged += new System.EventHandler(this.radDropDownListExpDate_ValueChanged);
            // 
            // radRibbonBarGroup21
            // 
            this.radRibbonBarGroup21.AccessibleDescription = "G";
            this.radRibbonBarGroup21.AccessibleName = "G";
            this.radRibbonBarGroup21.Name = "radRibbonBarGroup21";
            this.radRibbonBarGroup21.Text = "G";
            this.radRibbonBarGroup21.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // ribbonTabSerial
            // 
            this.ribbonTabSerial.AccessibleDescription = "سریال محصول";
            this.ribbonTabSerial.AccessibleName = "سریال محصول";
            this.ribbonTabSerial.Class = "RibbonTab";
            this.ribbonTabSerial.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonTabSerial.IsSelected = false;
            this.ribbonTabSerial.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup20,
            this.radRibbonBarGroup18});
            this.ribbonTabSerial.Name = "ribbonTabSerial";
            this.ribbonTabSerial.Text = "سریال محصول";
            this.ribbonTabSerial.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup20
            // 
            this.radRibbonBarGroup20.AccessibleDescription = "مشخصات";
            this.radRibbonBarGroup20.AccessibleName = "مشخصات";
            this.radRibbonBarGroup20.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup20.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup12,
            this.radRibbonBarButtonGroup13});
            this.radRibbonBarGroup20.Name = "radRibbonBarGroup20";
            this.radRibbonBarGroup20.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup20.Text = "مشخصات";
            this.radRibbonBarGroup20.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup12
            // 
            this.radRibbonBarButtonGroup12.AccessibleDescription = "radRibbonBarButtonGroup12";
            this.radRibbonBarButtonGroup12.AccessibleName = "radRibbonBarButtonGroup12";
            this.radRibbonBarButtonGroup12.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownListSerialFont,
            this.radDropDownListSerialFontSize});
            this.radRibbonBarButtonGroup12.Name = "radRibbonBarButtonGroup12";
            this.radRibbonBarButtonGroup12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radRibbonBarButtonGroup12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.radRibbonBarButtonGroup12.ShowBackColor = false;
            this.radRibbonBarButtonGroup12.ShowBorder = false;
            this.radRibbonBarButtonGroup12.Text = "radRibbonBarButtonGroup12";
            this.radRibbonBarButtonGroup12.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownListSerialFont
            // 
            this.radDropDownListSerialFont.AutoCompleteAppend = null;
            this.radDropDownListSerialFont.AutoCompleteDataSource = null;
            this.radDropDownListSerialFont.AutoCompleteDisplayMember = null;
            this.radDropDownListSerialFont.AutoCompleteSuggest = null;
            this.radDropDownListSerialFont.AutoCompleteValueMember = null;
            this.radDropDownListSerialFont.AutoSize = false;
            this.radDropDownListSerialFont.Bounds = new System.Drawing.Rectangle(0, 0, 140, 21);
            this.radDropDownListSerialFont.DataSource = null;
            this.radDropDownListSerialFont.DefaultItemsCountInDropDown = 6;
            this.radDropDownListSerialFont.DefaultValue = null;
            this.radDropDownListSerialFont.DisplayMember = "";
            this.radDropDownListSerialFont.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListSerialFont.DropDownAnimationEnabled = true;
            this.radDropDownListSerialFont.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListSerialFont.EditableElementText = "";
            this.radDropDownListSerialFont.EditorElement = this.radDropDownListSerialFont;
            this.radDropDownListSerialFont.EditorManager = null;
            this.radDropDownListSerialFont.Filter = null;
            this.radDropDownListSerialFont.FilterExpression = "";
            this.radDropDownListSerialFont.Focusable = true;
            this.radDropDownListSerialFont.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListSerialFont.FormatString = "";
            this.radDropDownListSerialFont.FormattingEnabled = true;
            this.radDropDownListSerialFont.ItemHeight = 18;
            this.radDropDownListSerialFont.MaxLength = 32767;
            this.radDropDownListSerialFont.MaxValue = null;
            this.radDropDownListSerialFont.MinValue = null;
            this.radDropDownListSerialFont.Name = "radDropDownListSerialFont";
            this.radDropDownListSerialFont.NullValue = null;
            this.radDropDownListSerialFont.Owner = null;
            this.radDropDownListSerialFont.OwnerOffset = 0;
            this.radDropDownListSerialFont.ShowImageInEditorArea = true;
            this.radDropDownListSerialFont.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListSerialFont.Value = null;
            this.radDropDownListSerialFont.ValueMember = "";
            this.radDropDownListSerialFont.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListSerialFont.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListSerialFont.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListSerialFont.ValueChanged += new System.EventHandler(this.radDropDownListSerial_ValueChanged);
            // 
            // radDropDownListSerialFontSize
            // 
            this.radDropDownListSerialFontSize.AutoCompleteAppend = null;
            this.radDropDownListSerialFontSize.AutoCompleteDataSource = null;
            this.radDropDownListSerialFontSize.AutoCompleteDisplayMember = null;
            this.radDropDownListSerialFontSize.AutoCompleteSuggest = null;
            this.radDropDownListSerialFontSize.AutoCompleteValueMember = null;
            this.radDropDownListSerialFontSize.AutoSize = false;
            this.radDropDownListSerialFontSize.Bounds = new System.Drawing.Rectangle(0, 0, 60, 21);
            this.radDropDownListSerialFontSize.DataSource = null;
            this.radDropDownListSerialFontSize.DefaultItemsCountInDropDown = 6;
            this.radDropDownListSerialFontSize.DefaultValue = null;
            this.radDropDownListSerialFontSize.DisplayMember = "";
            this.radDropDownListSerialFontSize.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListSerialFontSize.DropDownAnimationEnabled = true;
            this.radDropDownListSerialFontSize.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListSerialFontSize.EditableElementText = "";
            this.radDropDownListSerialFontSize.EditorElement = this.radDropDownListSerialFontSize;
            this.radDropDownListSerialFontSize.EditorManager = null;
            this.radDropDownListSerialFontSize.Filter = null;
            this.radDropDownListSerialFontSize.FilterExpression = "";
            this.radDropDownListSerialFontSize.Focusable = true;
            this.radDropDownListSerialFontSize.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListSerialFontSize.FormatString = "";
            this.radDropDownListSerialFontSize.FormattingEnabled = true;
            this.radDropDownListSerialFontSize.ItemHeight = 18;
            this.radDropDownListSerialFontSize.MaxLength = 32767;
            this.radDropDownListSerialFontSize.MaxValue = null;
            this.radDropDownListSerialFontSize.MinValue = null;
            this.radDropDownListSerialFontSize.Name = "radDropDownListSerialFontSize";
            this.radDropDownListSerialFontSize.NullValue = null;
            this.radDropDownListSerialFontSize.Owner = null;
            this.radDropDownListSerialFontSize.OwnerOffset = 0;
            this.radDropDownListSerialFontSize.ShowImageInEditorArea = true;
            this.radDropDownListSerialFontSize.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListSerialFontSize.Value = null;
            this.radDropDownListSerialFontSize.ValueMember = "";
            this.radDropDownListSerialFontSize.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListSerialFontSize.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListSerialFontSize.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListSerialFontSize.ValueChanged += new System.EventHandler(this.radDropDownListSerial_ValueChanged);
            // 
            // radRibbonBarButtonGroup13
            // 
            this.radRibbonBarButtonGroup13.AccessibleDescription = "radRibbonBarButtonGroup13";
            this.radRibbonBarButtonGroup13.AccessibleName = "radRibbonBarButtonGroup13";
            this.radRibbonBarButtonGroup13.AutoSize = true;
            this.radRibbonBarButtonGroup13.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement5,
            this.radDropDownListSerialNoDigit});
            this.radRibbonBarButtonGroup13.Name = "radRibbonBarButtonGroup13";
            this.radRibbonBarButtonGroup13.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radRibbonBarButtonGroup13.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup13.ShowBackColor = false;
            this.radRibbonBarButtonGroup13.ShowBorder = false;
            this.radRibbonBarButtonGroup13.Text = "radRibbonBarButtonGroup13";
            this.radRibbonBarButtonGroup13.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement5
            // 
            this.radLabelElement5.AccessibleDescription = "تعداد ارقام";
            this.radLabelElement5.AccessibleName = "تعداد ارقام";
            this.radLabelElement5.AutoSize = true;
            this.radLabelElement5.Name = "radLabelElement5";
            this.radLabelElement5.Text = "تعداد ارقام";
            this.radLabelElement5.TextWrap = true;
            this.radLabelElement5.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownListSerialNoDigit
            // 
            this.radDropDownListSerialNoDigit.AutoCompleteAppend = null;
            this.radDropDownListSerialNoDigit.AutoCompleteDataSource = null;
            this.radDropDownListSerialNoDigit.AutoCompleteDisplayMember = null;
            this.radDropDownListSerialNoDigit.AutoCompleteSuggest = null;
            this.radDropDownListSerialNoDigit.AutoCompleteValueMember = null;
            this.radDropDownListSerialNoDigit.AutoSize = false;
            this.radDropDownListSerialNoDigit.Bounds = new System.Drawing.Rectangle(0, 0, 100, 21);
            this.radDropDownListSerialNoDigit.DataSource = null;
            this.radDropDownListSerialNoDigit.DefaultItemsCountInDropDown = 6;
            this.radDropDownListSerialNoDigit.DefaultValue = null;
            this.radDropDownListSerialNoDigit.DisplayMember = "";
            this.radDropDownListSerialNoDigit.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListSerialNoDigit.DropDownAnimationEnabled = true;
            this.radDropDownListSerialNoDigit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListSerialNoDigit.EditableElementText = "";
            this.radDropDownListSerialNoDigit.EditorElement = this.radDropDownListSerialNoDigit;
            this.radDropDownListSerialNoDigit.EditorManager = null;
            this.radDropDownListSerialNoDigit.Filter = null;
            this.radDropDownListSerialNoDigit.FilterExpression = "";
            this.radDropDownListSerialNoDigit.Focusable = true;
            this.radDropDownListSerialNoDigit.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListSerialNoDigit.FormatString = "";
            this.radDropDownListSerialNoDigit.FormattingEnabled = true;
            this.radDropDownListSerialNoDigit.ItemHeight = 18;
            this.radDropDownListSerialNoDigit.MaxLength = 32767;
            this.radDropDownListSerialNoDigit.MaxValue = null;
            this.radDropDownListSerialNoDigit.MinValue = null;
            this.radDropDownListSerialNoDigit.Name = "radDropDownListSerialNoDigit";
            this.radDropDownListSerialNoDigit.NullValue = null;
            this.radDropDownListSerialNoDigit.Owner = null;
            this.radDropDownListSerialNoDigit.OwnerOffset = 0;
            this.radDropDownListSerialNoDigit.ShowImageInEditorArea = true;
            this.radDropDownListSerialNoDigit.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListSerialNoDigit.Value = null;
            this.radDropDownListSerialNoDigit.ValueMember = "";
            this.radDropDownListSerialNoDigit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListSerialNoDigit.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListSerialNoDigit.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListSerialNoDigit.ValueChanged += new System.EventHandler(this.radDropDownListSerial_ValueChanged);
            // 
            // radRibbonBarGroup18
            // 
            this.radRibbonBarGroup18.AccessibleDescription = "G";
            this.radRibbonBarGroup18.AccessibleName = "G";
            this.radRibbonBarGroup18.Name = "radRibbonBarGroup18";
            this.radRibbonBarGroup18.Text = "G";
            this.radRibbonBarGroup18.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // ribbonTabShift
            // 
            this.ribbonTabShift.AccessibleDescription = "شیفت کاری";
            this.ribbonTabShift.AccessibleName = "شیفت کاری";
            this.ribbonTabShift.Class = "RibbonTab";
            this.ribbonTabShift.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonTabShift.IsSelected = false;
            this.ribbonTabShift.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup22,
            this.radRibbonBarGroup23});
            this.ribbonTabShift.Name = "ribbonTabShift";
            this.ribbonTabShift.Text = "شیفت کاری";
            this.ribbonTabShift.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarGroup22
            // 
            this.radRibbonBarGroup22.AccessibleDescription = "مشخصات";
            this.radRibbonBarGroup22.AccessibleName = "مشخصات";
            this.radRibbonBarGroup22.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup22.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup14});
            this.radRibbonBarGroup22.Name = "radRibbonBarGroup22";
            this.radRibbonBarGroup22.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup22.Text = "مشخصات";
            this.radRibbonBarGroup22.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup14
            // 
            this.radRibbonBarButtonGroup14.AccessibleDescription = "radRibbonBarButtonGroup14";
            this.radRibbonBarButtonGroup14.AccessibleName = "radRibbonBarButtonGroup14";
            this.radRibbonBarButtonGroup14.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownListShiftFont,
            this.radDropDownListShiftFontSize});
            this.radRibbonBarButtonGroup14.Name = "radRibbonBarButtonGroup14";
            this.radRibbonBarButtonGroup14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.radRibbonBarButtonGroup14.ShowBackColor = false;
            this.radRibbonBarButtonGroup14.ShowBorder = false;
            this.radRibbonBarButtonGroup14.Text = "radRibbonBarButtonGroup14";
            this.radRibbonBarButtonGroup14.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownListShiftFont
            // 
            this.radDropDownListShiftFont.AutoCompleteAppend = null;
            this.radDropDownListShiftFont.AutoCompleteDataSource = null;
            this.radDropDownListShiftFont.AutoCompleteDisplayMember = null;
            this.radDropDownListShiftFont.AutoCompleteSuggest = null;
            this.radDropDownListShiftFont.AutoCompleteValueMember = null;
            this.radDropDownListShiftFont.AutoSize = false;
            this.radDropDownListShiftFont.Bounds = new System.Drawing.Rectangle(0, 0, 140, 21);
            this.radDropDownListShiftFont.DataSource = null;
            this.radDropDownListShiftFont.DefaultItemsCountInDropDown = 6;
            this.radDropDownListShiftFont.DefaultValue = null;
            this.radDropDownListShiftFont.DisplayMember = "";
            this.radDropDownListShiftFont.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListShiftFont.DropDownAnimationEnabled = true;
            this.radDropDownListShiftFont.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListShiftFont.EditableElementText = "";
            this.radDropDownListShiftFont.EditorElement = this.radDropDownListShiftFont;
            this.radDropDownListShiftFont.EditorManager = null;
            this.radDropDownListShiftFont.Filter = null;
            this.radDropDownListShiftFont.FilterExpression = "";
            this.radDropDownListShiftFont.Focusable = true;
            this.radDropDownListShiftFont.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListShiftFont.FormatString = "";
            this.radDropDownListShiftFont.FormattingEnabled = true;
            this.radDropDownListShiftFont.ItemHeight = 18;
            this.radDropDownListShiftFont.MaxLength = 32767;
            this.radDropDownListShiftFont.MaxValue = null;
            this.radDropDownListShiftFont.MinValue = null;
            this.radDropDownListShiftFont.Name = "radDropDownListShiftFont";
            this.radDropDownListShiftFont.NullValue = null;
            this.radDropDownListShiftFont.Owner = null;
            this.radDropDownListShiftFont.OwnerOffset = 0;
            this.radDropDownListShiftFont.ShowImageInEditorArea = true;
            this.radDropDownListShiftFont.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListShiftFont.Value = null;
            this.radDropDownListShiftFont.ValueMember = "";
            this.radDropDownListShiftFont.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListShiftFont.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListShiftFont.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListShiftFont.ValueChanged += new System.EventHandler(this.radDropDownListShift_ValueChanged);
            // 
            // radDropDownListShiftFontSize
            // 
            this.radDropDownListShiftFontSize.AutoCompleteAppend = null;
            this.radDropDownListShiftFontSize.AutoCompleteDataSource = null;
            this.radDropDownListShiftFontSize.AutoCompleteDisplayMember = null;
            this.radDropDownListShiftFontSize.AutoCompleteSuggest = null;
            this.radDropDownListShiftFontSize.AutoCompleteValueMember = null;
            this.radDropDownListShiftFontSize.AutoSize = false;
            this.radDropDownListShiftFontSize.Bounds = new System.Drawing.Rectangle(0, 0, 60, 21);
            this.radDropDownListShiftFontSize.DataSource = null;
            this.radDropDownListShiftFontSize.DefaultItemsCountInDropDown = 6;
            this.radDropDownListShiftFontSize.DefaultValue = null;
            this.radDropDownListShiftFontSize.DisplayMember = "";
            this.radDropDownListShiftFontSize.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListShiftFontSize.DropDownAnimationEnabled = true;
            this.radDropDownListShiftFontSize.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListShiftFontSize.EditableElementText = "";
            this.radDropDownListShiftFontSize.EditorElement = this.radDropDownListShiftFontSize;
            this.radDropDownListShiftFontSize.EditorManager = null;
            this.radDropDownListShiftFontSize.Filter = null;
            this.radDropDownListShiftFontSize.FilterExpression = "";
            this.radDropDownListShiftFontSize.Focusable = true;
            this.radDropDownListShiftFontSize.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListShiftFontSize.FormatString = "";
            this.radDropDownListShiftFontSize.FormattingEnabled = true;
            this.radDropDownListShiftFontSize.ItemHeight = 18;
            this.radDropDownListShiftFontSize.MaxLength = 32767;
            this.radDropDownListShiftFontSize.MaxValue = null;
            this.radDropDownListShiftFontSize.MinValue = null;
            this.radDropDownListShiftFontSize.Name = "radDropDownListShiftFontSize";
            this.radDropDownListShiftFontSize.NullValue = null;
            this.radDropDownListShiftFontSize.Owner = null;
            this.radDropDownListShiftFontSize.OwnerOffset = 0;
            this.radDropDownListShiftFontSize.ShowImageInEditorArea = true;
            this.radDropDownListShiftFontSize.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListShiftFontSize.Value = null;
            this.radDropDownListShiftFontSize.ValueMember = "";
            this.radDropDownListShiftFontSize.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListShiftFontSize.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListShiftFontSize.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListShiftFontSize.ValueChanged += new System.EventHandler(this.radDropDownListShift_ValueChanged);
            // 
            // radRibbonBarGroup23
            // 
            this.radRibbonBarGroup23.AccessibleDescription = "G";
            this.radRibbonBarGroup23.AccessibleName = "G";
            this.radRibbonBarGroup23.Name = "radRibbonBarGroup23";
            this.radRibbonBarGroup23.Text = "G";
            this.radRibbonBarGroup23.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // ribbonTabPrice
            // 
            this.ribbonTabPrice.AccessibleDescription = "قیمت محصول";
            this.ribbonTabPrice.AccessibleName = "قیمت محصول";
            this.ribbonTabPrice.Class = "RibbonTab";
            this.ribbonTabPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonTabPrice.IsSelected = false;
            this.ribbonTabPrice.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup24,
            this.radRibbonBarGroup25});
            this.ribbonTabPrice.Name = "ribbonTabPrice";
            this.ribbonTabPrice.Text = "قیمت محصول";
            this.ribbonTabPrice.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radRibbonBarGroup24
            // 
            this.radRibbonBarGroup24.AccessibleDescription = "مشخصات";
            this.radRibbonBarGroup24.AccessibleName = "مشخصات";
            this.radRibbonBarGroup24.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.radRibbonBarGroup24.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup16,
            this.radRibbonBarButtonGroup17});
            this.radRibbonBarGroup24.Name = "radRibbonBarGroup24";
            this.radRibbonBarGroup24.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroup24.Text = "مشخصات";
            this.radRibbonBarGroup24.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup16
            // 
            this.radRibbonBarButtonGroup16.AccessibleDescription = "radRibbonBarButtonGroup16";
            this.radRibbonBarButtonGroup16.AccessibleName = "radRibbonBarButtonGroup16";
            this.radRibbonBarButtonGroup16.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownListPriceFont,
            this.radDropDownListPriceFontSize});
            this.radRibbonBarButtonGroup16.Name = "radRibbonBarButtonGroup16";
            this.radRibbonBarButtonGroup16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.radRibbonBarButtonGroup16.ShowBackColor = false;
            this.radRibbonBarButtonGroup16.ShowBorder = false;
            this.radRibbonBarButtonGroup16.Text = "radRibbonBarButtonGroup16";
            this.radRibbonBarButtonGroup16.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownListPriceFont
            // 
            this.radDropDownListPriceFont.AutoCompleteAppend = null;
            this.radDropDownListPriceFont.AutoCompleteDataSource = null;
            this.radDropDownListPriceFont.AutoCompleteDisplayMember = null;
            this.radDropDownListPriceFont.AutoCompleteSuggest = null;
            this.radDropDownListPriceFont.AutoCompleteValueMember = null;
            this.radDropDownListPriceFont.AutoSize = false;
            this.radDropDownListPriceFont.Bounds = new System.Drawing.Rectangle(0, 0, 140, 21);
            this.radDropDownListPriceFont.DataSource = null;
            this.radDropDownListPriceFont.DefaultItemsCountInDropDown = 6;
            this.radDropDownListPriceFont.DefaultValue = null;
            this.radDropDownListPriceFont.DisplayMember = "";
            this.radDropDownListPriceFont.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListPriceFont.DropDownAnimationEnabled = true;
            this.radDropDownListPriceFont.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListPriceFont.EditableElementText = "";
            this.radDropDownListPriceFont.EditorElement = this.radDropDownListPriceFont;
            this.radDropDownListPriceFont.EditorManager = null;
            this.radDropDownListPriceFont.Filter = null;
            this.radDropDownListPriceFont.FilterExpression = "";
            this.radDropDownListPriceFont.Focusable = true;
            this.radDropDownListPriceFont.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListPriceFont.FormatString = "";
            this.radDropDownListPriceFont.FormattingEnabled = true;
            this.radDropDownListPriceFont.ItemHeight = 18;
            this.radDropDownListPriceFont.MaxLength = 32767;
            this.radDropDownListPriceFont.MaxValue = null;
            this.radDropDownListPriceFont.MinValue = null;
            this.radDropDownListPriceFont.Name = "radDropDownListPriceFont";
            this.radDropDownListPriceFont.NullValue = null;
            this.radDropDownListPriceFont.Owner = null;
            this.radDropDownListPriceFont.OwnerOffset = 0;
            this.radDropDownListPriceFont.ShowImageInEditorArea = true;
            this.radDropDownListPriceFont.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListPriceFont.Value = null;
            this.radDropDownListPriceFont.ValueMember = "";
            this.radDropDownListPriceFont.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListPriceFont.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListPriceFont.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListPriceFont.ValueChanged += new System.EventHandler(this.radDropDownListPrice_ValueChanged);
            // 
            // radDropDownListPriceFontSize
            // 
            this.radDropDownListPriceFontSize.AutoCompleteAppend = null;
            this.radDropDownListPriceFontSize.AutoCompleteDataSource = null;
            this.radDropDownListPriceFontSize.AutoCompleteDisplayMember = null;
            this.radDropDownListPriceFontSize.AutoCompleteSuggest = null;
            this.radDropDownListPriceFontSize.AutoCompleteValueMember = null;
            this.radDropDownListPriceFontSize.AutoSize = false;
            this.radDropDownListPriceFontSize.Bounds = new System.Drawing.Rectangle(0, 0, 60, 21);
            this.radDropDownListPriceFontSize.DataSource = null;
            this.radDropDownListPriceFontSize.DefaultItemsCountInDropDown = 6;
            this.radDropDownListPriceFontSize.DefaultValue = null;
            this.radDropDownListPriceFontSize.DisplayMember = "";
            this.radDropDownListPriceFontSize.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListPriceFontSize.DropDownAnimationEnabled = true;
            this.radDropDownListPriceFontSize.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListPriceFontSize.EditableElementText = "";
            this.radDropDownListPriceFontSize.EditorElement = this.radDropDownListPriceFontSize;
            this.radDropDownListPriceFontSize.EditorManager = null;
            this.radDropDownListPriceFontSize.Filter = null;
            this.radDropDownListPriceFontSize.FilterExpression = "";
            this.radDropDownListPriceFontSize.Focusable = true;
            this.radDropDownListPriceFontSize.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListPriceFontSize.FormatString = "";
            this.radDropDownListPriceFontSize.FormattingEnabled = true;
            this.radDropDownListPriceFontSize.ItemHeight = 18;
            this.radDropDownListPriceFontSize.MaxLength = 32767;
            this.radDropDownListPriceFontSize.MaxValue = null;
            this.radDropDownListPriceFontSize.MinValue = null;
            this.radDropDownListPriceFontSize.Name = "radDropDownListPriceFontSize";
            this.radDropDownListPriceFontSize.NullValue = null;
            this.radDropDownListPriceFontSize.Owner = null;
            this.radDropDownListPriceFontSize.OwnerOffset = 0;
            this.radDropDownListPriceFontSize.ShowImageInEditorArea = true;
            this.radDropDownListPriceFontSize.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListPriceFontSize.Value = null;
            this.radDropDownListPriceFontSize.ValueMember = "";
            this.radDropDownListPriceFontSize.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radDropDownListPriceFontSize.PopupOpened += new System.EventHandler(this.radDropDownListFont_PopupOpened);
            this.radDropDownListPriceFontSize.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.radDropDownListFont_PopupClosed);
            this.radDropDownListPriceFontSize.ValueChanged += new System.EventHandler(this.radDropDownListPrice_ValueChanged);
            // 
            // radRibbonBarButtonGroup17
            // 
            this.radRibbonBarButtonGroup17.AccessibleDescription = "radRibbonBarButtonGroup17";
            this.radRibbonBarButtonGroup17.AccessibleName = "radRibbonBarButtonGroup17";
            this.radRibbonBarButtonGroup17.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement6,
            this.radDropDownListPriceNoDigit});
            this.radRibbonBarButtonGroup17.Name = "radRibbonBarButtonGroup17";
            this.radRibbonBarButtonGroup17.Padding = new System.Windows.Forms.Padding(1);
            this.radRibbonBarButtonGroup17.ShowBackColor = false;
            this.radRibbonBarButtonGroup17.ShowBorder = false;
            this.radRibbonBarButtonGroup17.Text = "radRibbonBarButtonGroup17";
            this.radRibbonBarButtonGroup17.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement6
            // 
            this.radLabelElement6.AccessibleDescription = "تعداد ارقام";
            this.radLabelElement6.AccessibleName = "تعداد ارقام";
            this.radLabelElement6.Name = "radLabelElement6";
            this.radLabelElement6.Text = "تعداد ارقام";
            this.radLabelElement6.TextWrap = true;
            this.radLabelElement6.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radDropDownListPriceNoDigit
            // 
            this.radDropDownListPriceNoDigit.AutoCompleteAppend = null;
            this.radDropDownListPriceNoDigit.AutoCompleteDataSource = null;
            this.radDropDownListPriceNoDigit.AutoCompleteDisplayMember = null;
            this.radDropDownListPriceNoDigit.AutoCompleteSuggest = null;
            this.radDropDownListPriceNoDigit.AutoCompleteValueMember = null;
            this.radDropDownListPriceNoDigit.AutoSize = false;
            this.radDropDownListPriceNoDigit.Bounds = new System.Drawing.Rectangle(0, 0, 75, 21);
            this.radDropDownListPriceNoDigit.DataSource = null;
            this.radDropDownListPriceNoDigit.DefaultItemsCountInDropDown = 6;
            this.radDropDownListPriceNoDigit.DefaultValue = null;
            this.radDropDownListPriceNoDigit.DisplayMember = "";
            this.radDropDownListPriceNoDigit.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.radDropDownListPriceNoDigit.DropDownAnimationEnabled = true;
            this.radDropDownListPriceNoDigit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListPriceNoDigit.EditableElementText = "";
            this.radDropDownListPriceNoDigit.EditorElement = this.radDropDownListPriceNoDigit;
            this.radDropDownListPriceNoDigit.EditorManager = null;
            this.radDropDownListPriceNoDigit.Filter = null;
            this.radDropDownListPriceNoDigit.FilterExpression = "";
            this.radDropDownListPriceNoDigit.Focusable = true;
            this.radDropDownListPriceNoDigit.FormatInfo = new System.Globalization.CultureInfo("fa-IR");
            this.radDropDownListPriceNoDigit.FormatString = "";
            this.radDropDownListPriceNoDigit.FormattingEnabled = true;
            this.radDropDownListPriceNoDigit.ItemHeight = 18;
            this.radDropDownListPriceNoDigit.MaxLength = 32767;
            this.radDropDownListPriceNoDigit.MaxValue = null;
            this.radDropDownListPriceNoDigit.MinValue = null;
            this.radDropDownListPriceNoDigit.Name = "radDropDownListPriceNoDigit";
            this.radDropDownListPriceNoDigit.NullValue = null;
            this.radDropDownListPriceNoDigit.Owner = null;
            this.radDropDownListPriceNoDigit.OwnerOffset = 0;
            this.radDropDownListPriceNoDigit.ShowImageInEditorArea = true;
            this.radDropDownListPriceNoDigit.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.radDropDownListPriceNoDigit.Value = null;
            this.radDropDownListPriceNoDigit.ValueMember = "";
        }
    }
}
