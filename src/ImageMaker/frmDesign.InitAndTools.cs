using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Omega;

namespace ImageMaker
{
    public partial class frmDesign : RadRibbonForm
    {
        /// <summary>
        /// The object last cut or copied; Paste is enabled once it holds one.
        /// </summary>
        private Objects clipboardObject;

        #region Constructor

        /// <summary>
        /// Opens the job stored at index on the card: its design from the omg temp file when
        /// there is one, or else its picture and variable fields rebuilt from the card data.
        /// </summary>
        public frmDesign(int index, JetPrinterImageMaker.fileParametersStruct fps)
        {
            init();
            this.currentFileIndex = index;
            this.currentFileParameters = fps;
            this.currentFileName = fps.fileName.TrimEnd();
            this.Text = this.currentFileName;
            this.spinImageWidth.Value = fps.ImageWidth;

            string tempFileName = Path.GetTempPath() + @"\omg" + index.ToString() + ".tmp";
            if (File.Exists(tempFileName))
            {
                // Same layout as save(): the object count, the bitmap, then each object.
                using (Stream s = File.OpenRead(tempFileName))
                {
                    BinaryFormatter f = new BinaryFormatter();
                    int count = (int)f.Deserialize(s);
                    ((Bitmap)f.Deserialize(s)).Dispose();
                    for (int i = 0; i < count; i++)
                        objectList.Add((Objects)f.Deserialize(s));
                }
            }
            else
            {
                // The card's picture is the render without the variable fields.
                addImageObject(myImage.ArrayToImage(fps.Image, fps.ImageWidth, 128), new Rectangle(0, 0, fps.ImageWidth, 128), false);
                if (fps.ProdDateIsPrinted)
                {
                    radDropDownListProdDateFont.SelectedIndex = fps.ProdDateFont;
                    radDropDownListProdDateFontSize.SelectedIndex = fps.ProdDateFontSize;
                    radDropDownListProdDateFormat.SelectedIndex = fps.ProdDateFormat;
                    addProdDateObject(new Point(fps.ProdDateX, fps.ProdDateY), false);
                }
                if (fps.ExpDateIsPrinted)
                {
                    radDropDownListExpDateFont.SelectedIndex = fps.ExpDateFont;
                    radDropDownListExpDateFontSize.SelectedIndex = fps.ExpDateFontSize;
                    radDropDownListExpDateFormat.SelectedIndex = fps.ExpDateFormat;
                    addExpDateObject(new Point(fps.ExpDateX, fps.ExpDateY), false);
                }
                if (fps.SerialIsPrinted)
                {
                    radDropDownListSerialFont.SelectedIndex = fps.SerialFont;
                    radDropDownListSerialFontSize.SelectedIndex = fps.SerialFontSize;
                    radDropDownListSerialNoDigit.SelectedIndex = findInDropdown(radDropDownListSerialNoDigit, fps.SerialNoDigit.ToString());
                    addSerialObject(new Point(fps.SerialX, fps.SerialY), false);
                }
                if (fps.ShiftIsPrinted)
                {
                    radDropDownListShiftFont.SelectedIndex = fps.ShiftFont;
                    radDropDownListShiftFontSize.SelectedIndex = fps.ShiftFontSize;
                    addShiftObject(new Point(fps.ShiftX, fps.ShiftY), false);
                }
                if (fps.PriceIsPrinted)
                {
                    radDropDownListPriceFont.SelectedIndex = fps.PriceFont;
                    radDropDownListPriceFontSize.SelectedIndex = fps.PriceFontSize;
                    radDropDownListPriceNoDigit.SelectedIndex = findInDropdown(radDropDownListPriceNoDigit, fps.PriceNoDigit.ToString());
                    addPriceObject(new Point(fps.PriceX, fps.PriceY), false);
                }
            }
            showObjects();
        }

        #endregion

        /// <summary>
        /// Shows a design that was read in: sets the variable-field buttons from its objects,
        /// repaints the canvas and prices it.
        /// </summary>
        private void showObjects()
        {
            radButtonProdDate.Enabled = radButtonExpDate.Enabled = radButtonSerial.Enabled = radButtonShift.Enabled = radButtonPrice.Enabled = true;
            // Each variable field may be placed once, so the add buttons of those present are off.
            foreach (Objects obj in objectList)
            {
                switch (obj.Object)
                {
                    case ObjectsEnm.ProdDate: radButtonProdDate.Enabled = false; break;
                    case ObjectsEnm.ExpDate: radButtonExpDate.Enabled = false; break;
                    case ObjectsEnm.Serial: radButtonSerial.Enabled = false; break;
                    case ObjectsEnm.Shift: radButtonShift.Enabled = false; break;
                    case ObjectsEnm.Price: radButtonPrice.Enabled = false; break;
                }
            }
            pnControls.Invalidate();
            calculatePrintCost();
        }

        /// <summary>
        /// Builds the form, creates the spins and fills the lists. The list indexes are the codes
        /// stored on the card: fonts in FontEnm order, heights in the order of the fHt table and
        /// date formats in the order of makeDateString.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            spinLineStartX = new RadSpinElement();
            spinLineStartY = new RadSpinElement();
            spinLineEndX = new RadSpinElement();
            spinLineEndY = new RadSpinElement();
            spinTextStartX = new RadSpinElement();
            spinTextStartY = new RadSpinElement();
            spinTextWidth = new RadSpinElement();
            spinTextHeight = new RadSpinElement();
            spinProdDateX = new RadSpinElement();
            spinProdDateY = new RadSpinElement();
            spinExpDateX = new RadSpinElement();
            spinExpDateY = new RadSpinElement();
            spinSerialX = new RadSpinElement();
            spinSerialY = new RadSpinElement();
            spinShiftX = new RadSpinElement();
            spinShiftY = new RadSpinElement();
            spinPriceX = new RadSpinElement();
            spinPriceY = new RadSpinElement();
            spinImageWidth = new RadSpinElement();

            addImageWidthSpin();
            spinImageWidth.ValueChanging += new ValueChangingEventHandler(spinImageWidth_ValueChanging);
            spinImageWidth.ValueChanged += new EventHandler(spinImageWidth_ValueChanged);
            addPointGroupToRibbon(radRibbonBarGroup9, spinLineStartX, spinLineStartY, 0, 10000, 0, 127, PointTypeEnm.Start);
            addPointGroupToRibbon(radRibbonBarGroup11, spinLineEndX, spinLineEndY, 0, 10000, 0, 127, PointTypeEnm.Stop);
            addPointGroupToRibbon(radRibbonBarGroup13, spinTextStartX, spinTextStartY, 0, 10000, 0, 127, PointTypeEnm.Start);
            addPointGroupToRibbon(radRibbonBarGroup14, spinTextWidth, spinTextHeight, 0, 10000, 0, 10000, PointTypeEnm.Size);
            addPointGroupToRibbon(radRibbonBarGroup17, spinProdDateX, spinProdDateY, 0, 10000, 0, 127, PointTypeEnm.Start);
            addPointGroupToRibbon(radRibbonBarGroup21, spinExpDateX, spinExpDateY, 0, 10000, 0, 127, PointTypeEnm.Start);
            addPointGroupToRibbon(radRibbonBarGroup18, spinSerialX, spinSerialY, 0, 10000, 0, 127, PointTypeEnm.Start);
            addPointGroupToRibbon(radRibbonBarGroup23, spinShiftX, spinShiftY, 0, 10000, 0, 127, PointTypeEnm.Start);
            addPointGroupToRibbon(radRibbonBarGroup25, spinPriceX, spinPriceY, 0, 10000, 0, 127, PointTypeEnm.Start);

            objectList = new List<Objects>();

            foreach (FontFamily family in new InstalledFontCollection().Families)
                radDropDownListFont.Items.Add(new RadListDataItem { Text = family.Name });
            foreach (string size in fontSizeList)
                radDropDownListFontSize.Items.Add(new RadListDataItem { Text = size });
            foreach (RadDropDownListElement list in new RadDropDownListElement[] { radDropDownListProdDateFont, radDropDownListExpDateFont,
                radDropDownListSerialFont, radDropDownListShiftFont, radDropDownListPriceFont })
                foreach (string font in Enum.GetNames(typeof(FontEnm)))
                    list.Items.Add(new RadListDataItem { Text = font });
            // The Alphabet font has six heights only, and the shift is drawn in Alphabet.
            string[] heights = new string[] { "24", "36", "48", "60", "72", "96", "18" };
            foreach (RadDropDownListElement list in new RadDropDownListElement[] { radDropDownListProdDateFontSize, radDropDownListExpDateFontSize,
                radDropDownListSerialFontSize, radDropDownListShiftFontSize, radDropDownListPriceFontSize })
                for (int i = 0; i < (list == radDropDownListShiftFontSize ? 6 : heights.Length); i++)
                    list.Items.Add(new RadListDataItem { Text = heights[i] });
            // Each format is shown as today's date in it, with the card's s and d marks read as /
            // and :.
            for (int i = 0; i < 26; i++)
            {
                string sample = makeDateString(i, TimeSpan.Zero).Replace('s', '/').Replace('d', ':');
                radDropDownListProdDateFormat.Items.Add(new RadListDataItem { Text = sample });
                radDropDownListExpDateFormat.Items.Add(new RadListDataItem { Text = sample });
            }
            for (int i = 1; i <= 10; i++)
            {
                radDropDownListSerialNoDigit.Items.Add(new RadListDataItem { Text = i.ToString() });
                radDropDownListPriceNoDigit.Items.Add(new RadListDataItem { Text = i.ToString() });
            }
            radDropDownListFont.TextBox.TextBoxItem.KeyDown += new KeyEventHandler(fontTextBox_KeyDown);
            radDropDownListFontSize.TextBox.TextBoxItem.KeyDown += new KeyEventHandler(fontSizeTextBox_KeyDown);

            flgSpinEventEnable = false;
            radDropDownListTextType.SelectedIndex = 0;
            flgSpinEventEnable = true;
            radDropDownListFont.SelectedIndex = findInDropdown(radDropDownListFont, currentFont.FontFamily.Name);
            radDropDownListFontSize.Text = ((int)currentFont.Size).ToString();
            spinTextBorderWidth.Enabled = false;
            radButtonPaste.Enabled = false;
            alphaBlendTextBox1.Visible = false;
            SelectedControlIndex = -1;
        }

        /// <summary>
        /// Draws the selection frame of an object and its grab handles, where timer1_Tick looks
        /// for them: eight around a text or picture, one at each end of a line, none on a
        /// variable field, which can only be moved.
        /// </summary>
        private void DrawControlBorder(int index)
        {
            Graphics g = this.pnControls.CreateGraphics();
            Rectangle rect = this.objectList[index].Region;
            int s = DRAG_HANDLE_SIZE;
            Point[] handles;
            switch (this.objectList[index].Object)
            {
                case ObjectsEnm.Line:
                    handles = new Point[] { new Point(rect.X - s, rect.Y - s), new Point(rect.Right, rect.Bottom) };
                    break;
                case ObjectsEnm.Text:
                case ObjectsEnm.Image:
                    ControlPaint.DrawBorder(g, rect, Color.Gray, ButtonBorderStyle.Dotted);
                    handles = new Point[] {
                        new Point(rect.X - s, rect.Y - s), new Point(rect.X + rect.Width / 2 - 3, rect.Y - s), new Point(rect.Right, rect.Y - s),
                        new Point(rect.X - s, rect.Y + rect.Height / 2 - 3), new Point(rect.Right, rect.Y + rect.Height / 2 - 3),
                        new Point(rect.X - s, rect.Bottom), new Point(rect.X + rect.Width / 2 - 3, rect.Bottom), new Point(rect.Right, rect.Bottom) };
                    break;
                default:
                    ControlPaint.DrawBorder(g, rect, Color.Gray, ButtonBorderStyle.Dotted);
                    handles = new Point[0];
                    break;
            }
            foreach (Point p in handles)
                ControlPaint.DrawGrabHandle(g, new Rectangle(p, new Size(s, s)), true, true);
            g.Dispose();
        }

        #region Ribbon

        /// <summary>
        /// Remembers the main tab last chosen, which a new selection brings back.
        /// </summary>
        private void radRibbonBar1_CommandTabSelected(object sender, CommandTabEventArgs args)
        {
            if (args.CommandTab == ribbonTab1 || args.CommandTab == ribbonTab2)
                prevTab = args.CommandTab;
        }

        private void ribbonTab1_Click(object sender, EventArgs e)
        {
            prevTab = ribbonTab1;
        }

        private void ribbonTab2_Click(object sender, EventArgs e)
        {
            prevTab = ribbonTab2;
        }

        #endregion

        #region Clipboard and order

        private void radButtonCopy_Click(object sender, EventArgs e)
        {
            if (SelectedControlIndex >= 0)
            {
                clipboardObject = objectList[SelectedControlIndex];
                radButtonPaste.Enabled = true;
            }
        }

        private void radButtonCut_Click(object sender, EventArgs e)
        {
            radButtonCopy_Click(sender, e);
            radButtonDelete_Click(sender, e);
        }

        /// <summary>
        /// Adds the copied object at the left edge of the visible part of the canvas.
        /// </summary>
        private void radButtonPaste_Click(object sender, EventArgs e)
        {
            Objects obj = clipboardObject;
            obj.Region = new Rectangle(new Point(pnlMain.HorizontalScroll.Value, obj.Region.Y), obj.Region.Size);
            objectList.Add(obj);
            SelectedControlIndex = objectList.Count - 1;
            pnControls.Invalidate();
            calculatePrintCost();
            timer2.Start();
        }

        /// <summary>
        /// Objects are painted in list order, so the last one is in front.
        /// </summary>
        private void radButtonBringToFront_Click(object sender, EventArgs e)
        {
            if (SelectedControlIndex >= 0)
            {
                Objects obj = objectList[SelectedControlIndex];
                objectList.RemoveAt(SelectedControlIndex);
                objectList.Add(obj);
                SelectedControlIndex = objectList.Count - 1;
                pnControls.Invalidate();
            }
        }

        private void radButtonBringToBack_Click(object sender, EventArgs e)
        {
            if (SelectedControlIndex >= 0)
            {
                Objects obj = objectList[SelectedControlIndex];
                objectList.RemoveAt(SelectedControlIndex);
                objectList.Insert(0, obj);
                SelectedControlIndex = 0;
                pnControls.Invalidate();
            }
        }

        #endregion

        #region Drawing tools

        private void radButtonLine_Click(object sender, EventArgs e)
        {
            startDrawing(MouseActionStatesEnm.DrawLine);
        }

        private void radButtonText_Click(object sender, EventArgs e)
        {
            startDrawing(MouseActionStatesEnm.DrawText);
        }

        private void radButtonPicture_Click(object sender, EventArgs e)
        {
            startDrawing(MouseActionStatesEnm.DrawImage);
        }

        /// <summary>
        /// The next drag on the canvas draws the object. Nothing stays selected, so the keys go
        /// to the text box, and the handle timers stop, since timer1 resets the cursor.
        /// </summary>
        private void startDrawing(MouseActionStatesEnm action)
        {
            if (alphaBlendTextBox1.Visible)
                alphaBlendTextBox1_Leave(null, null);
            SelectedControlIndex = -1;
            pnControls.Invalidate();
            timer1.Stop();
            timer2.Stop();
            pnControls.Cursor = Cursors.Cross;
            currentMouseAction = action;
        }

        private void radMenu1px_Click(object sender, EventArgs e)
        {
            setLineWidth(1);
        }

        private void radMenu3px_Click(object sender, EventArgs e)
        {
            setLineWidth(3);
        }

        private void radMenu5px_Click(object sender, EventArgs e)
        {
            setLineWidth(5);
        }

        private void radMenu8px_Click(object sender, EventArgs e)
        {
            setLineWidth(8);
        }

        /// <summary>
        /// Sets the width of new lines and of the selected line.
        /// </summary>
        private void setLineWidth(int width)
        {
            currentLineWidth = width;
            if (SelectedControlIndex >= 0 && objectList[SelectedControlIndex].Object == ObjectsEnm.Line)
            {
                Objects obj = objectList[SelectedControlIndex];
                obj.LineWidth = width;
                objectList[SelectedControlIndex] = obj;
                pnControls.Invalidate();
                calculatePrintCost();
            }
        }

        #endregion
    }
}
