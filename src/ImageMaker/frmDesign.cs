/*
 * Configures the ribbon controls of a right-to-left label designer form and keeps the design
 * panel's width in step with the objects placed on it. A width spin's ValueChanging handler
 * refuses a new width that would cut off any variable object in objectList. Its ValueChanged
 * handler then resizes pnControls, recomputes the print cost and calls makeSpinMax for each
 * variable object, passing the X/Y spin pair for that object's kind. addImageWidthSpin and
 * addPointGroupToRibbon fill ribbon groups in code with label-and-spin rows. The spin elements and
 * groups they use must already be assigned before either is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Tests;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace ImageMaker
{
    public partial class frmDesign : RadRibbonForm
    {
        private const int DRAG_HANDLE_SIZE = 7;

        /// <summary>
        /// Spin pairs holding the X/Y values of each field kind. The image width handler passes the
        /// ProdDate, ExpDate, Serial, Shift and Price pairs to makeSpinMax according to each
        /// object's kind.
        /// </summary>
        private RadSpinElement spinLineStartX;
        private RadSpinElement spinLineStartY;
        private RadSpinElement spinLineEndX;
        private RadSpinElement spinLineEndY;
        private RadSpinElement spinTextStartX;
        private RadSpinElement spinTextStartY;
        private RadSpinElement spinTextWidth;
        private RadSpinElement spinTextHeight;
        private RadSpinElement spinProdDateX;
        private RadSpinElement spinProdDateY;
        private RadSpinElement spinExpDateX;
        private RadSpinElement spinExpDateY;
        private RadSpinElement spinSerialX;
        private RadSpinElement spinSerialY;
        private RadSpinElement spinShiftX;
        private RadSpinElement spinShiftY;
        private RadSpinElement spinPriceX;
        private RadSpinElement spinPriceY;
        /// <summary>
        /// Bounded from 50 to 10000 in steps of 1 by addImageWidthSpin. A change runs ValueChanging
        /// first, which may cancel it, and then ValueChanged.
        /// </summary>
        private RadSpinElement spinImageWidth;

        public JetPrinterImageMaker.fileParametersStruct currentFileParameters;
        private int currentFileIndex;
        /// <summary>
        /// Suffix for the names given to spin pairs in addPointGroupToRibbon. It grows by one on
        /// each call and nothing here resets it, so each call names its pair differently.
        /// </summary>
        private int spinElementCounter;
        private System.Drawing.Size textMinSize;
        private MouseActionStatesEnm currentMouseAction;
        /// <summary>
        /// Each entry pairs an object kind (Object) with its Region on the panel. The width
        /// handlers accept a null list and then skip all per-object work.
        /// </summary>
        private List<Objects> objectList;
        private int mouseX;
        private int mouseY;
        private RibbonTab prevTab;
        private Direction direction;
        private System.Drawing.Point newLocation;
        private System.Drawing.Size newSize;
        private System.Drawing.Point _startPoint;
        private System.Drawing.Point _endPoint;
        private bool scrollFirst;
        private int xScroll;
        private bool resizeActive;

        private System.ComponentModel.IContainer components;
        private RadRibbonBar radRibbonBar1;
        private RadStatusStrip radStatusStrip1;
        private RibbonTab ribbonTab1;
        private RadRibbonBarGroup radRibbonBarGroup1;
        private RibbonTab ribbonTab2;
        private RadButtonElement radButtonNew;
        private RadButtonElement radButtonLoad;
        private RadButtonElement radButtonSave;
        private RadRibbonBarGroup radRibbonBarGroup3;
        private RadRibbonBarGroup radRibbonBarGroup4;
        private System.Windows.Forms.ImageList imageList1;
        private DonutShape donutShape1;
        private RadRibbonBarGroup radRibbonBarGroup2;
        private RadButtonElement radButtonCut;
        private RadButtonElement radButtonCopy;
        private RadButtonElement radButtonPaste;
        private RadButtonElement radButtonDelete;
        private RadButtonElement radButtonElement1;
        private RadButtonElement radButtonElement2;
        private RadRibbonBarGroup radRibbonBarGroup5;
        private RadButtonElement radButtonBringToFront;
        private RadButtonElement radButtonBringToBack;
        private RadButtonElement radButtonLine;
        private RadButtonElement radButtonText;
        private RadButtonElement radButtonPicture;
        private RadButtonElement radButtonBarcode;
        private RadButtonElement radButtonProdDate;
        private RadButtonElement radButtonExpDate;
        private RadButtonElement radButtonShift;
        private RadButtonElement radButtonSerial;
        private System.Windows.Forms.Timer timer1;
        private RadOffice2007ScreenTipElement radOffice2007ScreenTipElement1;
        private RadOffice2007ScreenTipElement radOffice2007ScreenTipElement2;
        private System.Windows.Forms.Timer timer2;
        private RadLabelElement lblLocation;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnControls;
        private System.Windows.Forms.Panel panel1;
        private RibbonTab ribbonTabLine;
        private ContextualTabGroup contextualTabGroupLine;
        private ContextualTabGroup contextualTabGroupText;
        private ContextualTabGroup contextualTabGroupBarcode;
        private ContextualTabGroup contextualTabGroupProdDate;
        private RibbonTab ribbonTabText;
        private RibbonTab ribbonTabBarcode;
        private RibbonTab ribbonTabProdDate;
        private RibbonTab ribbonTabExpDate;
        private RibbonTab ribbonTabSerial;
        private RibbonTab ribbonTabShift;
        private RibbonTab ribbonTabPrice;
        private RadRibbonBarGroup radRibbonBarGroup6;
        private RadRibbonBarGroup radRibbonBarGroup7;
        private RadDropDownButtonElement radDropDownButtonElement1;
        private RadMenuItem radMenu1px;
        private RadMenuItem radMenu3px;
        private RadMenuItem radMenu5px;
        private RadMenuItem radMenu8px;
        private RadRibbonBarGroup radRibbonBarGroup8;
        private RadRibbonBarGroup radRibbonBarGroup9;
        private RadLabelElement radLabelElement1;
        private RadLabelElement radLabelElement2;
        private RadRibbonBarGroup radRibbonBarGroup10;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup3;
        private RadLabelElement radLabelElement3;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup4;
        private RadLabelElement radLabelElement4;
        private RadRibbonBarGroup radRibbonBarGroup11;
        private ZBobb.AlphaBlendTextBox alphaBlendTextBox1;
        private RadRibbonBarGroup radRibbonBarGroup12;
        private RadRibbonBarGroup radRibbonBarGroup13;
        private RadRibbonBarGroup radRibbonBarGroup14;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private RadDropDownListElement radDropDownListFont;
        private RadDropDownListElement radDropDownListFontSize;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup5;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup2;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup6;
        private RadButtonElement radButtonElement6;
        private RadButtonElement radButtonElement7;
        private RadToggleButtonElement radToggleButtonElementBold;
        private RadToggleButtonElement radToggleButtonElementItalic;
        private RadToggleButtonElement radToggleButtonElementUnderlined;
        private RadRibbonBarGroup radRibbonBarGroup15;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup7;
        private RadTextBoxElement radTextBoxElement;
        private RadRibbonBarGroup radRibbonBarGroup16;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup8;
        private RadDropDownListElement radDropDownListProdDateFont;
        private RadDropDownListElement radDropDownListProdDateFontSize;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup9;
        private RadDropDownListElement radDropDownListProdDateFormat;
        private RadRibbonBarGroup radRibbonBarGroup17;
        private RadRibbonBarGroup radRibbonBarGroup19;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup10;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup11;
        private RadRibbonBarGroup radRibbonBarGroup20;
        private RadRibbonBarGroup radRibbonBarGroup21;
        private RadRibbonBarGroup radRibbonBarGroup18;
        private RadRibbonBarGroup radRibbonBarGroup22;
        private RadRibbonBarGroup radRibbonBarGroup23;
        private RadRibbonBarGroup radRibbonBarGroup24;
        private RadRibbonBarGroup radRibbonBarGroup25;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup12;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup13;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup14;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup16;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup17;
        private RadDropDownListElement radDropDownListExpDateFont;
        private RadDropDownListElement radDropDownListExpDateFontSize;
        private RadDropDownListElement radDropDownListExpDateFormat;
        private RadDropDownListElement radDropDownListSerialFont;
        private RadDropDownListElement radDropDownListSerialFontSize;
        private RadDropDownListElement radDropDownListShiftFont;
        private RadDropDownListElement radDropDownListShiftFontSize;
        private RadLabelElement radLabelElement5;
        private RadDropDownListElement radDropDownListSerialNoDigit;
        private RadDropDownListElement radDropDownListPriceFont;
        private RadDropDownListElement radDropDownListPriceFontSize;
        private RadLabelElement radLabelElement6;
        private RadDropDownListElement radDropDownListPriceNoDigit;
        private RadGroupBox radGroupBox1;
        private RadLabel lblPrintCost;
        private RadButton btnPrintCostDlg;
        private RadButton btnCancel;
        private RadButton btnOK;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private RadRibbonBarGroup radRibbonBarGroupImageWidth;
        private ContextualTabGroup contextualTabGroupExpDate;
        private ContextualTabGroup contextualTabGroupSerial;
        private ContextualTabGroup contextualTabGroupShift;
        private RadButtonElement btn2DBarcode;
        private RadRibbonBarGroup radRibbonBarGroup26;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup18;
        private RadLabelElement radLabelElement7;
        private RadDropDownListElement radDropDownListTextType;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup19;
        private RadLabelElement radLabelElement8;
        private RadSpinElement spinTextBorderWidth;
        private RadOffice2007ScreenTipElement radOffice2007ScreenTipElement3;
        private RadOffice2007ScreenTipElement radOffice2007ScreenTipElement4;
        private RadOffice2007ScreenTipElement radOffice2007ScreenTipElement5;
        private System.Windows.Forms.Timer timer3;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup15;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup20;
        private RadButtonElement radButtonElement3;
        private ContextualTabGroup contextualTabGroupPrice;
        private RadButtonElement radButtonPrice;

        /// <summary>
        /// Binding to a GDI+ flat-API function that takes a native path handle, an optional matrix
        /// pointer and a flatness value, and returns a GDI+ status code, where 0 means Ok.
        /// </summary>
        [DllImport("gdiplus.dll")]
        public static extern int GdipWindingModeOutline(HandleRef path, IntPtr matrix, float flatness);

        /// <summary>
        /// Checks a proposed image width against every placed object before the spin accepts it.
        /// Only objects for which isVariableObject returns true count, and the first one reaching
        /// past the new width stops the change.
        /// </summary>
        private void spinImageWidth_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // NewValue arrives boxed as a decimal, so it is unboxed first and then truncated
            // toward zero, e.g. 120.7 becomes 120.
            int width = (int)(decimal)(e.NewValue);
            if (objectList != null)
            {
                // The loop runs in list order and stops at the first offending object, so objects
                // later in the list are not checked once one fails.
                for (int i = 0; i < objectList.Count; i++)
                {
                    // An object whose Region runs from X 80 with width 50 has Right 130. A new
                    // width of 120 is refused, while 130 is allowed because equality passes.
                    if (isVariableObject(objectList[i].Object))
                        if (objectList[i].Region.Right > width)
                        {
                            // The warning is shown modally with right-to-left layout, owned by
                            // this form, so the user sees it before the spin value is cancelled.
                            RadMessageBox.Show(this, "نوشته های متغییر باید کاملا در داخل تصویر قرار گیرند\nبرای کاهش طول تصویر می توانید مکان یا سایز نوشته های متغییر را تغییر دهید", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
                            // Cancelling keeps the old width, so ValueChanged does not run and the
                            // panel and objects stay as they were. One warning covers every field
                            // past the edge.
                            e.Cancel = true;
                            break;
                        }
                }
            }
        }

        private void spinImageWidth_ValueChanged(object sender, EventArgs e)
        {
            // The spin only allows whole numbers from 50 to 10000, so this cast does not lose a
            // fraction.
            pnControls.Width = (int)spinImageWidth.Value;
            // imageWidth is read back from the panel rather than from the spin, so it holds
            // whatever width the panel actually took.
            imageWidth = pnControls.Width;
            // Runs only after both the panel and imageWidth carry the new width.
            calculatePrintCost();
            // With no list there are no spin limits to adjust. The panel width and print cost
            // above are still updated.
            if (objectList != null)
            {
                for (int i = 0; i < objectList.Count; i++)
                {
                    // Only the five variable kinds below get their spin limits recomputed, and any
                    // other object kind is left alone. When several objects share a kind, each one
                    // calls makeSpinMax with the same spin pair, in list order, passing its own
                    // index.
                    switch (objectList[i].Object)
                    {
                        case ObjectsEnm.ProdDate:
                            makeSpinMax(spinProdDateX, spinProdDateY, i);
                            break;
                        case ObjectsEnm.ExpDate:
                            makeSpinMax(spinExpDateX, spinExpDateY, i);
                            break;
                        case ObjectsEnm.Serial:
                            makeSpinMax(spinSerialX, spinSerialY, i);
                            break;
                        case ObjectsEnm.Shift:
                            makeSpinMax(spinShiftX, spinShiftY, i);
                            break;
                        case ObjectsEnm.Price:
                            makeSpinMax(spinPriceX, spinPriceY, i);
                            break;
                    }
                }
            }
            
        }

        /// <summary>
        /// Sets up the image width row in its ribbon group: a label created here and the
        /// spinImageWidth field side by side, right to left. Both spinImageWidth and the two group
        /// fields must already be assigned, or the property writes throw. Each call adds another
        /// label and another reference to the spin to radRibbonBarButtonGroup15.
        /// </summary>
        private void addImageWidthSpin()
        {
            this.radRibbonBarGroupImageWidth.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarGroupImageWidth.RightToLeft = true;
            this.radRibbonBarGroupImageWidth.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            this.radRibbonBarButtonGroup15.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radRibbonBarButtonGroup15.RightToLeft = true;
            this.radRibbonBarButtonGroup15.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radLabelElement9
            // 
            Telerik.WinControls.UI.RadLabelElement radLabelElement9 = new Telerik.WinControls.UI.RadLabelElement();
            radLabelElement9.AccessibleDescription = "طول تصویر :";
            radLabelElement9.AccessibleName = "طول تصویر :";
            radLabelElement9.Text = "طول تصویر :";
            radLabelElement9.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radLabelElement9.Opacity = 1D;
            radLabelElement9.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            radLabelElement9.TextWrap = true;
            radLabelElement9.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // spinImageWidth
            // 
            this.spinImageWidth.AccessibleDescription = "طول تصویر :";
            this.spinImageWidth.AccessibleName = "طول تصویر :";
            this.spinImageWidth.BackColor = System.Drawing.Color.White;
            this.spinImageWidth.Class = "RibbonBarButtonElement";
            // A decimal built from its four-int bit layout: the low word 50 with the middle and
            // high words and flags at 0 gives exactly 50. The MaxValue line below works the same
            // way and gives 10000.
            this.spinImageWidth.MinValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.spinImageWidth.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.spinImageWidth.MinSize = new System.Drawing.Size(100, 20);
            this.spinImageWidth.ShowBorder = false;
            this.spinImageWidth.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinImageWidth.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.spinImageWidth.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radRibbonBarButtonGroup15
            // 
            this.radRibbonBarButtonGroup15.Items.AddRange(new Telerik.WinControls.RadItem[] {
            radLabelElement9,
            spinImageWidth});

        }

        /// <summary>
        /// Builds one two-row group of spin controls for a point or a size. The top row holds a
        /// label with spinX and the bottom row a label with spinY, and each spin receives the
        /// bounds passed in. The pointType argument chooses the group caption and whether the
        /// labels read as horizontal and vertical position or as length and width. The spins are
        /// supplied by the caller and are named and wired here, while the labels and row containers
        /// are created new on each call.
        /// </summary>
        private void addPointGroupToRibbon(RadRibbonBarGroup group, RadSpinElement spinX, RadSpinElement spinY, decimal xMin, decimal xMax, decimal yMin, decimal yMax, PointTypeEnm pointType)
        {
            // A PointTypeEnm value other than these three leaves the group's caption and
            // accessible texts unchanged.
            switch (pointType)
            {
                case PointTypeEnm.Start:
                    group.AccessibleDescription = "نقطه آغاز";
                    group.AccessibleName = "نقطه آغاز";
                    group.Text = "نقطه آغاز";
                    break;
                case PointTypeEnm.Stop:
                    group.AccessibleDescription = "نقطه پایان";
                    group.AccessibleName = "نقطه پایان";
                    group.Text = "نقطه پایان";
                    break;
                case PointTypeEnm.Size:
                    group.AccessibleDescription = "اندازه";
                    group.AccessibleName = "اندازه";
                    group.Text = "اندازه";
                    break;
            }
            group.Font = new System.Drawing.Font("Tahoma", 9.75F);
            group.Orientation = System.Windows.Forms.Orientation.Vertical;
            group.RightToLeft = true;
            group.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            #region Horizontal
            Telerik.WinControls.UI.RadLabelElement radLabelElement9 = new Telerik.WinControls.UI.RadLabelElement();
            // Start and Stop get position labels, and every other pointType, including Size, falls
            // to the length label. The visible text is padded with spaces that the accessible name
            // lacks.
            if (pointType == PointTypeEnm.Start || pointType == PointTypeEnm.Stop)
            {
                radLabelElement9.AccessibleDescription = "مکان افقی :";
                radLabelElement9.AccessibleName = "مکان افقی :";
                radLabelElement9.Text = "مکان افقی    :";
            }
            else
            {
                radLabelElement9.AccessibleDescription = "طول :";
                radLabelElement9.AccessibleName = "طول :";
                radLabelElement9.Text = "طول    :";
            }
            radLabelElement9.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radLabelElement9.Opacity = 1D;
            radLabelElement9.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            radLabelElement9.TextWrap = true;
            radLabelElement9.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            if (pointType == PointTypeEnm.Start || pointType == PointTypeEnm.Stop)
            {
                spinX.AccessibleDescription = "مکان افقی";
                spinX.AccessibleName = "مکان افقی";
            }
            else
            {
                spinX.AccessibleDescription = "طول";
                spinX.AccessibleName = "طول";
            }
            spinX.BackColor = System.Drawing.Color.White;
            spinX.Class = "RibbonBarButtonElement";
            // The bounds come straight from the caller, so the calling site decides each axis
            // range. Both spins use a step of 1.
            spinX.MinValue = xMin;
            spinX.MaxValue = xMax;
            spinX.MinSize = new System.Drawing.Size(100, 20);
            spinX.ShowBorder = false;
            spinX.Step = new decimal(new int[] { 1, 0, 0, 0 });
            spinX.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            spinX.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarButtonGroup1
            // 
            RadRibbonBarButtonGroup radRibbonBarButtonGroup23 = new RadRibbonBarButtonGroup();
            radRibbonBarButtonGroup23.AccessibleDescription = "radRibbonBarButtonGroup1";
            radRibbonBarButtonGroup23.AccessibleName = "radRibbonBarButtonGroup1";
            // Label first and spin second. With the group set to right to left, the label appears
            // at the right edge.
            radRibbonBarButtonGroup23.Items.AddRange(new Telerik.WinControls.RadItem[] {
            radLabelElement9,
            spinX});
            radRibbonBarButtonGroup23.Orientation = System.Windows.Forms.Orientation.Horizontal;
            radRibbonBarButtonGroup23.Padding = new System.Windows.Forms.Padding(1);
            radRibbonBarButtonGroup23.ShowBackColor = false;
            radRibbonBarButtonGroup23.ShowBorder = false;
            radRibbonBarButtonGroup23.Text = "radRibbonBarButtonGroup1";
            radRibbonBarButtonGroup23.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // The horizontal row is added before the vertical one, so in the vertically oriented
            // group it sits on top.
            group.Items.Add(radRibbonBarButtonGroup23);
            #endregion

            #region Vertical

            // Same construction as the horizontal row, but using spinY with the vertical-position
            // or width wording.
            Telerik.WinControls.UI.RadLabelElement radLabelElement10 = new Telerik.WinControls.UI.RadLabelElement();
            if (pointType == PointTypeEnm.Start || pointType == PointTypeEnm.Stop)
            {
                radLabelElement10.AccessibleDescription = "مکان عمودی :";
                radLabelElement10.AccessibleName = "مکان عمودی :";
                radLabelElement10.Text = "مکان عمودی :";
            }
            else
            {
                radLabelElement10.AccessibleDescription = "عرض :";
                radLabelElement10.AccessibleName = "عرض :";
                radLabelElement10.Text = "عرض   :";
            }
            radLabelElement10.Font = new System.Drawing.Font("Tahoma", 9.75F);
            radLabelElement10.Opacity = 1D;
            radLabelElement10.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            radLabelElement10.TextWrap = true;
            radLabelElement10.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            if (pointType == PointTypeEnm.Start || pointType == PointTypeEnm.Stop)
            {
                spinY.AccessibleDescription = "مکان عمودی";
                spinY.AccessibleName = "مکان عمودی";
            }
            else
            {
                spinY.AccessibleDescription = "عرض";
                spinY.AccessibleName = "عرض";
            }
            spinY.BackColor = System.Drawing.Color.White;
            spinY.Class = "RibbonBarButtonElement";
            // spinY receives the Y bounds given by the caller. spinX above took the X bounds,
            // setting MinValue before MaxValue.
            spinY.MaxValue = yMax;
            spinY.MinValue = yMin;
            spinY.MinSize = new System.Drawing.Size(100, 20);
            spinY.ShowBorder = false;
            spinY.Step = new decimal(new int[] { 1, 0, 0, 0 });
            spinY.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            spinY.Visibility = Telerik.WinControls.ElementVisibility.Visible;

            // 
            // radRibbonBarButtonGroup1
            // 
            RadRibbonBarButtonGroup radRibbonBarButtonGroup24 = new RadRibbonBarButtonGroup();
            radRibbonBarButtonGroup24.AccessibleDescription = "radRibbonBarButtonGroup1";
            radRibbonBarButtonGroup24.AccessibleName = "radRibbonBarButtonGroup1";
            radRibbonBarButtonGroup24.Items.AddRange(new Telerik.WinControls.RadItem[] {
            radLabelElement10,
            spinY});
            radRibbonBarButtonGroup24.Orientation = System.Windows.Forms.Orientation.Horizontal;
            radRibbonBarButtonGroup24.Padding = new System.Windows.Forms.Padding(1);
            radRibbonBarButtonGroup24.ShowBackColor = false;
            radRibbonBarButtonGroup24.ShowBorder = false;
            radRibbonBarButtonGroup24.Text = "radRibbonBarButtonGroup2";
            radRibbonBarButtonGroup24.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // The group now holds the two rows added by this call, after any items it already had.
            group.Items.Add(radRibbonBarButtonGroup24);
            #endregion

            // With the counter at 3 the pair is named spinX3 and spinY3, and the counter moves on
            // to 4. Names therefore differ between calls even when the same field kind is built
            // again.
            spinX.Name = "spinX" + spinElementCounter.ToString();
            spinY.Name = "spinY" + spinElementCounter.ToString();
            spinElementCounter++;

            // Both spins report to the one handler, which receives either spin as sender. Passing
            // the same spins to a second call subscribes them again, so the handler would then run
            // twice per change.
            spinX.ValueChanged += new EventHandler(spinX_ValueChanged);
            spinY.ValueChanged += new EventHandler(spinX_ValueChanged);
        }
    }
}
