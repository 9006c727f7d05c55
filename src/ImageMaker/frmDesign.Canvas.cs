/*
 * Lets the user lay out a label on the pnControls panel, where objectList holds Text, Image, Line,
 * ProdDate, ExpDate, Serial, Shift and Price objects in drawing order. The add methods append or
 * replace entries and then call calculatePrintCost. paint draws the list front to back, while
 * checkMouseHint scans it backward so the topmost object is hit first. The mouse handlers and the
 * timers share SelectedControlIndex, direction, the panel cursor and the grab offset
 * mouseX/mouseY: hovering sets SizeAll or a resize cursor, and a left drag then moves or resizes
 * according to that cursor. The selection frame is drawn by timer2 outside the paint cycle, and
 * timer1 tracks the resize handles.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using System.Reflection;
using Telerik.WinControls;
using System.Drawing.Text;
using ImageMaker.Properties;
using Telerik.WinControls.UI;
using Font = System.Drawing.Font;
namespace ImageMaker
{
    public partial class frmDesign : Telerik.WinControls.UI.RadRibbonForm
    {
        /// <summary>
        /// Draws a dotted gray frame around pnControls and a grab handle at the middle of its right
        /// edge. It draws on pnlMain because both marks lie outside pnControls' own area. Because
        /// it uses CreateGraphics rather than a paint event, the marks vanish when pnlMain
        /// repaints, and timer2_Tick draws them again.
        /// </summary>
        private void DrawMainFrameBorder()
        {
            Graphics g;
            g = this.pnlMain.CreateGraphics();
            Rectangle rect = new Rectangle(this.pnControls.Left, this.pnControls.Top, this.pnControls.Width, this.pnControls.Height);
            // The frame sits 3 px outside the panel on the top and left and 4 px outside on the
            // right and bottom. For pnControls at (10,20) sized 200x100, the frame is the
            // rectangle at (7,17) sized 207x107.
            Rectangle outerRect = new Rectangle(new Point(rect.X - 3, rect.Y - 3), new Size(rect.Width + 7, rect.Height + 7));
            // The handle starts at the panel's right edge, 3 px above its vertical middle, which
            // is the spot timer1_Tick tests for E when nothing is selected. With the panel above,
            // the handle is at (210,67).
            Rectangle innerRect = new Rectangle(new Point(rect.X + rect.Width, rect.Y + rect.Height / 2 - 3), new Size(DRAG_HANDLE_SIZE, DRAG_HANDLE_SIZE));
            ControlPaint.DrawBorder(g, outerRect, Color.Gray, ButtonBorderStyle.Dotted);
            ControlPaint.DrawGrabHandle(g, innerRect, true, true);
            g.Dispose();
        }
        /// <summary>
        /// Redraws the selection frame on each tick. It draws around the selected object through
        /// DrawControlBorder, or around the whole panel when SelectedControlIndex is -1. MouseDown
        /// and object dragging stop this timer.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (SelectedControlIndex != -1)
            {
                DrawControlBorder(SelectedControlIndex);
            }
            else
            {
                DrawMainFrameBorder();
            }
        }

        /// <summary>
        /// Sets direction and the cursor from where the mouse sits relative to the resize handles.
        /// With a Text or Image object selected, it tests eight zones around its Region in a fixed
        /// order, and the first match wins. A Line tests only the NW and SE zones. Any other
        /// selected kind leaves direction and the cursor as they were. With nothing selected, only
        /// the E handle of the whole panel counts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            #region Mouse Move Code

            Rectangle rect;
            Point thisPoint;
            if (SelectedControlIndex != -1)
            {
                switch (this.objectList[this.SelectedControlIndex].Object)
                {
                    case ObjectsEnm.Text:
                    case ObjectsEnm.Image:
                        Objects thisObject = this.objectList[SelectedControlIndex];
                        rect = thisObject.Region;
                        // The mouse position is turned into pnControls coordinates, the same space
                        // checkMouseHint compares Region with.
                        thisPoint = this.pnControls.PointToClient(Control.MousePosition);
                        // Corner zones are DRAG_HANDLE_SIZE squares just outside the rectangle.
                        // Edge zones are 7 px wide and centred on the edge's midpoint, because
                        // both ends of each bound are inclusive. For a Region at (50,40) sized
                        // 100x30, the N zone spans X 97 to 103, just above Y 40.
                        if ((thisPoint.X >= rect.X - DRAG_HANDLE_SIZE && thisPoint.X <= rect.X) && (thisPoint.Y >= rect.Y - DRAG_HANDLE_SIZE && thisPoint.Y <= rect.Y))
                        {
                            this.direction = Direction.NW;
                            this.pnControls.Cursor = Cursors.SizeNWSE;
                            // Returning keeps the cursor just chosen; only a miss on every zone
                            // resets it to Default with direction None.
                            return;
                        }
                        else if ((thisPoint.X >= rect.X + rect.Width && thisPoint.X <= rect.X + rect.Width + DRAG_HANDLE_SIZE) &&
                            (thisPoint.Y >= rect.Y + rect.Height && thisPoint.Y <= rect.Y + rect.Height + DRAG_HANDLE_SIZE))
                        {
                            this.direction = Direction.SE;
                            this.pnControls.Cursor = Cursors.SizeNWSE;
                            return;
                        }
                        else if ((thisPoint.X >= rect.X + rect.Width / 2 - 3 && thisPoint.X <= rect.X + rect.Width / 2 + 3) &&
                            (thisPoint.Y >= rect.Y - DRAG_HANDLE_SIZE && thisPoint.Y <= rect.Y))
                        {
                            this.direction = Direction.N;
                            this.pnControls.Cursor = Cursors.SizeNS;
                            return;
                        }
                        else if ((thisPoint.X >= rect.X + rect.Width / 2 - 3 && thisPoint.X <= rect.X + rect.Width / 2 + 3) &&
                            (thisPoint.Y >= rect.Y + rect.Height && thisPoint.Y <= rect.Y + rect.Height + DRAG_HANDLE_SIZE))
                        {
                            this.direction = Direction.S;
                            this.pnControls.Cursor = Cursors.SizeNS;
                            return;
                        }
                        else if ((thisPoint.X >= rect.X - DRAG_HANDLE_SIZE && thisPoint.X <= rect.X) &&
                            (thisPoint.Y >= rect.Y + rect.Height / 2 - 3 && thisPoint.Y <= rect.Y + rect.Height / 2 + 3))
                        {
                            this.direction = Direction.W;
                            this.pnControls.Cursor = Cursors.SizeWE;
                            return;
                        }
                        else if ((thisPoint.X >= rect.X + rect.Width && thisPoint.X <= rect.X + rect.Width + DRAG_HANDLE_SIZE) &&
                            (thisPoint.Y >= rect.Y + rect.Height / 2 - 3 && thisPoint.Y <= rect.Y + rect.Height / 2 + 3))
                        {
                            this.direction = Direction.E;
                            this.pnControls.Cursor = Cursors.SizeWE;
                            return;
                        }
                        else if ((thisPoint.X >= rect.X + rect.Width && thisPoint.X <= rect.X + rect.Width + DRAG_HANDLE_SIZE) &&
                            (thisPoint.Y >= rect.Y - DRAG_HANDLE_SIZE && thisPoint.Y <= rect.Y))
                        {
                            this.direction = Direction.NE;
                            this.pnControls.Cursor = Cursors.SizeNESW;
                            return;
                        }
                        else if ((thisPoint.X >= rect.X - DRAG_HANDLE_SIZE && thisPoint.X <= rect.X + DRAG_HANDLE_SIZE) &&
                            (thisPoint.Y >= rect.Y + rect.Height - DRAG_HANDLE_SIZE && thisPoint.Y <= rect.Y + rect.Height + DRAG_HANDLE_SIZE))
                        {
                            this.direction = Direction.SW;
                            this.pnControls.Cursor = Cursors.SizeNESW;
                            return;
                        }
                        else
                        {
                            this.pnControls.Cursor = Cursors.Default;
                            this.direction = Direction.None;
                        }
                        break;
                    case ObjectsEnm.Line:
                        // A Line offers only the NW and SE corner zones of its Region, with the
                        // same square sizes as for rectangles.
                        rect = this.objectList[this.SelectedControlIndex].Region;
                        thisPoint = this.pnControls.PointToClient(Control.MousePosition);
                        if ((thisPoint.X >= rect.X - DRAG_HANDLE_SIZE && thisPoint.X <= rect.X) && (thisPoint.Y >= rect.Y - DRAG_HANDLE_SIZE && thisPoint.Y <= rect.Y))
                        {
                            this.direction = Direction.NW;
                            this.pnControls.Cursor = Cursors.SizeNWSE;
                        }
                        else if ((thisPoint.X >= rect.X + rect.Width && thisPoint.X <= rect.X + rect.Width + DRAG_HANDLE_SIZE) &&
                            (thisPoint.Y >= rect.Y + rect.Height && thisPoint.Y <= rect.Y + rect.Height + DRAG_HANDLE_SIZE))
                        {
                            this.direction = Direction.SE;
                            this.pnControls.Cursor = Cursors.SizeNWSE;
                        }
                        else
                        {
                            this.pnControls.Cursor = Cursors.Default;
                            this.direction = Direction.None;
                        }
                        break;

                }
                // Every selected kind ends the tick here, so the panel frame test below runs only
                // when SelectedControlIndex is -1.
                return;
            }

            // The panel frame is tested in pnlMain coordinates, the space DrawMainFrameBorder
            // draws in. Only the E zone at the middle of the right edge is active, matching the
            // single grab handle drawn there.
            rect = new Rectangle(this.pnControls.Left, this.pnControls.Top, this.pnControls.Width, this.pnControls.Height);
            thisPoint = this.pnlMain.PointToClient(Control.MousePosition);
            if ((thisPoint.X >= rect.X + rect.Width && thisPoint.X <= rect.X + rect.Width + DRAG_HANDLE_SIZE) &&
                    (thisPoint.Y >= rect.Y + rect.Height / 2 - 3 && thisPoint.Y <= rect.Y + rect.Height / 2 + 3))
            {
                this.direction = Direction.E;
                this.pnlMain.Cursor = Cursors.SizeWE;
                return;
            }
            // Both panels' cursors are reset because the E handle sets the cursor on pnlMain,
            // while object handles set it on pnControls.
            this.pnControls.Cursor = Cursors.Default;
            this.pnlMain.Cursor = Cursors.Default;
            this.direction = Direction.None;

            #endregion
        }

        /// <summary>
        /// Appends a Text object sized to its string and returns its index, the last in the list.
        /// The region is the measured string width plus 10 px, by the measured height. This is the
        /// same base that paint divides by for its stretch factors and that MouseDown stores as
        /// textMinSize. For a string measuring 80x18 placed at (30,40), Region is at (30,40) sized
        /// 90x18. With invalidate false, the panel is not repainted here.
        /// </summary>
        private int addTextObject(string text, Font font, Point start, bool invalidate)
        {
            Objects thisObject = new Objects();
            Graphics g = this.pnControls.CreateGraphics();

            this.radTextBoxElement.Text = String.Empty;
            thisObject.Text = text;
            thisObject.Object = ObjectsEnm.Text;
            thisObject.Font = font;
            thisObject.BorderColor = Color.Transparent;
            // BorderSize is the pen width paint uses only when BorderColor is not Transparent.
            // With Transparent set here, a new text is drawn solid black.
            thisObject.BorderSize = 2;
            Size s = g.MeasureString(thisObject.Text, thisObject.Font).ToSize();
            thisObject.Region = new Rectangle(start.X, start.Y, s.Width + 10, s.Height);
            this.objectList.Add(thisObject);
            if (invalidate)
            {
                this.pnControls.Invalidate();
            }
            g.Dispose();
            this.calculatePrintCost();
            return this.objectList.Count - 1;
        }
        /// <summary>
        /// Appends an Image object, which paint stretches to fill region, and returns its index,
        /// the last in the list.
        /// </summary>
        private int addImageObject(Image image, Rectangle region, bool invalidate)
        {
            Objects thisObject = new Objects();
            thisObject.Image = image;
            thisObject.Object = ObjectsEnm.Image;
            thisObject.Region = region;
            this.objectList.Add(thisObject);
            if (invalidate)
            {
                this.pnControls.Invalidate();
            }
            this.calculatePrintCost();
            return this.objectList.Count - 1;
        }
        /// <summary>
        /// Adds the ProdDate object, or replaces one already in the list, and returns its index.
        /// The sample text comes from makeDateString with the chosen format and a zero offset. Its
        /// size comes from VariableDataRegion with the chosen font and size. The three dropdown
        /// indices are stored on the object, where paint reads FontIndex and FontSizeIndex.
        /// Afterwards the image width may be raised, the X and Y spinners are limited through
        /// makeSpinMax, and print cost is recalculated.
        /// </summary>
        private int addProdDateObject(Point sp, bool invalidate)
        {
            Objects thisObject = new Objects();

            thisObject.Object = ObjectsEnm.ProdDate;
            string s = this.makeDateString(this.radDropDownListProdDateFormat.SelectedIndex, new TimeSpan(0, 0, 0));
            thisObject.Region = this.VariableDataRegion(s, sp, (FontEnm)radDropDownListProdDateFont.SelectedIndex, radDropDownListProdDateFontSize.SelectedIndex);
            thisObject.FontIndex = radDropDownListProdDateFont.SelectedIndex;
            thisObject.FontSizeIndex = this.radDropDownListProdDateFontSize.SelectedIndex;
            thisObject.Format = this.radDropDownListProdDateFormat.SelectedIndex;
            thisObject.Text = s;

            bool exist = false;
            int index = 0;
            // Every entry of the same kind is overwritten by the new object, and index ends at the
            // last match. When none is found, the object is appended. Replacing in place keeps the
            // entry's position in the drawing order.
            for (int i = 0; i < this.objectList.Count; i++)
            {
                if (this.objectList[i].Object == thisObject.Object)
                {
                    exist = true;
                    this.objectList[i] = thisObject;
                    index = i;
                }
            }
            if (!exist)
            {
                this.objectList.Add(thisObject);
                index = this.objectList.Count - 1;
            }

            Rectangle rectangle = thisObject.Region;
            // An object wider than the image raises spinImageWidth to its width plus 1. For a
            // region 250 wide on a 200-wide image, the spinner becomes 251.
            if (rectangle.Width > this.imageWidth)
            {
                this.spinImageWidth.Value = thisObject.Region.Width + 1;
            }

            // makeSpinMax is passed the list index, which is known only once the object has been
            // stored above.
            this.makeSpinMax(this.spinProdDateX, this.spinProdDateY, index);

            if (invalidate)
            {
                this.pnControls.Invalidate();
            }
            this.calculatePrintCost();
            return index;
        }
        /// <summary>
        /// Works like addProdDateObject for the ExpDate object, except that makeDateString gets a
        /// 365-day offset for the sample text.
        /// </summary>
        private int addExpDateObject(Point sp, bool invalidate)
        {
            Objects thisObject = new Objects();

            thisObject.Object = ObjectsEnm.ExpDate;
            string s = this.makeDateString(this.radDropDownListExpDateFormat.SelectedIndex, new TimeSpan(365, 0, 0, 0));
            thisObject.Region = this.VariableDataRegion(s, sp, (FontEnm)this.radDropDownListExpDateFont.SelectedIndex, this.radDropDownListExpDateFontSize.SelectedIndex);
            thisObject.FontIndex = this.radDropDownListExpDateFont.SelectedIndex;
            thisObject.FontSizeIndex = this.radDropDownListExpDateFontSize.SelectedIndex;
            thisObject.Format = this.radDropDownListExpDateFormat.SelectedIndex;
            thisObject.Text = s;

            bool exist = false;
            int index = 0;
            for (int i = 0; i < this.objectList.Count; i++)
            {
                if (this.objectList[i].Object == thisObject.Object)
                {
                    exist = true;
                    this.objectList[i] = thisObject;
                    index = i;
                }
            }
            if (!exist)
            {
                this.objectList.Add(thisObject);
                index = this.objectList.Count - 1;
            }

            Rectangle rectangle = thisObject.Region;
            if (rectangle.Width > this.imageWidth)
            {
                this.spinImageWidth.Value = thisObject.Region.Width + 1;
            }

            this.makeSpinMax(this.spinExpDateX, this.spinExpDateY, index);

            if (invalidate)
            {
                this.pnControls.Invalidate();
            }
            this.calculatePrintCost();
            return index;
        }
        /// <summary>
        /// Adds or replaces the Serial object. The digit count is parsed from the dropdown item's
        /// text, and Convert.ToInt32 throws if that text is not a whole number. A count of zero
        /// gives an empty sample.
        /// </summary>
        private int addSerialObject(Point sp, bool invalidate)
        {
            Objects thisObject = new Objects();
            thisObject.Object = ObjectsEnm.Serial;

            string s = string.Empty;
            thisObject.NoDigits = Convert.ToInt32(this.radDropDownListSerialNoDigit.SelectedItem.Text);
            // The sample counts 1 to 9 and then wraps to 0, so 12 digits give 123456789012, sizing
            // the region for the full digit count.
            for (int i = 0; i < thisObject.NoDigits; i++)
            {
                s += ((i + 1) % 10).ToString();
            }
            thisObject.Region = this.VariableDataRegion(s, sp, (FontEnm)this.radDropDownListSerialFont.SelectedIndex, this.radDropDownListSerialFontSize.SelectedIndex);
            thisObject.FontIndex = this.radDropDownListSerialFont.SelectedIndex;
            thisObject.FontSizeIndex = this.radDropDownListSerialFontSize.SelectedIndex;
            thisObject.Text = s;

            bool exist = false;
            int index = 0;
            for (int i = 0; i < this.objectList.Count; i++)
            {
                if (this.objectList[i].Object == thisObject.Object)
                {
                    exist = true;
                    this.objectList[i] = thisObject;
                    index = i;
                }
            }
            if (!exist)
            {
                this.objectList.Add(thisObject);
                index = this.objectList.Count - 1;
            }

            Rectangle rectangle = thisObject.Region;
            if (rectangle.Width > this.imageWidth)
            {
                this.spinImageWidth.Value = thisObject.Region.Width + 1;
            }

            this.makeSpinMax(this.spinSerialX, this.spinSerialY, index);
            if (invalidate)
            {
                this.pnControls.Invalidate();
            }
            this.calculatePrintCost();
            return index;
        }
        /// <summary>
        /// Adds or replaces the Shift object. It is measured with the one-letter sample A in
        /// FontEnm.Alphabet at the chosen size. Its font is not read from a dropdown, and FontIndex
        /// is fixed at 2.
        /// </summary>
        private int addShiftObject(Point sp, bool invalidate)
        {
            Objects thisObject = new Objects();

            thisObject.Object = ObjectsEnm.Shift;
            string s = "A";
            thisObject.Region = this.VariableDataRegion(s, sp, FontEnm.Alphabet, this.radDropDownListShiftFontSize.SelectedIndex);
            thisObject.FontIndex = 2;
            thisObject.FontSizeIndex = this.radDropDownListShiftFontSize.SelectedIndex;
            thisObject.Text = s;

            bool exist = false;
            int index = 0;
            for (int i = 0; i < this.objectList.Count; i++)
            {
                if (this.objectList[i].Object == thisObject.Object)
                {
                    exist = true;
                    this.objectList[i] = thisObject;
                    index = i;
                }
            }
            if (!exist)
            {
                this.objectList.Add(thisObject);
                index = this.objectList.Count - 1;
            }

            Rectangle rectangle = thisObject.Region;
            if (rectangle.Width > this.imageWidth)
            {
                this.spinImageWidth.Value = thisObject.Region.Width + 1;
            }

            this.makeSpinMax(this.spinShiftX, this.spinShiftY, index);
            if (invalidate)
            {
                this.pnControls.Invalidate();
            }
            this.calculatePrintCost();
            return index;
        }
        /// <summary>
        /// Adds or replaces the Price object. Its digit count is parsed from the dropdown text as
        /// for Serial, with the same exception on non-numeric text.
        /// </summary>
        private int addPriceObject(Point sp, bool invalidate)
        {
            Objects thisObject = new Objects();
            thisObject.Object = ObjectsEnm.Price;

            string s = string.Empty;
            thisObject.NoDigits = Convert.ToInt32(this.radDropDownListPriceNoDigit.SelectedItem.Text);
            // The first two digits are 1 and 2 and the rest are 0, so 5 digits give 12000 and 1
            // digit gives 1.
            for (int i = 0; i < thisObject.NoDigits; i++)
            {
                if (i < 2)
                    s += ((i + 1) % 10).ToString();
                else
                    s += "0";
            }
            thisObject.Region = this.VariableDataRegion(s, sp, (FontEnm)this.radDropDownListPriceFont.SelectedIndex, this.radDropDownListPriceFontSize.SelectedIndex);
            thisObject.FontIndex = this.radDropDownListPriceFont.SelectedIndex;
            thisObject.FontSizeIndex = this.radDropDownListPriceFontSize.SelectedIndex;
            thisObject.Text = s;

            bool exist = false;
            int index = 0;
            for (int i = 0; i < this.objectList.Count; i++)
            {
                if (this.objectList[i].Object == thisObject.Object)
                {
                    exist = true;
                    this.objectList[i] = thisObject;
                    index = i;
                }
            }
            if (!exist)
            {
                this.objectList.Add(thisObject);
                index = this.objectList.Count - 1;
            }

            Rectangle rectangle = thisObject.Region;
            if (rectangle.Width > this.imageWidth)
            {
                this.spinImageWidth.Value = thisObject.Region.Width + 1;
            }

            this.makeSpinMax(this.spinPriceX, this.spinPriceY, index);
            if (invalidate)
            {
                this.pnControls.Invalidate();
            }
            this.calculatePrintCost();
            return index;
        }
        /// <summary>
        /// Appends a Line object defined by its two end points and pen width, and returns its
        /// index, the last in the list.
        /// </summary>
        private int addLineObject(Point start, Point end, int lineWidth, bool invalidate)
        {
            Objects thisObject = new Objects();
            thisObject.LineWidth = lineWidth;
            thisObject.Object = ObjectsEnm.Line;
            thisObject.StartPoint = start;
            thisObject.EndPoint = end;
            this.objectList.Add(thisObject);
            if (invalidate)
            {
                // The region of a line may be empty or upside down: the area drawn is the box
                // around both ends, widened by the pen.
                Rectangle area = Rectangle.FromLTRB(Math.Min(start.X, end.X), Math.Min(start.Y, end.Y), Math.Max(start.X, end.X), Math.Max(start.Y, end.Y));
                // Inflate widens each side by lineWidth. Start (10,20), end (5,40) and width 2
                // give the box (5,20)-(10,40), which becomes (3,18) sized 9x24.
                area.Inflate(lineWidth, lineWidth);
                this.pnControls.Invalidate(area);
            }
            this.calculatePrintCost();
            return this.objectList.Count - 1;
        }
        /// <summary>
        /// Places a sample picture as a child PictureBox at (50,50) sized 53x50, named Pic_ plus a
        /// random number from 1 to 999. It is a control, not an objectList entry, so checkMouseHint
        /// and paint never see it, and two pictures can get the same name.
        /// </summary>
        private void addPicture()
        {
            System.Random rnd = new Random();
            int id = rnd.Next(1, 1000);
            string name = "Pic_" + id;

            PictureBox p = new PictureBox();
            p.Image = Resources.pictures;
            p.Name = name;
            p.BackColor = Color.Black;
            p.Location = new Point(50, 50);
            p.Size = new Size(53, 50);
            p.SizeMode = PictureBoxSizeMode.StretchImage;

            this.calculatePrintCost();
            this.pnControls.Controls.Add(p);
        }
        /// <summary>
        /// Returns the index of the topmost object under (mX, mY), or -1 if there is none. It scans
        /// from the end because paint draws the list in order, so later objects sit on top. offset
        /// widens every hit area on all sides. Callers pass 0 to test the body alone, or
        /// DRAG_HANDLE_SIZE * 2 to also catch the handles around a selection. The Graphics made
        /// here serves only the line region test and is disposed on every exit.
        /// </summary>
        private int checkMouseHint(int mX, int mY, int offset)
        {
            Graphics g = pnControls.CreateGraphics();
            for (int i = this.objectList.Count - 1; i >= 0; i--)
            {
                Rectangle rect;
                switch (this.objectList[i].Object)
                {
                    case ObjectsEnm.Text:
                    case ObjectsEnm.Image:
                    case ObjectsEnm.ProdDate:
                    case ObjectsEnm.ExpDate:
                    case ObjectsEnm.Serial:
                    case ObjectsEnm.Shift:
                    case ObjectsEnm.Price:
                        rect = this.objectList[i].Region;

                        // Bounds are inclusive on all four sides. A Region at (50,40) sized 100x30
                        // with offset 0 is hit at (150,70), its Right and Bottom values.
                        if ((rect.Left - offset <= mX && rect.Right + offset >= mX) && (rect.Top - offset <= mY && rect.Bottom + offset >= mY))
                        {
                            g.Dispose();
                            return i;
                        }
                        break;
                    case ObjectsEnm.Line:
                        Point p1, p2, p3, p4;
                        GraphicsPath graphicsPath = new GraphicsPath();
                        p1 = this.objectList[i].StartPoint;
                        p2 = this.objectList[i].StartPoint;
                        p3 = this.objectList[i].EndPoint;
                        p4 = this.objectList[i].EndPoint;
                        // A line is hit inside a four-sided band 21 px either side of its end
                        // points, above and below them, or left and right of a steep line,
                        // widened by offset along the line. For example, the line
                        // (100,50)-(200,50) with offset 0 gives the band (100,29), (200,29),
                        // (200,71), (100,71).
                        bool steep = Math.Abs(p3.Y - p1.Y) > Math.Abs(p3.X - p1.X);
                        Size across = steep ? new Size(21, 0) : new Size(0, 21);
                        Size along = steep ? new Size(0, offset) : new Size(offset, 0);
                        // Subtracting along moves the start corners back and adding it moves the
                        // end corners forward. across splits each end into two points on opposite
                        // sides of the line.
                        p1 = p1 - along - across;
                        p2 = p2 - along + across;
                        p3 = p3 + along - across;
                        p4 = p4 + along + across;
                        // The corners are joined start-minus, end-minus, end-plus, start-plus, so
                        // the outline never crosses itself.
                        graphicsPath.AddLines(new Point[] { p1, p3, p4, p2, p1 });
                        Region reg = new Region(graphicsPath);
                        graphicsPath.Dispose();
                        bool hit = reg.IsVisible(mX, mY, g);
                        reg.Dispose();
                        if (hit)
                        {
                            g.Dispose();
                            return i;
                        }
                        break;
                }
            }
            g.Dispose();
            return -1;
        }
        /// <summary>
        /// Draws every object in list order onto g, so later entries cover earlier ones. Text is
        /// drawn through a path stretched to its Region. Lines use a pen of their width, and images
        /// are stretched into their Region. The five variable-data kinds go through
        /// DrawVariableData only when showVariables is true.
        /// </summary>
        private void paint(System.Drawing.Graphics g, bool showVariables)
        {
            for (int i = 0; i < this.objectList.Count; i++)
            {
                switch (this.objectList[i].Object)
                {
                    case ObjectsEnm.Text:
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.Trimming = StringTrimming.None;
                        // s is the unstretched size, measured with this g, that the stretch
                        // factors below divide by. It uses the same 10 px width padding as
                        // addTextObject.
                        Size s = g.MeasureString(this.objectList[i].Text, this.objectList[i].Font).ToSize();

                        Pen pen;
                        pen = new Pen(Color.Black, this.objectList[i].BorderSize);

                        GraphicsPath gp = new GraphicsPath();

                        // The native GDI+ handle inside gp is read from a non-public field by
                        // reflection. GdipWindingModeOutline needs the native path, and
                        // GraphicsPath has no public handle.
                        HandleRef hRef = new HandleRef(gp, (IntPtr)gp.GetType().GetField("nativePath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gp));
                        // AddString takes the em size in pixels, so the point size is scaled by
                        // DpiX / 72. A 12 pt font on a 96 dpi surface gives 16 px.
                        gp.AddString
                            (
                            this.objectList[i].Text,
                            this.objectList[i].Font.FontFamily,
                            (int)this.objectList[i].Font.Style,
                            g.DpiX * this.objectList[i].Font.Size / 72, // 72 = 1 inch
                            this.objectList[i].Region,
                            stringFormat
                            );

                        Matrix mtrx = new Matrix();
                        mtrx.Reset();

                        float sx, sy, dx, dy;
                        // The stretch factors compare Region with the unstretched size. A Region
                        // 180 wide for text measuring 80 px, a base of 90, gives sx = 2.
                        sx = ((float)this.objectList[i].Region.Width / (float)(s.Width + 10));
                        sy = ((float)this.objectList[i].Region.Height / (float)s.Height);
                        mtrx.Scale(sx, sy);
                        gp.Transform(mtrx);

                        // Scaling about the origin would shift the text. Translating by StartPoint
                        // times (1 - s) keeps StartPoint fixed, since S maps to s*S + (1 - s)*S =
                        // S. With sx = 2 and StartPoint.X = 30, dx is -30.
                        dx = this.objectList[i].StartPoint.X * (1.0f - sx);
                        dy = this.objectList[i].StartPoint.Y * (1.0f - sy);
                        mtrx = new Matrix();
                        mtrx.Reset();
                        mtrx.Translate(dx, dy);
                        gp.Transform(mtrx);

                        // Turns the path into its outline under the winding fill rule, with a
                        // flatness of 0.25, before it is stroked or filled.
                        GdipWindingModeOutline(hRef, IntPtr.Zero, 0.25f);
                        pen.LineJoin = LineJoin.Round;

                        // A non-transparent BorderColor gives outlined text: a black border
                        // BorderSize wide is drawn first, then a white fill on top of it.
                        if (this.objectList[i].BorderColor != Color.Transparent)
                        {
                            g.DrawPath(pen, gp);
                            g.FillPath(Brushes.White, gp);
                        }
                        else
                        {
                            // Unstretched text is drawn directly with DrawString into Region. This
                            // break leaves the switch and skips the path fill. The exact
                            // comparison holds when Region equals the measured base.
                            if (sx == 1 && sy == 1)
                            {
                                g.DrawString(this.objectList[i].Text, this.objectList[i].Font, Brushes.Black, this.objectList[i].Region, stringFormat);
                                break;
                            }
                            g.FillPath(Brushes.Black, gp);
                        }
                        break;
                    case ObjectsEnm.Line:
                        g.DrawLine(new Pen(Color.Black, this.objectList[i].LineWidth), this.objectList[i].StartPoint, this.objectList[i].EndPoint);
                        break;
                    case ObjectsEnm.Image:
                        g.DrawImage(this.objectList[i].Image, this.objectList[i].Region);
                        break;
                    case ObjectsEnm.ProdDate:
                    case ObjectsEnm.ExpDate:
                    case ObjectsEnm.Serial:
                    case ObjectsEnm.Shift:
                    case ObjectsEnm.Price:
                        // Variable data is placed by StartPoint rather than by Region. Its text is
                        // the sample stored when the object was added.
                        if (showVariables)
                            this.DrawVariableData(g, this.objectList[i].Object, this.objectList[i].Text,
                                this.objectList[i].StartPoint, (FontEnm)this.objectList[i].FontIndex,
                                this.objectList[i].FontSizeIndex);
                        break;

                }
            }
        }
        /// <summary>
        /// Repaints the whole design, variable data included, whenever pnControls is invalidated.
        /// </summary>
        private void pnControls_Paint(object sender, PaintEventArgs e)
        {
            // The Graphics belongs to the paint event, which disposes it.
            Graphics g = e.Graphics;
            paint(g, true);
        }

        /// <summary>
        /// Tracks the mouse over pnControls. In the Default state with the left button down, it
        /// moves the selected object if the cursor is SizeAll; otherwise it hands off to the resize
        /// methods. With no button down, it only chooses the cursor and starts or stops timer1. In
        /// the three drawing states, it updates a rubber-band preview between _startPoint and the
        /// mouse.
        /// </summary>
        private void pnControls_MouseMove(object sender, MouseEventArgs e)
        {
            this.lblLocation.Text = String.Format("x = {0} , y = {1}", e.X, e.Y);
            switch (this.currentMouseAction)
            {
                case MouseActionStatesEnm.Default:
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        if (this.SelectedControlIndex == -1)
                        {
                            break;
                        }
                        // The cursor serves as the mode flag here: hover code below sets SizeAll
                        // over an object body, while timer1_Tick sets a resize cursor over a
                        // handle.
                        if (this.pnControls.Cursor == Cursors.SizeAll)
                        {
                            // Dragging to less than 20 px past xScroll, or beyond xScroll plus
                            // pnlMain's width, starts timer3 with scrollFirst set true or false.
                            // Anywhere in between stops it.
                            if (e.X < xScroll + 20)
                            {
                                scrollFirst = true;
                                timer3.Start();
                            }
                            else if (e.X > xScroll + pnlMain.Width)
                            {
                                scrollFirst = false;
                                timer3.Start();
                            }
                            else
                                timer3.Stop();
                            // timer2 stays stopped during a move, so the timer does not redraw the
                            // frame while the object travels.
                            if(timer2.Enabled)
                            {
                                timer2.Stop();
                            }
                            Objects thisObject;

                            // The new start is the mouse position minus the grab offset taken at
                            // MouseDown. EndPoint shifts by the same amount, so lines keep their
                            // shape. With the mouse at (120,80), mouseX 20, mouseY 10 and
                            // StartPoint (90,60), the start becomes (100,70) and EndPoint moves by
                            // (10,10).
                            Point newPoint = new Point(e.X, e.Y);
                            newPoint.Offset(-this.mouseX, -this.mouseY);

                            thisObject = this.objectList[this.SelectedControlIndex];
                            int dx = newPoint.X - thisObject.StartPoint.X;
                            int dy = newPoint.Y - thisObject.StartPoint.Y;
                            thisObject.StartPoint.X = newPoint.X;
                            thisObject.StartPoint.Y = newPoint.Y;
                            thisObject.EndPoint.X += dx;
                            thisObject.EndPoint.Y += dy;

                            // When checkVarDataOutOfRegion returns true, the moved object is not
                            // written back to objectList and no repaint is requested.
                            if (checkVarDataOutOfRegion(thisObject))
                            {
                                return;
                            }
                            this.objectList[this.SelectedControlIndex] = thisObject;
                            this.pnControls.Invalidate();
                            return;
                        }
                        // Resizing applies only to Text, Image and Line, and Text and Image pass a
                        // 20x20 size. Other kinds have no case here, so a drag can move them but
                        // not resize them.
                        switch (this.objectList[this.SelectedControlIndex].Object)
                        {
                            case ObjectsEnm.Text:
                                this.resizeRectangularObjectMoveCmd(new Size(20, 20));
                                break;
                            case ObjectsEnm.Line:
                                this.resizeLineObjectMoveCmd();
                                break;
                            case ObjectsEnm.Image:
                                this.resizeRectangularObjectMoveCmd(new Size(20, 20));
                                break;

                        }

                    }
                    else if (e.Button == System.Windows.Forms.MouseButtons.None)
                    {
                        int index;
                        if (this.SelectedControlIndex == -1)
                        {
                            // With nothing selected, only object bodies count and no handle
                            // tracking is started.
                            index = checkMouseHint(e.X, e.Y, 0);
                            if (index != -1)
                            {
                                this.timer1.Stop();
                                this.pnControls.Cursor = Cursors.SizeAll;
                            }
                            else
                            {
                                this.pnControls.Cursor = Cursors.Default;
                            }
                            break;
                        }
                        // With a selection, the wider test at offset DRAG_HANDLE_SIZE * 2 also
                        // catches the handle margin. A second test at offset 0 then tells the
                        // body, which gives SizeAll, from the margin, where timer1 is started to
                        // choose the resize cursor.
                        index = checkMouseHint(e.X, e.Y, DRAG_HANDLE_SIZE * 2);
                        if (index == this.SelectedControlIndex)
                        {
                            int tmp = checkMouseHint(e.X, e.Y, 0);
                            if (tmp == this.SelectedControlIndex)
                            {
                                this.timer1.Stop();
                                this.pnControls.Cursor = Cursors.SizeAll;
                            }
                            else
                            {
                                this.timer1.Start();
                            }
                            break;
                        }
                        else if (index != -1)
                        {
                            // Hovering another object shows the move cursor; a press there selects
                            // it, since MouseDown hit-tests again.
                            this.timer1.Stop();
                            this.pnControls.Cursor = Cursors.SizeAll;
                        }
                        else
                        {
                            this.pnControls.Cursor = Cursors.Default;
                        }
                    }
                    break;
                case MouseActionStatesEnm.DrawLine:
                        if (e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            // DrawReversibleLine inverts screen pixels, so drawing the old line
                            // again erases it before the new one is drawn. Both calls need screen
                            // coordinates, hence PointToScreen.
                            ControlPaint.DrawReversibleLine(this.pnControls.PointToScreen(this._startPoint), this.pnControls.PointToScreen(this._endPoint), Color.Black);
                            _endPoint = e.Location;
                            ControlPaint.DrawReversibleLine(this.pnControls.PointToScreen(this._startPoint), this.pnControls.PointToScreen(this._endPoint), Color.Black);
                        }
                    break;
                case MouseActionStatesEnm.DrawText:
                case MouseActionStatesEnm.DrawImage:
                        if (e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            // The frame is anchored at _startPoint, and its size turns negative
                            // when the mouse is left of or above it. It is erased and redrawn the
                            // same way as the line preview.
                            Size s = new Size();
                            s.Width = _endPoint.X - _startPoint.X;
                            s.Height = _endPoint.Y - _startPoint.Y;
                            ControlPaint.DrawReversibleFrame(new Rectangle(pnControls.PointToScreen(_startPoint), s), Color.Black, FrameStyle.Dashed);
                            _endPoint = e.Location;
                            s.Width = _endPoint.X - _startPoint.X;
                            s.Height = _endPoint.Y - _startPoint.Y;
                            ControlPaint.DrawReversibleFrame(new Rectangle(pnControls.PointToScreen(_startPoint), s), Color.Black, FrameStyle.Dashed);
                        }
                    break;
            }
        }

        /// <summary>
        /// Starts an action on a mouse press. In the Default state, a left press selects the object
        /// under the mouse, or clears the selection with -1, and records the grab offset. In the
        /// drawing states, it anchors the preview at the press point.
        /// </summary>
        private void pnControls_MouseDown(object sender, MouseEventArgs e)
        {
            switch (currentMouseAction)
            {
                case MouseActionStatesEnm.Default:
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        if (this.SelectedControlIndex == -1)
                        {
                            // When an object is already selected, the wider offset lets a press on
                            // the handle margin outside its Region still hit.
                            this.SelectedControlIndex = checkMouseHint(e.X, e.Y, 0);
                        }
                        else
                        {
                            this.SelectedControlIndex = checkMouseHint(e.X, e.Y, DRAG_HANDLE_SIZE * 2);
                        }
                        if (this.SelectedControlIndex != -1)
                        {
                            pnControls.Invalidate();
                            // mouseX and mouseY are the press point relative to Region's corner.
                            // MouseMove subtracts them, so the object does not jump to the cursor.
                            this.mouseX = e.X - this.objectList[this.SelectedControlIndex].Region.X;
                            this.mouseY = e.Y - this.objectList[this.SelectedControlIndex].Region.Y;
                            this.timer2.Stop();
                            if (this.objectList[this.SelectedControlIndex].Object == ObjectsEnm.Text)
                            {
                                Graphics g = this.pnControls.CreateGraphics();
                                Size s = g.MeasureString(this.objectList[this.SelectedControlIndex].Text, this.objectList[this.SelectedControlIndex].Font).ToSize();
                                g.Dispose();
                                // textMinSize is the unstretched text size with the same 10 px
                                // width padding that addTextObject uses.
                                this.textMinSize = Size.Add(s, new Size(10, 0));
                            }
                        }
                    }
                    break;
                case MouseActionStatesEnm.DrawLine:
                    _startPoint = e.Location;
                    // Setting the end equal to the start makes the first erase in MouseMove act on
                    // a zero-size shape.
                    _endPoint = _startPoint;
                    break;
                case MouseActionStatesEnm.DrawText:
                case MouseActionStatesEnm.DrawImage:
                    _startPoint = e.Location;
                    _endPoint = _startPoint;
                    break;
            }
        }

        /// <summary>
        /// Which handle the mouse is over, as set by timer1_Tick: None, or one of eight compass
        /// points around the selection. E alone is also used for the panel's own grab handle.
        /// </summary>
        enum Direction
        {
            None, N, NE, E, SE, S, SW, W, NW
        }
    }
}
