/*
 * Keeps the designer's selected drawing object and the ribbon's spin controls in step, in both
 * directions. Setting SelectedControlIndex reads the entry at that index in objectList. It copies
 * the entry's coordinates into the matching spins while flgSpinEventEnable is off, shows that
 * kind's contextual tab group for most kinds, and sets the Delete, Cut and Copy buttons.
 * spinX_ValueChanged works the other way: when a spin changes while an object is selected, it
 * writes the value back into that object's points or region, repaints both panels and recalculates
 * the print cost. prevSelectedIndex, and prevTab as first set in Load, decide which ribbon tab is
 * reselected after each selection change.
 */
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace ImageMaker
{
    public partial class frmDesign : RadRibbonForm
    {
        #region Private Fields

        /// <summary>
        /// Starts at 1000, the same value the constructor writes into spinImageWidth.
        /// </summary>
        private int imageWidth = 1000;
        private string currentFileName = String.Empty;
        private bool showCloseQuestion = true;
        /// <summary>
        /// Nineteen font sizes kept as strings, in ascending order from 8 to 120.
        /// </summary>
        private string[] fontSizeList = new string[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "60", "72", "96", "120" };
        private int currentLineWidth = 1;
        /// <summary>
        /// The starting font is the system menu font.
        /// </summary>
        private Font currentFont = SystemFonts.MenuFont;
        /// <summary>
        /// Backing field for SelectedControlIndex. It starts at -1, and any negative value takes
        /// the setter's no-selection branch.
        /// </summary>
        private int _selectedControlIndex = -1;
        /// <summary>
        /// While false, spinX_ValueChanged returns at once. The setter clears it while it loads
        /// spin values, so those loads are not written back into the object.
        /// </summary>
        private bool flgSpinEventEnable = true;
        /// <summary>
        /// Starts at -2 so it differs from both the -1 "nothing selected" value and every valid
        /// index. The first real selection therefore always counts as a change.
        /// </summary>
        private int prevSelectedIndex = -2;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds a new, untitled design. The index is stored in currentFileIndex, and the image
        /// width spin starts at 1000.
        /// </summary>
        public frmDesign(int index)
        {
            // init() runs before any control on the form is touched below.
            init();
            // Sets the window title to a fixed caption for a new, unsaved file.
            this.Text = "فایل جدید";
            this.currentFileIndex = index;
            this.spinImageWidth.Value = 1000;
        }

        #endregion

        /// <summary>
        /// One handler shared by all the position and size spins. It finds which spin fired by
        /// comparing its Name with each spin's Name, and only the branch for the selected object's
        /// kind is checked. Each change reads the list entry into a local, changes it, and assigns
        /// it back, so the list holds the update.
        /// </summary>
        private void spinX_ValueChanged(object sender, EventArgs e)
        {
            // Skips updates pushed in by the SelectedControlIndex setter while it loads an
            // object's values into the spins.
            if (!flgSpinEventEnable) { return; }
            // The sender must be a RadSpinElement, or this cast throws.
            RadSpinElement ob = (RadSpinElement)sender;
            // With nothing selected (index below zero), the spin change is not written anywhere
            // and nothing is repainted.
            if (this.SelectedControlIndex > -1)
            {
                Objects obj;
                // A line's four spins each move one coordinate of one end, and the other end stays
                // where it is.
                if (objectList[SelectedControlIndex].Object == ObjectsEnm.Line)
                {
                    if (ob.Name == this.spinLineStartX.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        // The spin's decimal value is cast to int, which drops the fraction, so
                        // 12.7 becomes 12.
                        obj.StartPoint.X = (int)ob.Value;
                        objectList[SelectedControlIndex] = obj;
                    }
                    else if (ob.Name == this.spinLineStartY.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.Y = (int)ob.Value;
                        objectList[SelectedControlIndex] = obj;
                    }
                    else if (ob.Name == this.spinLineEndX.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.EndPoint.X = (int)ob.Value;
                        objectList[SelectedControlIndex] = obj;
                    }
                    else if (ob.Name == this.spinLineEndY.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.EndPoint.Y = (int)ob.Value;
                        objectList[SelectedControlIndex] = obj;
                    }
                }
                else if (objectList[SelectedControlIndex].Object == ObjectsEnm.Text)
                {
                    if (ob.Name == this.spinTextStartX.Name)
                    {
                        // Moving a text box horizontally keeps its width. EndPoint.X is recomputed
                        // from the new start plus Region.Width, so with a width of 120 and a new X
                        // of 50, EndPoint.X becomes 170.
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.X = (int)ob.Value;
                        obj.EndPoint.X = ((int)ob.Value) + objectList[SelectedControlIndex].Region.Width;
                        objectList[SelectedControlIndex] = obj;
                    }
                    else if (ob.Name == this.spinTextStartY.Name)
                    {
                        // Vertical moves follow the same rule with Region.Height: a height of 30
                        // and a new Y of 40 give EndPoint.Y of 70.
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.Y = (int)ob.Value;
                        obj.EndPoint.Y = ((int)ob.Value) + objectList[SelectedControlIndex].Region.Height;
                        objectList[SelectedControlIndex] = obj;
                    }
                    else if (ob.Name == this.spinTextWidth.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        // A width change rebuilds Region anchored at the current StartPoint with
                        // the old height kept. EndPoint is not changed in this branch.
                        obj.Region = new Rectangle(obj.StartPoint, new Size((int)ob.Value, obj.Region.Height));
                        objectList[SelectedControlIndex] = obj;
                    }
                    else if (ob.Name == this.spinTextHeight.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        // A height change rebuilds Region the same way, keeping the old width.
                        obj.Region = new Rectangle(obj.StartPoint, new Size(obj.Region.Width, (int)ob.Value));
                        objectList[SelectedControlIndex] = obj;
                    }
                }
                else if (objectList[SelectedControlIndex].Object == ObjectsEnm.ProdDate)
                {
                    // For the production date and the other single-position fields below, X and Y
                    // each move both points together.
                    if (ob.Name == this.spinProdDateX.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.X = (int)ob.Value;
                        // EndPoint shifts by the gap between the new value and the start read from
                        // the list entry. If that entry still holds an old start of 40 with an end
                        // of 140, a new value of 60 makes the end 160, and the width stays 100.
                        obj.EndPoint.X += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.X;
                        objectList[SelectedControlIndex] = obj;
                    }
                    // This is a separate if rather than else if, but the spin names differ, so at
                    // most one of the two branches matches.
                    if (ob.Name == this.spinProdDateY.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.Y = (int)ob.Value;
                        obj.EndPoint.Y += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.Y;
                        objectList[SelectedControlIndex] = obj;
                    }
                }
                else if (objectList[SelectedControlIndex].Object == ObjectsEnm.ExpDate)
                {
                    // The expiry date uses the same paired move of StartPoint and EndPoint as the
                    // production date.
                    if (ob.Name == this.spinExpDateX.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.X = (int)ob.Value;
                        obj.EndPoint.X += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.X;
                        objectList[SelectedControlIndex] = obj;
                    }
                    if (ob.Name == this.spinExpDateY.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.Y = (int)ob.Value;
                        obj.EndPoint.Y += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.Y;
                        objectList[SelectedControlIndex] = obj;
                    }
                }
                else if (objectList[SelectedControlIndex].Object == ObjectsEnm.Shift)
                {
                    // The shift field is moved the same way, through its own two spins.
                    if (ob.Name == this.spinShiftX.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.X = (int)ob.Value;
                        obj.EndPoint.X += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.X;
                        objectList[SelectedControlIndex] = obj;
                    }
                    if (ob.Name == this.spinShiftY.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.Y = (int)ob.Value;
                        obj.EndPoint.Y += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.Y;
                        objectList[SelectedControlIndex] = obj;
                    }
                }
                else if (objectList[SelectedControlIndex].Object == ObjectsEnm.Serial)
                {
                    // The serial field is moved the same way.
                    if (ob.Name == this.spinSerialX.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.X = (int)ob.Value;
                        obj.EndPoint.X += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.X;
                        objectList[SelectedControlIndex] = obj;
                    }
                    if (ob.Name == this.spinSerialY.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.Y = (int)ob.Value;
                        obj.EndPoint.Y += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.Y;
                        objectList[SelectedControlIndex] = obj;
                    }
                }
                else if (objectList[SelectedControlIndex].Object == ObjectsEnm.Price)
                {
                    // The price field is moved the same way.
                    if (ob.Name == this.spinPriceX.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.X = (int)ob.Value;
                        obj.EndPoint.X += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.X;
                        objectList[SelectedControlIndex] = obj;
                    }
                    if (ob.Name == this.spinPriceY.Name)
                    {
                        obj = objectList[SelectedControlIndex];
                        obj.StartPoint.Y = (int)ob.Value;
                        obj.EndPoint.Y += (int)(ob.Value) - objectList[SelectedControlIndex].StartPoint.Y;
                        objectList[SelectedControlIndex] = obj;
                    }
                }
                // Both panels are invalidated so the edited object is repainted at its new place.
                pnControls.Invalidate();
                pnlMain.Invalidate();
                // The print cost is recalculated after every accepted spin change, whatever kind
                // of object changed.
                calculatePrintCost();
            }
        }

        #region Properties

        /// <summary>
        /// The selected index into objectList. Setting it rebuilds the ribbon for that object's
        /// kind: it loads spin values, shows or hides contextual tab groups, and sets the edit
        /// buttons. A negative value clears the selection. The getter just returns the stored
        /// index.
        /// </summary>
        private int SelectedControlIndex
        {
            get { return _selectedControlIndex; }

            set
            {
                // Invalidate only queues a repaint, so the repaint runs after the new index below
                // is stored and draws the new selection.
                this.pnlMain.Invalidate();
                _selectedControlIndex = value;
                // The value must be a valid index into objectList when it is zero or more.
                // Negative values go to the else branch.
                if (value >= 0)
                {
                    // The print cost is recalculated on every selection, before the ribbon is
                    // updated.
                    calculatePrintCost();
                    // An object kind with no case here leaves the tab groups, spins and buttons as
                    // they were.
                    switch (objectList[value].Object)
                    {
                        case ObjectsEnm.Line:
                            // Events are paused so that loading four spins does not run
                            // spinX_ValueChanged four times and write each value back into the
                            // object.
                            flgSpinEventEnable = false;
                            spinLineStartX.Value = this.objectList[value].StartPoint.X;
                            spinLineStartY.Value = this.objectList[value].StartPoint.Y;
                            spinLineEndX.Value = this.objectList[value].EndPoint.X;
                            spinLineEndY.Value = this.objectList[value].EndPoint.Y;
                            flgSpinEventEnable = true;

                            // Only the line group is shown, and the barcode group is hidden in
                            // every branch of this setter.
                            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

                            // Lines can be deleted, cut and copied.
                            radButtonDelete.Enabled = true;
                            radButtonCut.Enabled = true;
                            radButtonCopy.Enabled = true;
                            break;

                        case ObjectsEnm.Text:
                            // This case loads position, size, text, font face, size, style and
                            // border settings. It does not change any contextual tab group's
                            // visibility.
                            flgSpinEventEnable = false;
                            spinTextStartX.Value = this.objectList[value].StartPoint.X;
                            spinTextStartY.Value = this.objectList[value].StartPoint.Y;
                            spinTextWidth.Value = this.objectList[value].Region.Width;
                            spinTextHeight.Value = this.objectList[value].Region.Height;
                            radTextBoxElement.Text = this.objectList[value].Text;
                            radDropDownListFont.Text = this.objectList[value].Font.FontFamily.Name;
                            radDropDownListFontSize.Text = this.objectList[value].Font.Size.ToString();
                            // The bold, italic and underline toggles mirror the stored font's
                            // style flags.
                            radToggleButtonElementBold.IsChecked = this.objectList[value].Font.Bold;
                            radToggleButtonElementItalic.IsChecked = this.objectList[value].Font.Italic;
                            radToggleButtonElementUnderlined.IsChecked = this.objectList[value].Font.Underline;
                            // Any border colour other than Transparent selects the second text
                            // type entry, and Transparent selects the first.
                            if (this.objectList[value].BorderColor != Color.Transparent)
                                this.radDropDownListTextType.SelectedIndex = 1;
                            else this.radDropDownListTextType.SelectedIndex = 0;
                            // BorderSize is cast to decimal because the spin's Value is decimal.
                            this.spinTextBorderWidth.Value = (decimal)this.objectList[value].BorderSize;
                            flgSpinEventEnable = true;
                            // Called with null sender and arguments after the flag is turned back
                            // on.
                            alphaBlendTextBox1_Enter(null, null);

                            radButtonDelete.Enabled = true;
                            radButtonCut.Enabled = true;
                            radButtonCopy.Enabled = true;
                            break;

                        // Images have no spins to load, so every contextual group is hidden.
                        // Delete, Cut and Copy stay enabled.
                        case ObjectsEnm.Image:
                            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

                            radButtonDelete.Enabled = true;
                            radButtonCut.Enabled = true;
                            radButtonCopy.Enabled = true;
                            break;

                        // For the production date and the other single-position fields that
                        // follow, only X and Y are loaded, and only that kind's group is shown.
                        case ObjectsEnm.ProdDate:
                            flgSpinEventEnable = false;
                            spinProdDateX.Value = this.objectList[value].StartPoint.X;
                            spinProdDateY.Value = this.objectList[value].StartPoint.Y;
                            flgSpinEventEnable = true;

                            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

                            radButtonDelete.Enabled = true;
                            // These single-position fields can be deleted but not cut or copied.
                            radButtonCut.Enabled = false;
                            radButtonCopy.Enabled = false;
                            break;

                        case ObjectsEnm.ExpDate:
                            // The expiry date follows the same pattern as the production date.
                            flgSpinEventEnable = false;
                            spinExpDateX.Value = this.objectList[value].StartPoint.X;
                            spinExpDateY.Value = this.objectList[value].StartPoint.Y;
                            flgSpinEventEnable = true;

                            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

                            radButtonDelete.Enabled = true;
                            radButtonCut.Enabled = false;
                            radButtonCopy.Enabled = false;
                            break;

                        case ObjectsEnm.Serial:
                            // The serial field follows the same pattern.
                            flgSpinEventEnable = false;
                            spinSerialX.Value = this.objectList[value].StartPoint.X;
                            spinSerialY.Value = this.objectList[value].StartPoint.Y;
                            flgSpinEventEnable = true;

                            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

                            radButtonDelete.Enabled = true;
                            radButtonCut.Enabled = false;
                            radButtonCopy.Enabled = false;
                            break;

                        case ObjectsEnm.Shift:
                            // The shift field follows the same pattern.
                            flgSpinEventEnable = false;
                            spinShiftX.Value = this.objectList[value].StartPoint.X;
                            spinShiftY.Value = this.objectList[value].StartPoint.Y;
                            flgSpinEventEnable = true;

                            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

                            radButtonDelete.Enabled = true;
                            radButtonCut.Enabled = false;
                            radButtonCopy.Enabled = false;
                            break;

                        case ObjectsEnm.Price:
                            // The price field follows the same pattern.
                            flgSpinEventEnable = false;
                            spinPriceX.Value = this.objectList[value].StartPoint.X;
                            spinPriceY.Value = this.objectList[value].StartPoint.Y;
                            flgSpinEventEnable = true;

                            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Visible;

                            radButtonDelete.Enabled = true;
                            radButtonCut.Enabled = false;
                            radButtonCopy.Enabled = false;
                            break;
                    }

                    // SelectedControlIndex already returns the new value here. Choosing a
                    // different object reselects prevTab, while choosing the same object again
                    // only moves focus to pnControls.
                    if (prevSelectedIndex != this.SelectedControlIndex)
                        prevTab.IsSelected = true;
                    else pnControls.Focus();
                }
                else
                {
                    // When the selection is cleared, all contextual groups are hidden and the
                    // editing buttons are disabled.
                    contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                    // prevTab is first set in Load, so a clear before Load does not select any
                    // tab.
                    if (prevTab != null) { prevTab.IsSelected = true; }

                    radButtonDelete.Enabled = false;
                    radButtonCut.Enabled = false;
                    radButtonCopy.Enabled = false;
                }
                // Stored for every value, negatives included, so the next selection can be
                // compared with it.
                prevSelectedIndex = value;
            }
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Selects ribbonTab1 at startup and records it as prevTab, which the selection setter
        /// reselects later. Then it starts both timers.
        /// </summary>
        private void frmDesign_Load(object sender, EventArgs e)
        {
            prevTab = ribbonTab1;
            prevTab.IsSelected = true;
            timer1.Start();
            timer2.Start();
        }

        #endregion Event Handlers
    }
}
