/*
 * Loads a saved design from a binary file, adds barcode and price objects to the canvas, resizes
 * the image by dragging its east edge or through a dialog, keeps the text-border controls in step
 * with the selected object, and scrolls the main panel horizontally on timers. A load reads a
 * design count, that many names, and then, for each design in turn, an object count, a bitmap, the
 * objects and a parameters struct, keeping only the design the user picked. The handlers share
 * objectList, SelectedControlIndex, flgSpinEventEnable, xScroll and the timers. An object is
 * edited by taking it out of objectList, changing it and writing it back at the same index.
 * Handlers that move the cursor or open a popup stop timer2 and start it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ZXing;





namespace ImageMaker
{
    public partial class frmDesign : RadRibbonForm
    {

        //-------------------------------------------------------------------
        // btnLoad - بارگذاری یک طراحی
        //-------------------------------------------------------------------
        private void radButtonLoad_Click(object sender, EventArgs e)
        {

            // Cancelling the file dialog leaves the current design untouched.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Declared outside the try so the catch block can close the stream if reading
                // fails.
                Stream myStream = null;
                int numbers = 0;

                try
                {
                    DialogResult myResult = DialogResult.OK;
                    // Defaults to 0, so a file holding one design loads it without showing the
                    // chooser.
                    int SelectedIndex = 0;

                    // The binder set on the formatter decides which types the file may hold, and
                    // records must be read back in exactly the order they were written.
                    myStream = File.OpenRead(openFileDialog1.FileName);
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new DesignFileBinder();

                    // The first record is the design count, and a count of zero closes the file
                    // and returns without a message.
                    numbers = (int)formatter.Deserialize(myStream);

                    if (numbers == 0)
                    {
                        myStream.Close();
                        myStream.Dispose();
                        return;
                    }

                    // Every name is read before any design data, because the names come first in
                    // the stream.
                    List<string> fileNames = new List<string>();

                    // deserialize file names
                    for (int i2 = 0; i2 < numbers; i2++)
                        fileNames.Add((string)formatter.Deserialize(myStream));

                    // show file chooser
                    if (numbers > 1)
                    {
                        // With more than one design the user picks one, and if they cancel,
                        // myResult is not OK and nothing is replaced.
                        using (var frm = new frmReadFileNames(fileNames.ToArray()))
                        {
                            myResult = frm.ShowDialog();
                            SelectedIndex = frm.SelectedIndex;
                        }
                    }

                    if (myResult == DialogResult.OK)
                    {
                        // The picked design's objects are shown only once its parameters are read too.
                        List<Objects> loaded = null;
                        // Every design is read in order, including those not picked, because the
                        // stream is sequential and its records can only be reached by reading past
                        // the earlier ones.
                        for (var j = 0; j < numbers; j++)
                        {
                            // If selected level, create object list
                            if (j == SelectedIndex)
                                loaded = new List<Objects>();


                            // deserialize number of objects
                            int listLen = (int)formatter.Deserialize(myStream);


                            // deserialize image
                            Bitmap myBmp = (Bitmap)formatter.Deserialize(myStream);

                            for (var i = 0; i < listLen; i++)
                            {

                                // Objects from designs that were not picked are deserialized only
                                // to move past them, and are then dropped.
                                Objects myObject = (Objects)formatter.Deserialize(myStream);
                                // Add in object list
                                if (j == SelectedIndex)
                                    loaded.Add(myObject);

                            }

                            //deserialize parameters
                            var parameters = (JetPrinterImageMaker.fileParametersStruct)formatter.Deserialize(myStream);
                            // The picked design replaces objectList and the file parameters, and
                            // the width spin takes the stored ImageWidth, which may raise the
                            // spin's own change events.
                            if (j == SelectedIndex)
                            {
                                objectList = loaded;
                                currentFileParameters = parameters;
                                this.spinImageWidth.Value = parameters.ImageWidth;
                            }

                            // Each design's bitmap is disposed straight away, since this handler
                            // does not use it.
                            myBmp.Dispose();

                        }

                        // Selection is cleared (-1) so that showObjects redraws the new list with
                        // nothing selected.
                        currentFileName = fileNames[SelectedIndex];
                        this.SelectedControlIndex = -1;
                        showObjects();

                    }

                    // This point is also reached when the chooser was cancelled, so the stream is
                    // closed in both cases.
                    myStream.Close();
                    myStream.Dispose();

                }
                catch
                {
                    // Any failure during the read closes the stream and shows an error, but fields
                    // assigned before the failure keep their new values.
                    if (myStream != null)
                        myStream.Close();
                    RadMessageBox.Show(this, "امکان بارگذاری وجود ندارد", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
                }
            }
        }




        /// <summary>
        /// اندیس یک رشته را در یک ریزفهرست برمی گرداند
        /// </summary>
        /// <param name="dropList">ریزفهرست</param>
        /// <param name="str">رشته</param>
        private int findInDropdown(RadDropDownListElement dropList, string str)
        {
            // Walks the items in order and returns the first one whose Text equals str under
            // ordinary case-sensitive string equality.
            for (int i = 0; i < dropList.Items.Count; i++)
            {
                if (dropList.Items[i].Text == str)
                    return i;
            }

            // Returns -1 when nothing matches, including when the list is empty.
            return -1;

        }

        //-------------------------------------------------------------------
        // بارکد تک بعدی
        //-------------------------------------------------------------------
        private void radButtonBarcode_Click(object sender, EventArgs e)
        {
            using (frmBarcode frm = new frmBarcode())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    // The barcode is placed at the left edge of the visible scroll area with top 0
                    // and the bitmap's own size, and the index returned by addImageObject becomes
                    // the selection.
                    this.SelectedControlIndex = addImageObject(frm.bmp, new Rectangle(
                        this.pnlMain.HorizontalScroll.Value, 0, frm.bmp.Width, frm.bmp.Height), true);
                }

                // The mouse action and cursor are reset whether the dialog returned OK or was
                // cancelled.
                this.currentMouseAction = MouseActionStatesEnm.Default;
                pnControls.Cursor = Cursors.Default;

            }
        }

        //-------------------------------------------------------------------
        // بارکد دوبعدی
        //-------------------------------------------------------------------
        private void btn2DBarcode_Click(object sender, EventArgs e)
        {
            using (frm2DBarcode frm = new frm2DBarcode())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var x = this.pnlMain.HorizontalScroll.Value;
                    // Centres the bitmap vertically in the 128-pixel image, using integer
                    // division: (128-1)/2 is 63, so a 40-pixel-high code gets y = 63 - 20 = 43.
                    var y = (128 - 1) / 2 - frm.bmp.Height / 2;
                    this.SelectedControlIndex = addImageObject(frm.bmp,
                        new Rectangle(x, y, frm.bmp.Width, frm.bmp.Height), true);
                }

                this.currentMouseAction = MouseActionStatesEnm.Default;
                pnControls.Cursor = Cursors.Default;

            }
        }



        //-------------------------------------------------------------------
        // رخداد ماوس کاوز پایین در پانل اصلی
        //-------------------------------------------------------------------
        private void pnlMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag.
            if (e.Button == MouseButtons.Left)
            {

                pnlMain.Invalidate();
                // The press point is stored relative to pnControls, so a click at X 150 with
                // pnControls.Left at 20 gives mouseX 130.
                mouseX = e.X - pnControls.Left;

                mouseY = e.Y - pnControls.Top;


                // توقف تایمر دوم تا زمان رها شدن ماوس از حرکت خودکار پانل جلوگیری کند
                timer2.Stop();
            }
        }

        //-------------------------------------------------------------------
        // رخداد ماوس مووی در پانل اصلی
        //-------------------------------------------------------------------
        private void pnlMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {


                timer1.Stop();
                pnlMain.Invalidate();
                // The cursor position comes from Control.MousePosition converted to pnlMain
                // coordinates, not from the event arguments.
                Point cp = pnlMain.PointToClient(Control.MousePosition);

                //----------- تغییر مکان عنصر

                if (direction == Direction.E)
                {
                    // Only a drag of the east edge is handled: the new width is the cursor X minus
                    // pnControls.Left and the height stays the same, so cursor X 520 with Left 20
                    // gives a width of 500.
                    newLocation = new Point(cp.X, cp.Y);
                    newSize = new Size(cp.X - pnControls.Left, pnControls.Height);

                    try
                    {
                        // If the spin throws on this value, the exception is ignored and the width
                        // stays at its last accepted value.
                        this.spinImageWidth.Value = newSize.Width;
                    }
                    catch { }
                }
            }
        }

        //-------------------------------------------------------------------
        // رخداد ماوس آپ در پانل اصلی
        //-------------------------------------------------------------------
        private void pnlMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Both timers restart on any button release, ending the pause that MouseDown and
            // MouseMove began.
            timer2.Start();
            timer1.Start();
            pnlMain.Invalidate();
        }




        //################################################
        // تغییر ضخامت و رنگ خط دور متن و مرنگ آن در صورت شفاف نبودن قاب متن
        //################################################

        private void radRibbonBarGroup15_EnabledChanged(object sender, EventArgs e)
        {
            // Group 26 follows group 15's enabled state, and disabling it resets the text type to
            // index 0, which also runs the SelectedIndexChanged handler.
            this.radRibbonBarGroup26.Enabled = this.radRibbonBarGroup15.Enabled;

            if (!this.radRibbonBarGroup26.Enabled)
                radDropDownListTextType.SelectedIndex = 0;
        }

        private void radDropDownListTextType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // نوع قاب متن شفاف باشد رنگ خط دور متن شفاف است در غیر اینصورت رنگ خط دور متن سیاه می شود
            Color cl;
            // Index 1 gives a black border and makes its width editable, and every other index
            // gives a transparent border with the width locked.
            if (radDropDownListTextType.SelectedIndex == 1)
            {
                cl = Color.Black;
                this.spinTextBorderWidth.Enabled = true;
            }
            else
            {
                cl = Color.Transparent;
                this.spinTextBorderWidth.Enabled = false;
            }

            // Opening the text box for a new text resets the type with nothing selected.
            if (flgSpinEventEnable && SelectedControlIndex >= 0)
            {
                // Runs only when spin events are enabled and an object is selected, then writes
                // the changed object back to its slot and redraws.
                Objects obj = objectList[SelectedControlIndex];
                obj.BorderColor = cl;
                objectList[SelectedControlIndex] = obj;
                pnControls.Invalidate();
                // The print cost is recalculated after each border change.
                calculatePrintCost();
            }
        }

        private void spinTextBorderWidth_ValueChanged(object sender, EventArgs e)
        {
            // Only the flag is checked here, so this relies on SelectedControlIndex pointing at an
            // existing object whenever flgSpinEventEnable is true.
            if (flgSpinEventEnable)
            {
                Objects obj = objectList[SelectedControlIndex];
                obj.BorderSize = (float)spinTextBorderWidth.Value;
                objectList[SelectedControlIndex] = obj;
                pnControls.Invalidate();
                calculatePrintCost();
            }
        }



        //-------------------------------------------------------------------
        // توقف حرکت اتوماتیک گرافیکی
        //-------------------------------------------------------------------
        private void radDropDownListFont_PopupOpened(object sender, EventArgs e)
        {
            // در صورت باز شدن فهرست فونتها حرکت اتوماتیک ناحیه اسکرول متوقف می شود
            // تایمر قایمر را بایستان تا حرکت متوقف شود
            this.timer2.Stop();
        }

        private void radDropDownListFont_PopupClosed(object sender, RadPopupClosedEventArgs args)
        {
            // Restarts automatic movement once the font list closes.
            this.timer2.Start();
        }
        //-------------------------------------------------------------------
        // حل مشکل تغییر اسکرول افقی بعد از بسته شدن فهرست بارکد
        //-------------------------------------------------------------------
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Every repaint forces the scroll position back to xScroll, so a position sticks only
            // once the Scroll handler or timer3 has stored it there.
            pnlMain.HorizontalScroll.Value = xScroll;
        }

        private void pnlMain_Scroll(object sender, ScrollEventArgs e)
        {
            // Records the user's scroll so that later paints keep it.
            xScroll = pnlMain.HorizontalScroll.Value;
        }

        //===========================================
        // اسکرول اتوماتیک خودکار تصویر در پانل اصلی
        //===========================================
        private void timer3_Tick(object sender, EventArgs e)
        {
            int val;
            // scrollFirst picks the direction, and each tick moves by one SmallChange.
            if (scrollFirst) // اگر اسکرول به عقب در حالت عادی باشد
            {
                // اگر مقدار اسکرول مثبت باشد می توان به عقب نیز هدایت کرد
                val = pnlMain.HorizontalScroll.Value - pnlMain.HorizontalScroll.SmallChange;
                // A backward step is skipped rather than clamped: a value of 5 with SmallChange 10
                // would give -5, so the position stays at 5.
                if (val >= 0)
                {
                    xScroll = val;
                    // اسکرول را به اندازه پرش کوچک به عقب هدایت کن
                    this.pnlMain.HorizontalScroll.Value = xScroll;
                }
                // Returns so that a backward tick never also steps forward.
                return;
            }

            // اسکرول اتوماتیک به جلو
            val = pnlMain.HorizontalScroll.Value + pnlMain.HorizontalScroll.SmallChange;
            // A forward step is applied only when the result stays below Maximum.
            if (val < pnlMain.HorizontalScroll.Maximum)
            {
                xScroll = val;
                this.pnlMain.HorizontalScroll.Value = xScroll;
            }
        }



        //-------------------------------------------------------------------
        // تغییر عرض تصویر
        //-------------------------------------------------------------------
        private void radButtonElement3_Click(object sender, EventArgs e)
        {
            using (frmImageSize fs = new frmImageSize())
            {
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    // A zero change leaves everything as it is and skips the cost recalculation.
                    if (fs.WidthChange == 0)
                        return;

                    // Only shrinking is checked, and the check covers only objects for which
                    // isVariableObject is true.
                    if (fs.WidthChange < 0) // انتفال یورودیهای متغییر
                    {
                        // Shrinking from the left moves content left by the amount removed, so
                        // each variable object needs Left at least |change|: with a change of -30,
                        // an object at Left 20 blocks the resize.
                        if (fs.Alignment == frmImageSize.Sign.ps) // سمت چپ
                        {
                            if (this.objectList != null)
                            {
                                for (int i = 0; i < objectList.Count; i++)
                                {
                                    if (isVariableObject((objectList[i]).Object))
                                    {
                                        Objects obj = objectList[i];
                                        Rectangle rec = obj.Region;
                                        if (rec.Left < Math.Abs((int)fs.WidthChange))
                                        {
                                            RadMessageBox.Show(this, "نوشته های متغییر باید کاملا در داخل تصویر قرار گیرند\n" +
                                                "برای کاهش طول تصویر می توانید مکان یا سایز نوشته های متغییر را تغییر دهید", "", MessageBoxButtons.OK,
                                                RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        else // سمت راست
                        {
                            if (this.objectList != null)
                            {
                                for (int i = 0; i < objectList.Count; i++)
                                {
                                    if (isVariableObject((objectList[i]).Object))
                                    {
                                        Objects obj = objectList[i];
                                        Rectangle rec = obj.Region;
                                        // Shrinking from the right needs each variable object's
                                        // Right to fit the new width: width 500 with a change of
                                        // -50 gives a limit of 450, so Right 460 blocks the
                                        // resize.
                                        if (rec.Right > (int)(this.spinImageWidth.Value + fs.WidthChange))
                                        {

                                            RadMessageBox.Show(this, "نوشته های متغییر باید کاملا در داخل تصویر قرار گیرند\n" +
                                                "برای کاهش طول تصویر می توانید مکان یا سایز نوشته های متغییر را تغییر دهید", "", MessageBoxButtons.OK,
                                                RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1, RightToLeft.Yes);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // مقدار جدید برای عرض تصویر
                    decimal oldWidth = this.spinImageWidth.Value;
                    // oldWidth shows afterwards whether the spin accepted the value, and the flag
                    // stays false while setting it so the spin handlers do not act on it.
                    this.flgSpinEventEnable = false;
                    this.spinImageWidth.Value = this.spinImageWidth.Value + fs.WidthChange;
                    this.flgSpinEventEnable = true;

                    // انتقال یورودیهای متغییر
                    // The objects move only when ValueChanging let the new width through.
                    if (fs.Alignment == frmImageSize.Sign.ps && this.spinImageWidth.Value != oldWidth) // سمت چپ
                    {
                        // Every object, not only the variable ones, shifts by WidthChange, so
                        // growing by 40 moves an X of 10 to 50, and shrinking moves objects left.
                        Objects obj;
                        if (this.objectList != null)
                        {
                            for (int i = 0; i < objectList.Count; i++)
                            {
                                obj = objectList[i];
                                obj.StartPoint = new Point(obj.StartPoint.X + (int)fs.WidthChange, obj.StartPoint.Y);
                                obj.EndPoint = new Point(obj.EndPoint.X + (int)fs.WidthChange, obj.EndPoint.Y);
                                objectList[i] = obj;
                            }
                        }

                        // The selection is cleared after the shift and the canvas is redrawn.
                        SelectedControlIndex = -1;
                        pnControls.Invalidate();
                    }
                    // The cost is recalculated for every non-zero change, including changes on the
                    // right side.
                    calculatePrintCost();
                }
            }
        }

        //-------------------------------------------------------------------
        // قیمت
        //-------------------------------------------------------------------

        private void radDropDownListPrice_ValueChanged(object sender, EventArgs e)
        {
            // Does nothing unless a price object is selected.
            if (this.SelectedControlIndex >= 0)
            {
                string txt = string.Empty;
                // Builds sample text of the chosen digit count by repeating 1 to 9 then 0, so 12
                // digits gives "123456789012", which is used only to measure the region.
                for (int i = 0; i < Convert.ToInt32(radDropDownListPriceNoDigit.SelectedItem.Text); i++)
                    txt += ((i + 1) % 10).ToString();

                // تعیین محل عنصر گرافیکی جدید
                Rectangle rec = VariableDataRegion(txt, objectList[SelectedControlIndex].StartPoint,
                    (FontEnm)this.radDropDownListPriceFont.SelectedIndex, this.radDropDownListPriceFontSize.SelectedIndex);

                // Works on a copy of the start point, which is adjusted below before the object is
                // rebuilt.
                Point startPoint = objectList[SelectedControlIndex].StartPoint;

                // تنظیم عرض تصویر
                if (rec.Width > imageWidth)
                {
                    // The image widens to one pixel more than the text region when the region is
                    // wider than imageWidth.
                    this.spinImageWidth.Value = rec.Width + 1;
                }


                // تنظیم محدودیت مکان تصویر. نقطه شروع نمی تواند خارج از تصویر قرار بگیرد
                if (rec.Right >= imageWidth)
                {
                    // Moves the start left so the right edge lands on imageWidth (Right 520 with
                    // width 500 moves X back by 20), and updates the X spin to match.
                    startPoint.X -= rec.Right - imageWidth;
                    this.spinPriceX.Value = startPoint.X;
                }

                // The same rule keeps the bottom inside the fixed 128-pixel height.
                if (rec.Bottom > 128)
                {
                    startPoint.Y -= rec.Bottom - 128;
                    this.spinPriceY.Value = startPoint.Y;
                }

                // اضافه کردن عنصر گرافیکی
                SelectedControlIndex = addPriceObject(startPoint, true);
            }

        }




        private void radButtonPrice_Click(object sender, EventArgs e)
        {
            // A new price starts with the first font, the first size and the digit-count item at
            // index 5.
            radDropDownListPriceFont.SelectedIndex = 0;
            radDropDownListPriceFontSize.SelectedIndex = 0;
            radDropDownListPriceNoDigit.SelectedIndex = 5;
            Random random = new Random();
            // X is the left edge of the visible area and Y is random in 0 to 99.
            SelectedControlIndex = addPriceObject(new Point(this.pnlMain.HorizontalScroll.Value, random.Next(100)), true);
            ((RadButtonElement)sender).Enabled = false;
            timer2.Start();
            this.currentMouseAction = MouseActionStatesEnm.Default;
            pnControls.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
