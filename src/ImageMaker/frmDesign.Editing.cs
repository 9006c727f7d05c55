/*
 * Edits the label design held in objectList, where SelectedControlIndex marks the selected object
 * or is -1 for none. A mouse release turns the drag between _startPoint and _endPoint into a line,
 * an inline text box or a fitted image, depending on currentMouseAction, and then returns to the
 * default action. Keys and the delete button remove or nudge the selected object. The resize
 * helpers rewrite its start and end points from the mouse position and direction, and the font
 * handlers rebuild currentFont and rescale the selected text. Variable-data objects are measured
 * and drawn from per-character bitmaps, and their positions are kept within the matching spin
 * controls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ZBobb;
using System.Drawing.Imaging;
using ZXing;
using ZXing.QrCode;
using ZXing.Common;
using System.Drawing.Drawing2D;
using Telerik.WinControls;
using Telerik.WinControls.UI.Data;

namespace ImageMaker
{
    public partial class frmDesign : RadRibbonForm
    {
        #region Control Events
        /// <summary>
        /// Ends a mouse gesture on the canvas. Each branch starts timer1 and timer2 again, since
        /// the resize and key handlers stop them. The drawing branches also reset
        /// currentMouseAction to Default, so the next drag selects rather than draws.
        /// </summary>
        private void pnControls_MouseUp(object sender, MouseEventArgs e)
        {
            timer3.Stop();
            switch (currentMouseAction)
            {
                case MouseActionStatesEnm.Default:
                    if (SelectedControlIndex == -1)
                    {
                        timer2.Start();
                        timer1.Start();
                        pnControls.Invalidate();
                    }
                    else
                    {
                        // Keeps a line's StartPoint on its left. If one end is dragged past the
                        // other, say start (200,50) and end (100,80), the points are swapped to
                        // start (100,80) and end (200,50); the line itself looks the same.
                        if (objectList[SelectedControlIndex].Object == ObjectsEnm.Line)
                        {
                            if (objectList[SelectedControlIndex].StartPoint.X > objectList[SelectedControlIndex].EndPoint.X)
                            {
                                Objects tempObj = objectList[SelectedControlIndex];
                                Point pTemp = tempObj.EndPoint;
                                tempObj.EndPoint = tempObj.StartPoint;
                                tempObj.StartPoint = pTemp;
                                objectList[SelectedControlIndex] = tempObj;
                                pnControls.Invalidate();
                            }

                        }
                        int i = SelectedControlIndex;
                        SelectedControlIndex = i;
                        pnlMain.Invalidate();
                        timer2.Start();
                        timer1.Start();
                    }
                    // Clicking the canvas while inline text is being typed commits it as a text
                    // object through alphaBlendTextBox1_Leave, which also hides the box.
                    if (alphaBlendTextBox1.Visible)
                    {
                        alphaBlendTextBox1_Leave(null, null);
                    }
                    break;
                case MouseActionStatesEnm.DrawLine:
                    //Add Line Object
                    ControlPaint.DrawReversibleLine(pnControls.PointToScreen(_startPoint), pnControls.PointToScreen(_endPoint), Color.Black);
                    // The index that addLineObject returns becomes the selection, so the new line
                    // is selected at once.
                    SelectedControlIndex = addLineObject(_startPoint, _endPoint, currentLineWidth, true);
                    currentMouseAction = MouseActionStatesEnm.Default;
                    timer1.Start();
                    timer2.Start();
                    break;
                case MouseActionStatesEnm.DrawText:
                    //Add Text Object
                    Size size = new Size();
                    // The box is normalised so _startPoint becomes its top-left corner whichever
                    // way the drag went, and it is at least 50 by 20. For example, a drag from
                    // (300,100) to (280,105) gives a 50 by 20 box at (280,100).
                    size.Width = Math.Abs(_endPoint.X - _startPoint.X);
                    if (size.Width < 50)
                        size.Width = 50;
                    size.Height = Math.Abs(_endPoint.Y - _startPoint.Y);
                    if (size.Height < 20)
                        size.Height = 20;
                    Point minP = new Point();
                    Point maxP = new Point();
                    minP.X = Math.Min(_startPoint.X, _endPoint.X);
                    minP.Y = Math.Min(_startPoint.Y, _endPoint.Y);
                    maxP.X = Math.Max(_startPoint.X, _endPoint.X);
                    maxP.Y = Math.Max(_startPoint.Y, _endPoint.Y);
                    _startPoint.X = minP.X;
                    _startPoint.Y = minP.Y;
                    _endPoint.X = maxP.X;
                    _endPoint.Y = maxP.Y;
                    ControlPaint.DrawReversibleFrame(new Rectangle(pnControls.PointToScreen(_startPoint), size), Color.Black, FrameStyle.Dashed);
                    // The text is typed into alphaBlendTextBox1, placed over the box. It becomes
                    // an object only when committed by Enter, by leaving the box or by a later
                    // canvas click.
                    alphaBlendTextBox1.Location = _startPoint;
                    alphaBlendTextBox1.Size = size;
                    alphaBlendTextBox1.Font = currentFont;
                    alphaBlendTextBox1.Visible = true;
                    alphaBlendTextBox1.Text = string.Empty;
                    alphaBlendTextBox1.Focus();
                    currentMouseAction = MouseActionStatesEnm.Default;
                    timer1.Start();
                    timer2.Start();
                    break;
                case MouseActionStatesEnm.DrawImage:
                    size = new Size();
                    // Unlike the text case, the size here is signed and the points are not
                    // normalised. A drag up or to the left gives a negative width or height, which
                    // the minimum raises to 20, with the corner staying at _startPoint.
                    size.Width = _endPoint.X - _startPoint.X;
                    size.Height = _endPoint.Y - _startPoint.Y;
                    if (size.Width < 20)
                        size.Width = 20;
                    if (size.Height < 20)
                        size.Height = 20;
                    ControlPaint.DrawReversibleFrame(new Rectangle(pnControls.PointToScreen(_startPoint), size), Color.Black, FrameStyle.Dashed);
                    currentMouseAction = MouseActionStatesEnm.Default;
                    timer1.Start();
                    timer2.Start();
                    using (frmImage frm = new frmImage())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            //calculate image size
                            double a = (double)size.Width / (double)frm.ReturnImage.Width;
                            double b = (double)size.Height / (double)frm.ReturnImage.Height;
                            if (a > b)
                            {
                                size.Width = (int)(frm.ReturnImage.Width * b);
                            }
                            else
                            {
                                size.Height = (int)(frm.ReturnImage.Height * a);
                            }

                            addImageObject(frm.ReturnImage, new Rectangle(_startPoint, size), true);
                        }
                    }
                    break;
            }
        }
        private void pnControls_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        /// <summary>
        /// Catches Delete and the arrow keys before child controls see them, but only while an
        /// object is selected and checkBeInRibbonBar returns false; otherwise the keys go to the
        /// base handling. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (SelectedControlIndex != -1 && !checkBeInRibbonBar())
            {
                if (keyData == Keys.Delete)
                {
                    // Deleting one of the five variable-data kinds enables its ribbon button
                    // again; other kinds need no button change.
                    switch (objectList[SelectedControlIndex].Object)
                    {
                        case ObjectsEnm.ProdDate:
                            radButtonProdDate.Enabled = true;
                            break;
                        case ObjectsEnm.ExpDate:
                            radButtonExpDate.Enabled = true;
                            break;
                        case ObjectsEnm.Serial:
                            radButtonSerial.Enabled = true;
                            break;
                        case ObjectsEnm.Shift:
                            radButtonShift.Enabled = true;
                            break;
                        case ObjectsEnm.Price:
                            radButtonPrice.Enabled = true;
                            break;
                    }
                    // The selection is cleared after RemoveAt because every later object's index
                    // shifts down by one.
                    objectList.RemoveAt(SelectedControlIndex);
                    SelectedControlIndex = -1;
                    pnControls.Invalidate();
                    timer2.Stop();
                    calculatePrintCost();
                    return true;
                }
                else if (keyData == Keys.Up)
                {
                    // Each arrow moves the whole object one pixel by shifting both of its points.
                    // The move is made on a copy and stored back only if checkVarDataOutOfRegion
                    // accepts it; a refused move still returns true, so the key is used up without
                    // moving anything.
                    Objects obj = objectList[SelectedControlIndex];
                    obj.StartPoint.Y -= 1;
                    obj.EndPoint.Y -= 1;
                    if (!checkVarDataOutOfRegion(obj))
                    {
                        objectList[SelectedControlIndex] = obj;
                        pnControls.Invalidate();
                        timer2.Stop();
                        int i = SelectedControlIndex;
                        SelectedControlIndex = i;
                    }
                    return true;
                }
                else if (keyData == Keys.Down)
                {
                    Objects obj = objectList[SelectedControlIndex];
                    obj.StartPoint.Y += 1;
                    obj.EndPoint.Y += 1;
                    if (!checkVarDataOutOfRegion(obj))
                    {
                        objectList[SelectedControlIndex] = obj;
                        pnControls.Invalidate();
                        timer2.Stop();
                        int i = SelectedControlIndex;
                        SelectedControlIndex = i;
                    }
                    return true;
                }
                else if (keyData == Keys.Left)
                {
                    Objects obj = objectList[SelectedControlIndex];
                    obj.StartPoint.X -= 1;
                    obj.EndPoint.X -= 1;
                    if (!checkVarDataOutOfRegion(obj))
                    {
                        objectList[SelectedControlIndex] = obj;
                        pnControls.Invalidate();
                        timer2.Stop();
                        int i = SelectedControlIndex;
                        SelectedControlIndex = i;
                    }
                    return true;
                }
                else if (keyData == Keys.Right)
                {
                    Objects obj = objectList[SelectedControlIndex];
                    obj.StartPoint.X += 1;
                    obj.EndPoint.X += 1;
                    if (!checkVarDataOutOfRegion(obj))
                    {
                        objectList[SelectedControlIndex] = obj;
                        pnControls.Invalidate();
                        timer2.Stop();
                        int i = SelectedControlIndex;
                        SelectedControlIndex = i;
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void frmDesign_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Deletes the same way as the Delete key in ProcessCmdKey. A negative index means nothing
        /// is selected, and then the click does nothing.
        /// </summary>
        private void radButtonDelete_Click(object sender, EventArgs e)
        {
            if (SelectedControlIndex >= 0)
            {
                switch (objectList[SelectedControlIndex].Object)
                {
                    case ObjectsEnm.ProdDate:
                        radButtonProdDate.Enabled = true;
                        break;
                    case ObjectsEnm.ExpDate:
                        radButtonExpDate.Enabled = true;
                        break;
                    case ObjectsEnm.Serial:
                        radButtonSerial.Enabled = true;
                        break;
                    case ObjectsEnm.Shift:
                        radButtonShift.Enabled = true;
                        break;
                    case ObjectsEnm.Price:
                        radButtonPrice.Enabled = true;
                        break;
                }
                objectList.RemoveAt(SelectedControlIndex);
                SelectedControlIndex = -1;
                pnControls.Invalidate();
                calculatePrintCost();
                timer2.Stop();
            }
        }
        private void frmDesign_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        /// <summary>
        /// Arrow keys stop timer2 while an object is nudged. Releasing one starts it again and
        /// recomputes the print cost once for the whole move rather than on every step.
        /// </summary>
        private void frmDesign_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    timer2.Start();
                    e.Handled = true;
                    calculatePrintCost();
                    break;
            }
        }

        #endregion

        #region Resize

        /// <summary>
        /// Resizes the selected rectangular object so that the dragged handle, named by direction,
        /// follows the mouse. Handles on the top or left edge move StartPoint and keep the opposite
        /// edge in place; handles on the bottom or right move only EndPoint. newLocation and
        /// newSize are fields and keep the last values computed.
        /// </summary>
        private void resizeRectangularObjectMoveCmd(Size minSize)
        {
            timer1.Stop();
            pnControls.Invalidate();
            Point point = pnControls.PointToClient(Control.MousePosition);
            // If the object is already smaller than minSize in either dimension, it is reset to
            // minSize at its current start point and the rest of this mouse move is ignored. The
            // empty Point is unused because changeLocation is false.
            if (minSize.Width > objectList[SelectedControlIndex].Region.Width)
            {
                resizeRectangularObject(new Point(), minSize, false);
                return;
            }
            if (minSize.Height > objectList[SelectedControlIndex].Region.Height)
            {
                resizeRectangularObject(new Point(), minSize, false);
                return;
            }

            if (direction == Direction.NW)
            {
                // For the top-left handle, the width shrinks by how far the mouse is right of the
                // left edge. With Region X at 100 and width 80, a mouse X of 90 gives width 90 and
                // start X 90, so the right edge stays at 170.
                newLocation = new Point(point.X, point.Y);
                newSize = new Size(objectList[SelectedControlIndex].Region.Width - (newLocation.X - objectList[SelectedControlIndex].Region.X),
                    objectList[SelectedControlIndex].Region.Height - (newLocation.Y - objectList[SelectedControlIndex].Region.Y));
                resizeRectangularObject(newLocation, newSize, true);
            }
            else if (direction == Direction.SE)
            {
                newLocation = new Point(point.X, point.Y);
                // The terms cancel to the mouse position minus the region's left or top, so the
                // bottom-right corner lands under the mouse. newLocation is passed but ignored,
                // since changeLocation is false.
                newSize = new Size(objectList[SelectedControlIndex].Region.Width + (newLocation.X - objectList[SelectedControlIndex].Region.Width - objectList[SelectedControlIndex].Region.X),
                    objectList[SelectedControlIndex].Region.Height + (newLocation.Y - objectList[SelectedControlIndex].Region.Height - objectList[SelectedControlIndex].Region.Y));
                resizeRectangularObject(newLocation, newSize, false);
            }
            else if (direction == Direction.N)
            {
                // N and W keep the other coordinate of the start point, so only one edge moves.
                newLocation = new Point(objectList[SelectedControlIndex].Region.X, point.Y);
                newSize = new Size(objectList[SelectedControlIndex].Region.Width,
                    objectList[SelectedControlIndex].Region.Height - (point.Y - objectList[SelectedControlIndex].Region.Y));
                resizeRectangularObject(newLocation, newSize, true);
            }
            else if (direction == Direction.S)
            {
                // For S and E, only one dimension follows the mouse, and newLocation is ignored
                // because changeLocation is false.
                newLocation = new Point(point.X, point.Y);
                newSize = new Size(objectList[SelectedControlIndex].Region.Width,
                    point.Y - objectList[SelectedControlIndex].Region.Y);
                resizeRectangularObject(newLocation, newSize, false);
            }
            else if (direction == Direction.W)
            {
                newLocation = new Point(point.X, objectList[SelectedControlIndex].Region.Y);
                newSize = new Size(objectList[SelectedControlIndex].Region.Width - (point.X - objectList[SelectedControlIndex].Region.X),
                    objectList[SelectedControlIndex].Region.Height);
                resizeRectangularObject(newLocation, newSize, true);
            }
            else if (direction == Direction.E)
            {
                newLocation = new Point(point.X, point.Y);
                newSize = new Size(point.X - objectList[SelectedControlIndex].Region.X,
                    objectList[SelectedControlIndex].Region.Height);
                resizeRectangularObject(newLocation, newSize, false);
            }
            else if (direction == Direction.SW)
            {
                // SW moves the left edge and puts the bottom edge under the mouse while the top
                // stays. NE moves the top edge and puts the right edge under the mouse while the
                // left stays.
                newLocation = new Point(point.X, objectList[SelectedControlIndex].Region.Y);
                newSize = new Size(objectList[SelectedControlIndex].Region.Width - (point.X - objectList[SelectedControlIndex].Region.X),
                    point.Y - objectList[SelectedControlIndex].Region.Y);
                resizeRectangularObject(newLocation, newSize, true);
            }
            else if (direction == Direction.NE)
            {
                newLocation = new Point(objectList[SelectedControlIndex].Region.X, point.Y);
                newSize = new Size(point.X - objectList[SelectedControlIndex].Region.X,
                    objectList[SelectedControlIndex].Region.Height - (point.Y - objectList[SelectedControlIndex].Region.Y));
                resizeRectangularObject(newLocation, newSize, true);
            }
        }
        /// <summary>
        /// Writes the new geometry as points. StartPoint moves to location only when changeLocation
        /// is true, and EndPoint is always StartPoint plus size. Region is not set here.
        /// </summary>
        private void resizeRectangularObject(Point location, Size size, bool changeLocation)
        {
            Objects objTemp = objectList[SelectedControlIndex];
            if (changeLocation)
            {
                objTemp.StartPoint.X = location.X;
                objTemp.StartPoint.Y = location.Y;
            }
            objTemp.EndPoint.X = size.Width + objTemp.StartPoint.X;
            objTemp.EndPoint.Y = size.Height + objTemp.StartPoint.Y;
            objectList[SelectedControlIndex] = objTemp;
        }
        /// <summary>
        /// Drags one end of the selected line: the NW handle moves StartPoint to the mouse and the
        /// SE handle moves EndPoint; other directions leave the line as it is. The swap in
        /// pnControls_MouseUp later restores left-to-right order.
        /// </summary>
        private void resizeLineObjectMoveCmd()
        {
            timer1.Stop();
            pnControls.Invalidate();
            Point point = pnControls.PointToClient(Control.MousePosition);

            if (direction == Direction.NW)
            {
                Objects tempObj = objectList[SelectedControlIndex];
                tempObj.StartPoint = point;
                objectList[SelectedControlIndex] = tempObj;
            }
            else if (direction == Direction.SE)
            {
                Objects tempObj = objectList[SelectedControlIndex];
                tempObj.EndPoint = point;
                objectList[SelectedControlIndex] = tempObj;
            }
        }

        #endregion

        #region Font Size
        /// <summary>
        /// This steps down to the largest listed size below the current one. It scans from the end,
        /// so the list must be in ascending order. Nothing changes at the smallest size, nor for
        /// non-numeric text.
        /// </summary>
        private void radButtonElement7_Click(object sender, EventArgs e)
        {
            int size;
            if (!int.TryParse(radDropDownListFontSize.Text, out size))
                return;
            for (int i = radDropDownListFontSize.Items.Count - 1; i >= 0; i--)
            {
                // Every item's text must parse as an integer, since Convert.ToInt32 throws on any
                // that does not.
                if (Convert.ToInt32(radDropDownListFontSize.Items[i].Text) < size)
                {
                    radDropDownListFontSize.Items[i].Selected = true;
                    break;
                }
            }
        }
        /// <summary>
        /// This steps up to the first listed size above the current one. Nothing changes at the
        /// largest size, nor for non-numeric text.
        /// </summary>
        private void radButtonElement6_Click(object sender, EventArgs e)
        {
            int size;
            if (!int.TryParse(radDropDownListFontSize.Text, out size))
                return;
            for (int i = 0; i < radDropDownListFontSize.Items.Count; i++)
            {
                if (Convert.ToInt32(radDropDownListFontSize.Items[i].Text) > size)
                {
                    radDropDownListFontSize.Items[i].Selected = true;
                    break;
                }
            }
        }
        #endregion

        #region Font
        /// <summary>
        /// Toggle changes rebuild the font only while flgSpinEventEnable is set, so toggles that
        /// changeFont switches itself do not call it again.
        /// </summary>
        private void tgBtntoggleChanged(object sender, StateChangedEventArgs args)
        {
            if (flgSpinEventEnable)
                changeFont();
        }
        /// <summary>
        /// Builds currentFont from the family, size and style controls. It then applies the font to
        /// the inline text box if that is showing, or else to the selected object. Any exception,
        /// such as an unknown family name or a size that is not an integer, is caught and nothing
        /// more is done.
        /// </summary>
        private void changeFont()
        {
            try
            {
                FontStyle fontStyle = FontStyle.Regular;
                FontFamily fontFamily = new FontFamily(radDropDownListFont.Text);
                // Cleared while the toggles are set from code, so handlers gated on this flag skip
                // changeFont until it is set again below.
                flgSpinEventEnable = false;
                // A family with no regular face falls back to bold, then to bold italic, and the
                // matching toggles are switched on to show the forced style.
                if (!fontFamily.IsStyleAvailable(fontStyle))
                {
                    fontStyle = fontStyle | FontStyle.Bold;
                    radToggleButtonElementBold.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                    if (!fontFamily.IsStyleAvailable(fontStyle))
                    {
                        fontStyle = fontStyle | FontStyle.Italic;
                        radToggleButtonElementItalic.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                    }
                }
                // Each requested style is kept only if the family supports it together with the
                // styles already chosen. Otherwise its toggle is switched off, so the buttons
                // match the font actually built.
                if (radToggleButtonElementBold.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    if (fontFamily.IsStyleAvailable(fontStyle | FontStyle.Bold))
                        fontStyle = fontStyle | FontStyle.Bold;
                    else
                        radToggleButtonElementBold.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                }
                if (radToggleButtonElementItalic.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    if (fontFamily.IsStyleAvailable(fontStyle | FontStyle.Italic))
                        fontStyle = fontStyle | FontStyle.Italic;
                    else
                        radToggleButtonElementItalic.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                }
                if (radToggleButtonElementUnderlined.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    if (fontFamily.IsStyleAvailable(fontStyle | FontStyle.Underline))
                        fontStyle = fontStyle | FontStyle.Underline;
                    else
                        radToggleButtonElementUnderlined.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                }
                flgSpinEventEnable = true;
                // The size text goes through Convert.ToInt32, so a fractional size such as 10.5
                // throws and is swallowed by the catch below.
                Font font = new Font(radDropDownListFont.Text, Convert.ToInt32(radDropDownListFontSize.Text), fontStyle);
                currentFont = font;
                if (alphaBlendTextBox1.Visible)
                {
                    // While text is being typed, only the box's font changes; the new text object
                    // takes currentFont when it is committed.
                    alphaBlendTextBox1.Font = currentFont;
                }
                else if (SelectedControlIndex >= 0)
                {
                    Graphics g = pnControls.CreateGraphics();
                    Objects objTemp = objectList[SelectedControlIndex];
                    SizeF mOld = g.MeasureString(objTemp.Text, objTemp.Font);
                    Size ssOld = mOld.ToSize();
                    objTemp.Font = currentFont;
                    Size ss = g.MeasureString(objTemp.Text, objTemp.Font).ToSize();
                    g.Dispose();
                    // The region is rescaled by the ratio of the new measured text to the old,
                    // which keeps any extra room the user gave it. Width has a 10-pixel margin: a
                    // region 110 wide around text measured at 100 gives a factor of 1, so text now
                    // measured at 150 gives a region 160 wide. Height scales without a margin: 30
                    // over 20 gives 1.5, so a new height of 30 gives 45.
                    float wForTextWidth = (float)objTemp.Region.Width / (float)(ssOld.Width + 10);
                    float hForTextWidth = (float)objTemp.Region.Height / (float)ssOld.Height;
                    int w = (int)(wForTextWidth * ss.Width);
                    int h = (int)(hForTextWidth * ss.Height);
                    objTemp.Region = new Rectangle(objTemp.StartPoint.X, objTemp.StartPoint.Y, w + 10, h);
                    objectList[SelectedControlIndex] = objTemp;
                    pnControls.Invalidate();
                    calculatePrintCost();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Commits the inline text box. Text that is not empty is added as a text object at the
        /// box's location with currentFont, and the new object's index is returned. Empty text adds
        /// nothing and returns -1. The box is hidden in both cases.
        /// </summary>
        private int alphaBlendTextBox1_Leave(object sender, EventArgs e)
        {
            int result = -1;
            if (!string.IsNullOrEmpty(alphaBlendTextBox1.Text))
            {
                result = addTextObject(alphaBlendTextBox1.Text, currentFont, alphaBlendTextBox1.Location, true);
            }

            alphaBlendTextBox1.Visible = false;
            return result;
        }
        /// <summary>
        /// While the inline box is visible, three ribbon groups are disabled and only the text
        /// contextual tab is shown.
        /// </summary>
        private void alphaBlendTextBox1_Enter(object sender, EventArgs e)
        {
            radRibbonBarGroup13.Enabled = !alphaBlendTextBox1.Visible;
            radRibbonBarGroup14.Enabled = !alphaBlendTextBox1.Visible;
            radRibbonBarGroup15.Enabled = !alphaBlendTextBox1.Visible;
            contextualTabGroupBarcode.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            contextualTabGroupLine.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            contextualTabGroupText.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            contextualTabGroupProdDate.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            contextualTabGroupExpDate.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            contextualTabGroupSerial.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            contextualTabGroupShift.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            contextualTabGroupPrice.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
        }
        /// <summary>
        /// Enter commits the text and selects the new object, or sets the selection to -1 if the
        /// box was empty.
        /// </summary>
        private void alphaBlendTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                SelectedControlIndex = alphaBlendTextBox1_Leave(null, null);
        }
        private void radDropDownListFontSize_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (flgSpinEventEnable)
                changeFont();
        }
        /// <summary>
        /// Enter in the size box runs the same path as picking a size from the list, so typed sizes
        /// take effect too.
        /// </summary>
        private void fontSizeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                radDropDownListFontSize_SelectedIndexChanged(null, null);
        }
        private void radDropDownListFont_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (flgSpinEventEnable)
                changeFont();
        }
        private void fontTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the font box runs the same path as picking a family from the list.
            if (e.KeyData == Keys.Enter)
                radDropDownListFont_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Replaces the selected object's text and rescales its region by the ratio of new to old
        /// measured size. Here the margin is part of the scaled width: a region 110 wide around
        /// text measured at 100 gives a factor of 1, and new text measured at 150 gives a width of
        /// 160. Empty text is ignored, so the object is never left without text.
        /// </summary>
        private void radTextBoxElement_TextChanged(object sender, EventArgs e)
        {
            if (flgSpinEventEnable && SelectedControlIndex >= 0 && !string.IsNullOrEmpty(radTextBoxElement.Text))
            {
                Graphics g = pnControls.CreateGraphics();
                Objects objTemp = objectList[SelectedControlIndex];
                SizeF mOld = g.MeasureString(objTemp.Text, objTemp.Font);
                Size ssOld = mOld.ToSize();
                objTemp.Text = radTextBoxElement.Text;
                Size ss = g.MeasureString(objTemp.Text, objTemp.Font).ToSize();
                g.Dispose();
                float wForTextWidth = (float)objTemp.Region.Width / (float)(ssOld.Width + 10);
                float hForTextWidth = (float)objTemp.Region.Height / (float)ssOld.Height;
                int w = (int)(wForTextWidth * (ss.Width + 10));
                int h = (int)(hForTextWidth * ss.Height);
                objTemp.Region = new Rectangle(objTemp.StartPoint.X, objTemp.StartPoint.Y, w, h);
                objectList[SelectedControlIndex] = objTemp;
                pnControls.Invalidate();
                calculatePrintCost();
            }
        }
        #endregion

        #region Variable Data Section
        /// <summary>
        /// Returns true when the object's start point falls outside the minimum or maximum of the X
        /// and Y spin controls for its variable-data kind. Only the start point is tested, and
        /// objects of any other kind are never reported as out of region.
        /// </summary>
        private bool checkVarDataOutOfRegion(Objects obj)
        {
            RadSpinElement spinX, spinY;
            switch (obj.Object)
            {
                case ObjectsEnm.ProdDate:
                    spinX = spinProdDateX;
                    spinY = spinProdDateY;
                    break;
                case ObjectsEnm.ExpDate:
                    spinX = spinExpDateX;
                    spinY = spinExpDateY;
                    break;
                case ObjectsEnm.Serial:
                    spinX = spinSerialX;
                    spinY = spinSerialY;
                    break;
                case ObjectsEnm.Shift:
                    spinX = spinShiftX;
                    spinY = spinShiftY;
                    break;
                case ObjectsEnm.Price:
                    spinX = spinPriceX;
                    spinY = spinPriceY;
                    break;
                default:
                    return false;
            }
            if (obj.StartPoint.X < spinX.MinValue)
                return true;
            if (obj.StartPoint.Y < spinY.MinValue)
                return true;
            if (obj.StartPoint.X > spinX.MaxValue)
                return true;
            if (obj.StartPoint.Y > spinY.MaxValue)
                return true;
            return false;
        }

        /// <summary>
        /// Works out the box that a variable-data string takes up. Each character takes a fixed
        /// width from the table for fontSizeIndex, and the height comes from fHt. For example,
        /// three characters at index 0 in a font other than Alphabet give 45 by 24. The Alphabet
        /// width table has six entries, so index 6 is valid only for the other fonts.
        /// </summary>
        private Rectangle VariableDataRegion(string text, Point sp, FontEnm font, int fontSizeIndex)
        {
            int[] fHt = new int[] { 24, 36, 48, 60, 72, 96, 18 };
            int[] fWd = new int[] { 15, 23, 31, 39, 47, 63, 12 };
            int[] fWdForAlphabet = new int[] { 21, 32, 43, 54, 65, 87 };
            Size s;

            if (font != FontEnm.Alphabet)
            {
                s = new Size(fWd[fontSizeIndex] * text.Length, fHt[fontSizeIndex]);
            }
            else
            {
                s = new Size(fWdForAlphabet[fontSizeIndex] * text.Length, fHt[fontSizeIndex]);
            }
            return new Rectangle(sp, s);
        }
        /// <summary>
        /// Draws a variable-data string by loading one bitmap per character from Fonts/&lt;object
        /// kind&gt;/&lt;font folder&gt;/&lt;height&gt;/ under the startup folder. Each file is
        /// named after its character with a .bmp extension. The folder array is indexed by the
        /// integer value of font, so its order must match FontEnm.
        /// </summary>
        private void DrawVariableData(Graphics g, ObjectsEnm objectName, string text, Point sp, FontEnm font, int fontSizeIndex)
        {
            string[] fontFolder = new string[] { "Zar", "Arial", "Alphabet" };
            int[] fHt = new int[] { 24, 36, 48, 60, 72, 96, 18 };
            int[] fWd = new int[] { 15, 23, 31, 39, 47, 63, 12 };
            int[] fWdForAlphabet = new int[] { 21, 32, 43, 54, 65, 87 };
            string path = System.IO.Path.Combine(Application.StartupPath, "Fonts", objectName.ToString(),
             fontFolder[(int)font], fHt[fontSizeIndex].ToString()) + System.IO.Path.DirectorySeparatorChar;

            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != ' ')
                {
                    string img = path + text[i].ToString() + ".bmp";
                    Bitmap b = new Bitmap(img);
                    g.DrawImage(b, sp);
                    // Each bitmap is disposed right after it is drawn, which releases its file.
                    b.Dispose();
                }
                // Spaces draw nothing but still advance one cell. The advance uses the same width
                // tables as VariableDataRegion, so the drawn text fills the region computed there.
                if (font != FontEnm.Alphabet)
                {
                    sp.X += fWd[fontSizeIndex];
                }
                else
                {
                    sp.X += fWdForAlphabet[fontSizeIndex];
                }
            }
        }
        #endregion
    }
}
