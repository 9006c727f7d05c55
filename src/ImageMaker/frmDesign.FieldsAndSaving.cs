/*
 * Lets the user add the variable print fields (production date, expiry date, serial and shift) to
 * a 128-pixel-high image design, keep them inside the image, and save the result. Each field
 * button places a new object in the shared objectList, and each font, size or format change
 * rebuilds that object at SelectedControlIndex with a sample string. saveFile asks for a name,
 * then fills currentFileParameters and renders a bitmap from the same objectList. save writes
 * these to a temp file when the form closes, and radButtonSave_Click writes them to a file the
 * user picks. Form closing, OK and Cancel use showCloseQuestion to decide whether to ask before
 * saving.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing.Imaging;
using Telerik.WinControls;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Omega;
using JetPrinterImageMaker;

namespace ImageMaker
{
    public partial class frmDesign : RadRibbonForm
    {
        /// <summary>
        /// Builds a sample date string for a format index in 0..25, taken from the current time
        /// moved forward by offset; any other index gives an empty string. Indexes 0-4 and 13-17
        /// use the Persian year, month and day from TDateConvert. Indexes 5-12 and 18-25 use the
        /// Gregorian date. 13-25 repeat the earlier patterns with a two-digit year. The letters 's'
        /// and 'd' are written literally as separators, and hour and minute always come from the
        /// Gregorian time.
        /// </summary>
        private string makeDateString(int formatIndex, TimeSpan  offset)
        {
            string ret = string.Empty;
            DateTime now = DateTime.Now.Add(offset);
            PersianDate pDate = TDateConvert.ToPersian(now);

            switch (formatIndex)
            {
                case 0:
                    // Case 0 gives only the full Persian year, unpadded.
                    ret = string.Format("{0}", pDate.year);
                    break;
                case 1:
                    // Month is zero-padded to two digits, so Persian month 3 gives year + "s03".
                    ret = string.Format("{0}s{1:00}", pDate.year, pDate.month);
                    break;
                case 2:
                    ret = string.Format("{0}s{1:00}s{2:00}", pDate.year, pDate.month, pDate.day);
                    break;
                case 3:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}", pDate.year, pDate.month, pDate.day, now.Hour);
                    break;
                case 4:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}d{4:00}", pDate.year, pDate.month, pDate.day, now.Hour, now.Minute);
                    break;
                case 5:
                    ret = string.Format("{0}", now.Year);
                    break;
                case 6:
                    ret = string.Format("{0}s{1:00}", now.Year, now.Month);
                    break;
                case 7:
                    ret = string.Format("{0}s{1:00}s{2:00}", now.Year, now.Month, now.Day);
                    break;
                case 8:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}", now.Year, now.Month, now.Day, now.Hour);
                    break;
                case 9:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}d{4:00}", now.Year, now.Month, now.Day, now.Hour, now.Minute);
                    break;
                case 10:
                    // Cases 10-12 put the day before the month, unlike cases 7-9.
                    ret = string.Format("{0}s{1:00}s{2:00}", now.Year, now.Day, now.Month);
                    break;
                case 11:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}", now.Year, now.Day, now.Month, now.Hour);
                    break;
                case 12:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}d{4:00}", now.Year, now.Day, now.Month, now.Hour, now.Minute);
                    break;
                case 13:
                    // year % 100 is formatted with "{0}" and no padding, so a year ending in 05
                    // gives "5".
                    ret = string.Format("{0}", pDate.year % 100);
                    break;
                case 14:
                    ret = string.Format("{0}s{1:00}", pDate.year % 100, pDate.month);
                    break;
                case 15:
                    ret = string.Format("{0}s{1:00}s{2:00}", pDate.year % 100, pDate.month, pDate.day);
                    break;
                case 16:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}", pDate.year % 100, pDate.month, pDate.day, now.Hour);
                    break;
                case 17:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}d{4:00}", pDate.year % 100, pDate.month, pDate.day, now.Hour, now.Minute);
                    break;
                case 18:
                    ret = string.Format("{0}", now.Year % 100);
                    break;
                case 19:
                    ret = string.Format("{0}s{1:00}", now.Year % 100, now.Month);
                    break;
                case 20:
                    ret = string.Format("{0}s{1:00}s{2:00}", now.Year % 100, now.Month, now.Day);
                    break;
                case 21:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}", now.Year % 100, now.Month, now.Day, now.Hour);
                    break;
                case 22:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}d{4:00}", now.Year % 100, now.Month, now.Day, now.Hour, now.Minute);
                    break;
                case 23:
                    ret = string.Format("{0}s{1:00}s{2:00}", now.Year % 100, now.Day, now.Month);
                    break;
                case 24:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}", now.Year % 100, now.Day, now.Month, now.Hour);
                    break;
                case 25:
                    ret = string.Format("{0}s{1:00}s{2:00} {3:00}d{4:00}", now.Year % 100, now.Day, now.Month, now.Hour, now.Minute);
                    break;
            }
            return ret;
        }

        private void radButtonProdDate_Click(object sender, EventArgs e)
        {
            radDropDownListProdDateFont.SelectedIndex = 0;
            radDropDownListProdDateFontSize.SelectedIndex = 0;
            radDropDownListProdDateFormat.SelectedIndex = 0;
            Random random = new Random();
            // The new field starts at the left edge of the part of pnlMain scrolled into view, at
            // a random Y from 0 to 99. Its index becomes the selection, so the ValueChanged
            // handlers act on it.
            SelectedControlIndex = addProdDateObject(new Point(pnlMain.HorizontalScroll.Value, random.Next(100)), true);
            ((RadElement)sender).Enabled = false;
            timer2.Start();
            currentMouseAction = MouseActionStatesEnm.Default;
            pnControls.Cursor = Cursors.Default;
        }

        private void radDropDownListProdDate_ValueChanged(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, so objectList is not read.
            if (SelectedControlIndex >= 0)
            {
                Rectangle r;
                Point Location;
                // Measures a sample of today's date in the chosen format to size the field's
                // region.
                string date = makeDateString(radDropDownListProdDateFormat.SelectedIndex, new TimeSpan(0, 0, 0));
                r = VariableDataRegion(date, objectList[SelectedControlIndex].StartPoint, (FontEnm)radDropDownListProdDateFont.SelectedIndex, radDropDownListProdDateFontSize.SelectedIndex);
                Location = objectList[SelectedControlIndex].StartPoint;
                // A sample wider than the image widens the image to the sample width plus one
                // pixel.
                if (r.Width > imageWidth)
                {
                    spinImageWidth.Value = r.Width + 1;
                }
                // Shifts the field left by its overflow. For example, with imageWidth 200 and
                // r.Right 230, X drops by 30 and the X spin shows the new value.
                if (r.Right >= imageWidth)
                {
                    Location.X -= r.Right - imageWidth;
                    spinProdDateX.Value = Location.X;
                }
                // 128 is the fixed image height: a region whose bottom is at 140 moves up by 12.
                if (r.Bottom > 128)
                {
                    Location.Y -= r.Bottom - 128;
                    spinProdDateY.Value = Location.Y;
                }
                // Rebuilds the field at the corrected location. The returned index replaces the
                // selection, so later handlers use the rebuilt object.
                SelectedControlIndex = addProdDateObject(Location, true);
            }
        }

        private void radDropDownListExpDate_ValueChanged(object sender, EventArgs e)
        {
            if (SelectedControlIndex >= 0)
            {
                Rectangle r;
                Point Location;
                // The expiry sample is dated 365 days ahead, so the region is measured on a date
                // one year later.
                string date = makeDateString(radDropDownListExpDateFormat.SelectedIndex, new TimeSpan(365, 0, 0, 0));
                r = VariableDataRegion(date, objectList[SelectedControlIndex].StartPoint, (FontEnm)radDropDownListExpDateFont.SelectedIndex, radDropDownListExpDateFontSize.SelectedIndex);
                Location = objectList[SelectedControlIndex].StartPoint;
                if (r.Width > imageWidth)
                {
                    spinImageWidth.Value = r.Width + 1;
                }
                if (r.Right >= imageWidth)
                {
                    Location.X -= r.Right - imageWidth;
                    spinExpDateX.Value = Location.X;
                }
                if (r.Bottom > 128)
                {
                    Location.Y -= r.Bottom - 128;
                    spinExpDateY.Value = Location.Y;
                }
                SelectedControlIndex = addExpDateObject(Location, true);
            }
        }

        private void radDropDownListSerial_ValueChanged(object sender, EventArgs e)
        {
            if (SelectedControlIndex >= 0)
            {
                Rectangle r;
                Point Location;
                string ser = string.Empty;
                // The digit count is parsed from the dropdown item's text, not from its index.
                for (int i = 0; i < Convert.ToInt32(radDropDownListSerialNoDigit.SelectedItem.Text); i++)
                {
                    // Writes digits 1..9 then 0 and repeats, so 12 digits give "123456789012" as
                    // the width sample.
                    ser += ((i + 1) % 10).ToString();
                }
                r = VariableDataRegion(ser, objectList[SelectedControlIndex].StartPoint, (FontEnm)radDropDownListSerialFont.SelectedIndex, radDropDownListSerialFontSize.SelectedIndex);
                Location = objectList[SelectedControlIndex].StartPoint;
                if (r.Width > imageWidth)
                {
                    spinImageWidth.Value = r.Width + 1;
                }
                if (r.Right >= imageWidth)
                {
                    Location.X -= r.Right - imageWidth;
                    spinSerialX.Value = Location.X;
                }
                if (r.Bottom > 128)
                {
                    Location.Y -= r.Bottom - 128;
                    spinSerialY.Value = Location.Y;
                }
                SelectedControlIndex = addSerialObject(Location, true);
            }
        }

        private void radDropDownListShift_ValueChanged(object sender, EventArgs e)
        {
            if (SelectedControlIndex >= 0)
            {
                Rectangle r;
                Point Location;
                // A shift field is measured with the single character "A".
                r = VariableDataRegion("A", objectList[SelectedControlIndex].StartPoint, (FontEnm)radDropDownListShiftFont.SelectedIndex, radDropDownListShiftFontSize.SelectedIndex);
                Location = objectList[SelectedControlIndex].StartPoint;
                if (r.Width > imageWidth)
                {
                    spinImageWidth.Value = r.Width + 1;
                }
                if (r.Right >= imageWidth)
                {
                    Location.X -= r.Right - imageWidth;
                    spinShiftX.Value = Location.X;
                }
                if (r.Bottom > 128)
                {
                    Location.Y -= r.Bottom - 128;
                    spinShiftY.Value = Location.Y;
                }
                SelectedControlIndex = addShiftObject(Location, true);
            }
        }
        private void radButtonExpDate_Click(object sender, EventArgs e)
        {
            // Like the production date button: resets the dropdowns, places one field at a random
            // Y under 100, and then disables itself.
            radDropDownListExpDateFont.SelectedIndex = 0;
            radDropDownListExpDateFontSize.SelectedIndex = 0;
            radDropDownListExpDateFormat.SelectedIndex = 0;
            Random random = new Random();
            SelectedControlIndex = addExpDateObject(new Point(pnlMain.HorizontalScroll.Value, random.Next(100)), true);
            ((RadElement)sender).Enabled = false;
            timer2.Start();
            currentMouseAction = MouseActionStatesEnm.Default;
            pnControls.Cursor = Cursors.Default;
        }

        private void radButtonShift_Click(object sender, EventArgs e)
        {
            // The shift field has no format dropdown, so only font and size are reset.
            radDropDownListShiftFont.SelectedIndex = 0;
            radDropDownListShiftFontSize.SelectedIndex = 0;
            Random random = new Random();
            SelectedControlIndex = addShiftObject(new Point(pnlMain.HorizontalScroll.Value, random.Next(100)), true);
            ((RadElement)sender).Enabled = false;
            timer2.Start();
            currentMouseAction = MouseActionStatesEnm.Default;
            pnControls.Cursor = Cursors.Default;
        }

        private void radButtonSerial_Click(object sender, EventArgs e)
        {
            radDropDownListSerialFont.SelectedIndex = 0;
            radDropDownListSerialFontSize.SelectedIndex = 0;
            // The serial's digit count starts at the sixth entry of its dropdown.
            radDropDownListSerialNoDigit.SelectedIndex = 5;
            Random random = new Random();
            SelectedControlIndex = addSerialObject(new Point(pnlMain.HorizontalScroll.Value, random.Next(100)), true);
            ((RadElement)sender).Enabled = false;
            timer2.Start();
            currentMouseAction = MouseActionStatesEnm.Default;
            pnControls.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Limits a field's X and Y spins so the object at curSel stays inside the image. For
        /// example, imageWidth 200 and region width 50 give a max X of 149, and region height 20
        /// gives a max Y of 107. Current values above the new limits are lowered before the limits
        /// are set.
        /// </summary>
        private void makeSpinMax(RadSpinElement spinX, RadSpinElement spinY, int curSel)
        {
            int maxx;
            int maxy;
            maxx = imageWidth - objectList[curSel].Region.Width - 1;
            maxy = 127 - objectList[curSel].Region.Height;
            if (spinX.Value > maxx)
            {
                spinX.Value = maxx;
            }
            if (spinY.Value > maxy)
            {
                spinY.Value = maxy;
            }
            spinX.MaxValue = maxx;
            spinY.MaxValue = maxy;
        }

        /// <summary>
        /// True for the five kinds whose printed text changes from print to print: production date,
        /// expiry date, serial, shift and price.
        /// </summary>
        private bool isVariableObject(ObjectsEnm obj)
        {
            if ((obj == ObjectsEnm.ProdDate) ||
                (obj == ObjectsEnm.ExpDate) ||
                (obj == ObjectsEnm.Serial) ||
                (obj == ObjectsEnm.Shift) ||
                (obj == ObjectsEnm.Price))
                return true;
            else
                return false;
        }
        private void radButtonNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Renders pnControls as it appears on screen and counts its black pixels for the ink cost
        /// estimate. The bitmap is disposed before returning.
        /// </summary>
        private int getNoBlackPixels()
        {
            Bitmap bmp;
            bmp = new Bitmap(pnControls.Width, pnControls.Height);
            pnControls.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            int no = myImage.NumberOfBlackPixels(bmp);
            bmp.Dispose();
            return no;
        }

        /// <summary>
        /// Asks for a design name and, on OK, rebuilds currentFileParameters from objectList. It
        /// also returns a freshly painted bitmap of the design in bmp. On any other dialog result,
        /// bmp is a small blank bitmap and saveFileName is empty, so callers act on the outputs
        /// only when OK is returned.
        /// </summary>
        private DialogResult saveFile(out Bitmap bmp, out string saveFileName)
        {
            bmp = new Bitmap(10, 10);
            frmFileName f;
            // An existing name is passed in so the dialog can start from it.
            if (string.IsNullOrEmpty(currentFileName))
                f = new frmFileName();
            else
                f = new frmFileName(currentFileName);
            DialogResult res;
            saveFileName = string.Empty;
            using (f)
            {
                res = f.ShowDialog();
                if (res == DialogResult.OK)
                    saveFileName = f.FileName;
            }
            if (res == DialogResult.OK)
            {
                // Collecting parameters
                currentFileParameters = new fileParametersStruct();
                currentFileParameters.fileName = saveFileName;
                currentFileParameters.ImageWidth = imageWidth;

                // Every field flag starts false, so kinds missing from objectList are saved as not
                // printed.
                currentFileParameters.ProdDateIsPrinted = false;
                currentFileParameters.ExpDateIsPrinted = false;
                currentFileParameters.SerialIsPrinted = false;
                currentFileParameters.ShiftIsPrinted = false;
                currentFileParameters.PriceIsPrinted = false;

                bmp.Dispose();
                // Paints the design on white with flag false, then applies a 0.5 threshold to make
                // it black and white. The result is stored as an array in the Image field.
                bmp = new Bitmap(imageWidth, 128);
                Graphics G = Graphics.FromImage(bmp);
                G.Clear(Color.White);
                paint(G, false);
                bmp = myImage.ApplyFilter(bmp, BWFilter.Threshold, 0.5);
                currentFileParameters.Image = myImage.ImageToArray(bmp);
                bmp.Dispose();
                G.Dispose();

                // Copies each field's position, font indexes and format or digit count by kind. If
                // objectList held two objects of one kind, the later one would overwrite the
                // earlier.
                for (int i = 0; i < objectList.Count; i++)
                {
                    switch (objectList[i].Object)
                    {
                        case ObjectsEnm.ProdDate:
                            currentFileParameters.ProdDateIsPrinted = true;
                            currentFileParameters.ProdDateX = objectList[i].StartPoint.X;
                            currentFileParameters.ProdDateY = objectList[i].StartPoint.Y;
                            currentFileParameters.ProdDateFont = objectList[i].FontIndex;
                            currentFileParameters.ProdDateFontSize = objectList[i].FontSizeIndex;
                            currentFileParameters.ProdDateFormat = objectList[i].Format;
                            break;
                        case ObjectsEnm.ExpDate:
                            currentFileParameters.ExpDateIsPrinted = true;
                            currentFileParameters.ExpDateX = objectList[i].StartPoint.X;
                            currentFileParameters.ExpDateY = objectList[i].StartPoint.Y;
                            currentFileParameters.ExpDateFont = objectList[i].FontIndex;
                            currentFileParameters.ExpDateFontSize = objectList[i].FontSizeIndex;
                            currentFileParameters.ExpDateFormat = objectList[i].Format;
                            break;
                        case ObjectsEnm.Serial:
                            currentFileParameters.SerialIsPrinted = true;
                            currentFileParameters.SerialX = objectList[i].StartPoint.X;
                            currentFileParameters.SerialY = objectList[i].StartPoint.Y;
                            currentFileParameters.SerialFont = objectList[i].FontIndex;
                            currentFileParameters.SerialFontSize = objectList[i].FontSizeIndex;
                            currentFileParameters.SerialNoDigit = objectList[i].NoDigits;
                            break;
                        case ObjectsEnm.Shift:
                            currentFileParameters.ShiftIsPrinted = true;
                            currentFileParameters.ShiftX = objectList[i].StartPoint.X;
                            currentFileParameters.ShiftY = objectList[i].StartPoint.Y;
                            currentFileParameters.ShiftFont = objectList[i].FontIndex;
                            currentFileParameters.ShiftFontSize = objectList[i].FontSizeIndex;
                            break;
                        case ObjectsEnm.Price:
                            currentFileParameters.PriceIsPrinted = true;
                            currentFileParameters.PriceX = objectList[i].StartPoint.X;
                            currentFileParameters.PriceY = objectList[i].StartPoint.Y;
                            currentFileParameters.PriceFont = objectList[i].FontIndex;
                            currentFileParameters.PriceFontSize = objectList[i].FontSizeIndex;
                            currentFileParameters.PriceNoDigit = objectList[i].NoDigits;
                            break;
                    }
                }

                // Paints the design again, this time with flag true, into a 24-bit bitmap that
                // callers serialize and then dispose.
                bmp = new Bitmap(imageWidth, 128, PixelFormat.Format24bppRgb);
                G = Graphics.FromImage(bmp);
                G.Clear(Color.White);
                paint(G, true);
                G.Dispose();
            }
            return res;
        }
       
        /// <summary>
        /// Returns the value used for FormClosing's e.Cancel. It returns false after a completed
        /// save, so the form may close. It returns true when the name dialog is dismissed, so the
        /// form stays open and the next close asks the question again.
        /// </summary>
        private bool save()
        {
            Bitmap bmp;
            string saveFileName;
            if (saveFile(out bmp, out saveFileName) == DialogResult.OK)
            {
                currentFileName = saveFileName;
                DialogResult = DialogResult.OK;
                // The temp file is named from currentFileIndex. It holds the object count, the
                // rendered bitmap and each object, in that order; any reader must deserialize in
                // the same order.
                string tempFileName = Path.GetTempPath() + @"\omg" + currentFileIndex.ToString() + ".tmp";
                Stream s = File.Create(tempFileName);
                BinaryFormatter f = new BinaryFormatter();
                f.Serialize(s, objectList.Count);
                f.Serialize(s, bmp);
                bmp.Dispose();
                foreach (Objects obj in objectList)
                {
                    f.Serialize(s, obj);
                }
                s.Close();
                s.Dispose();
                return false;
            }
            showCloseQuestion = true;
            return true;
        }
        private void frmDesign_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is handled; other close reasons pass through
            // unchanged.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (showCloseQuestion)
                {
                    // Yes/No/Cancel question, laid out right-to-left, with the third button
                    // (Cancel) as the default.
                    switch (RadMessageBox.Show(this, "تغییرات ذخیره نشده است . آیا می خواهید تغییرات را ذخیره کنید؟",
                        "", System.Windows.Forms.MessageBoxButtons.YesNoCancel, Telerik.WinControls.RadMessageIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button3, System.Windows.Forms.RightToLeft.Yes))
                    {
                        case DialogResult.Yes:
                            // Yes saves and keeps the form open only if the name dialog was
                            // dismissed.
                            e.Cancel = save();
                            break;
                        case DialogResult.No:
                            // No closes without saving and reports Cancel to whoever opened the
                            // form.
                            DialogResult = DialogResult.Cancel;
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;

                    }
                }
                else
                {
                    // Reached after btnOK, which clears showCloseQuestion, so OK saves without
                    // asking.
                    e.Cancel = save();
                }
            }
        }

        private void btnPrintCostDlg_Click(object sender, EventArgs e)
        {
            // timer2 is paused while the modal print-cost dialog is open and restarted after it.
            timer2.Stop();
            using (frmPrintCost f = new frmPrintCost())
                f.ShowDialog();
            // Recomputes the cost after the dialog closes, so the label uses the current settings.
            calculatePrintCost();
            timer2.Start();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes FormClosing save directly instead of asking.
            showCloseQuestion = false;
            this.Close();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting the flag makes FormClosing ask whether to save before closing.
            showCloseQuestion = true;
            this.Close();
        }

        /// <summary>
        /// Reports whether the user is typing in or choosing from any ribbon field: a focused spin
        /// or text box, or an open dropdown popup for the field, line, text, font, image width or
        /// border width controls.
        /// </summary>
        private bool checkBeInRibbonBar()
        {
            if (spinExpDateX.TextBoxItem.IsFocused || spinExpDateY.TextBoxItem.IsFocused
                || radDropDownListExpDateFont.IsPopupOpen || radDropDownListExpDateFontSize.IsPopupOpen
                || radDropDownListExpDateFormat.IsPopupOpen)
                return true;

            if (spinProdDateX.TextBoxItem.IsFocused || spinProdDateY.TextBoxItem.IsFocused
                || radDropDownListProdDateFont.IsPopupOpen || radDropDownListProdDateFontSize.IsPopupOpen
                || radDropDownListProdDateFormat.IsPopupOpen)
                return true;

            if (spinSerialX.TextBoxItem.IsFocused || spinSerialY.TextBoxItem.IsFocused
                || radDropDownListSerialFont.IsPopupOpen || radDropDownListSerialFontSize.IsPopupOpen)
                return true;

            if (spinPriceX.TextBoxItem.IsFocused || spinPriceY.TextBoxItem.IsFocused
                || radDropDownListPriceFont.IsPopupOpen || radDropDownListPriceFontSize.IsPopupOpen)
                return true;

            if (spinShiftX.TextBoxItem.IsFocused || spinShiftY.TextBoxItem.IsFocused
                || radDropDownListShiftFont.IsPopupOpen || radDropDownListShiftFontSize.IsPopupOpen)
                return true;

            if (spinLineStartX.TextBoxItem.IsFocused || spinLineStartY.TextBoxItem.IsFocused
                || spinLineEndX.TextBoxItem.IsFocused || spinLineEndY.TextBoxItem.IsFocused)
                return true;

            if (spinTextStartX.TextBoxItem.IsFocused || spinTextStartY.TextBoxItem.IsFocused
                 || spinTextWidth.TextBoxItem.IsFocused || spinTextHeight.TextBoxItem.IsFocused)
                return true;

            if (radDropDownListFont.IsPopupOpen || radDropDownListFont.TextBox.TextBoxItem.IsFocused
                || radDropDownListFontSize.IsPopupOpen || radDropDownListFontSize.TextBox.TextBoxItem.IsFocused)
                return true;
            if (radTextBoxElement.TextBoxItem.IsFocused)
                return true;
            if (spinImageWidth.TextBoxItem.IsFocused)
                return true;
            if (spinTextBorderWidth.TextBoxItem.IsFocused)
                return true;
            return false;
        }
        /// <summary>
        /// Estimates the ink cost of one print from the black pixel count and the saved settings.
        /// For example, 10,000 black pixels with ColorPerPixel 30 give a volume of 10,000 × 30 ×
        /// 1e-9 = 3e-4. This is priced as a share of ColorPackCost over ColorPackVolume.
        /// </summary>
        private void calculatePrintCost()
        {
            double dropletVolume = getNoBlackPixels() * (double)ImageMaker.Properties.Settings.Default.ColorPerPixel * 1e-9;
            double cost = ImageMaker.Properties.Settings.Default.ColorPackCost * dropletVolume / ImageMaker.Properties.Settings.Default.ColorPackVolume;
            // DarkenScaleIndex 0 halves the cost, and 1 scales it by 2/3. Any higher index scales
            // it by index minus one, so 2 leaves it unchanged and 3 doubles it.
            if (ImageMaker.Properties.Settings.Default.DarkenScaleIndex == 0)
                cost *= 0.5;
            else
                if (ImageMaker.Properties.Settings.Default.DarkenScaleIndex == 1)
                cost *= 2.0 / 3.0;
            else
                cost *= (ImageMaker.Properties.Settings.Default.DarkenScaleIndex - 1);

            // The nozzle shots' ink is priced as the image's ink and added after the darkness
            // scaling, so darkness never scales it; 128 is the image height used everywhere in
            // this form.
            cost += ImageMaker.Properties.Settings.Default.NozzleShotCnt * ImageMaker.Properties.Settings.Default.NozzleShotNo * (double)ImageMaker.Properties.Settings.Default.ColorPerPixel * 1e-9 * 128
                * ImageMaker.Properties.Settings.Default.ColorPackCost / ImageMaker.Properties.Settings.Default.ColorPackVolume;
            // Shown with two decimals and the currency word.
            lblPrintCost.Text = cost.ToString("F2") + " تومان";

        }

        private void frmDesign_Resize(object sender, EventArgs e)
        {
            // Does nothing until frmDesign_Shown sets resizeActive, so layout runs only after the
            // form is on screen.
            if (resizeActive)
            {

                int btnLeftOriginal;
                // The three buttons sit 46 pixels above the bottom of panel1.
                btnPrintCostDlg.Top = panel1.Height - 46;
                btnOK.Top = panel1.Height - 46;
                btnCancel.Top = panel1.Height - 46;
                // Centers the group box vertically in the space of panel1 below pnlMain.
                radGroupBox1.Top = (panel1.Height - pnlMain.Height - radGroupBox1.Height) / 2 + pnlMain.Height;
                // Cancel and the group box share the same horizontally centered left edge, and OK
                // sits 152 pixels to the right of it.
                btnLeftOriginal = (panel1.Width - radGroupBox1.Width) / 2;
                btnCancel.Left = btnLeftOriginal;
                radGroupBox1.Left = btnLeftOriginal;
                btnOK.Left = btnLeftOriginal + 152;
            }
        }
        
        private void frmDesign_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void frmDesign_Shown(object sender, EventArgs e)
        {
            resizeActive = true;
            // Lays out the controls once when the form first appears. Null arguments are fine
            // because the handler does not read them.
            frmDesign_Resize(null, null);
        }

        private void radButtonSave_Click(object sender, EventArgs e)
        {
            Bitmap bmp;
            string saveFileName;

            // The target file is chosen first, and then saveFile asks for the design name. Nothing
            // is written unless both dialogs return OK.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFile(out bmp, out saveFileName) == DialogResult.OK)
                {
                    Stream s = File.Create(saveFileDialog1.FileName);
                    BinaryFormatter f = new BinaryFormatter();
                    // Export layout: a leading integer 1, the design name, the object count, the
                    // rendered bitmap, each object, and then currentFileParameters. Readers must
                    // follow this order. It differs from the temp file written by save only in the
                    // first two items and the trailing parameters.
                    f.Serialize(s, 1);
                    f.Serialize(s, saveFileName);
                    f.Serialize(s, objectList.Count);
                    f.Serialize(s, bmp);
                    bmp.Dispose();
                    foreach (Objects obj in objectList)
                    {
                        f.Serialize(s, obj);
                    }
                    f.Serialize(s, currentFileParameters);
                    s.Close();
                    s.Dispose();
                }
            }
        }
    }
}
