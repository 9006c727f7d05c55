/*
 * Tests three areas of the program: the job table on a memory card image, the black-and-white
 * conversion and bit packing of pictures, and the designer form's handling of text and line
 * objects. Card tests run against image files that Ui.BlankCard fills with zeros per drive letter,
 * so each starts from an empty card. Private and internal members are reached through Ui.Get and
 * Ui.Call. Ui.Call rethrows the inner exception of a reflected call, so Assert.Throws sees the
 * program's own exception. Designer tests show a real form, drive its handlers directly and hide
 * it before it is disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JetPrinterImageMaker;
using Omega;
using System.Linq;
using Xunit;

namespace ImageMaker.Tests
{
    /// <summary>The card table's limits and error paths.</summary>
    public class CardRules
    {
        [Fact]
        public void MissingCardIsRefused()
        {
            // The image is made for letter N, but the reader is pointed at Q, for which no test
            // here writes an image.
            MMCAccess mmc = Ui.BlankCard("N");
            mmc.DriveLetter = "Q";
            Assert.Equal("No Usable MMC Card", Assert.Throws<Exception>(() => mmc.ReadDataFromMMc()).Message);
            // WriteFile works on a reader with no drive letter (see JobFileReadsOnlyJobs), so the
            // card is first touched by WriteDataOnMMc; both calls sit in one lambda so the message
            // can come from either.
            Assert.Equal("No Usable MMC Card", Assert.Throws<Exception>(() => { mmc.WriteFile(Cards.Job("a", 10, false)); mmc.WriteDataOnMMc(); }).Message);
        }

        [Fact]
        public void EmptyCardHasNoJobs()
        {
            MMCAccess mmc = Ui.BlankCard("N");
            // A card written with no jobs reads back with none.
            mmc.WriteDataOnMMc();
            mmc.ReadDataFromMMc();
            // Every accessor, by index or by name, must refuse an empty table with the same
            // message rather than return nothing.
            foreach (Action use in new Action[] { () => mmc.ReadFileNames(), () => mmc.ReadFile(0), () => mmc.ReadFile("a"),
                () => mmc.ChangeFile(Cards.Job("a", 10, false), 0), () => mmc.DeleteFile(0) })
                Assert.Equal("Empty MMC Card", Assert.Throws<Exception>(use).Message);
        }

        [Theory]
        [InlineData(512 + 17, 0)] // the first job's sector count
        [InlineData(512 + 3, 73)] // the number of jobs, above the 72 the table holds
        public void BrokenTableIsRefused(int offset, byte value)
        {
            // Each case writes one good job, reads it once, then overwrites a single byte of the
            // image file; the next read must fail instead of returning stale or broken jobs.
            MMCAccess mmc = Ui.BlankCard("T");
            mmc.WriteFile(Cards.Job("a", 10, false));
            mmc.WriteDataOnMMc();
            // A fresh reader on the same letter checks the read path apart from the writer's
            // in-memory jobs; its handler is subscribed as in BlankCard.
            MMCAccess back = new MMCAccess { DriveLetter = "T" };
            back.ProgressChanged += p => { };
            // The jobs of a good read don't stand in for the broken card read next.
            back.ReadDataFromMMc();
            // CardPath points into the same folder that BlankCard fills.
            byte[] card = File.ReadAllBytes(Ui.CardPath("T"));
            card[offset] = value;
            File.WriteAllBytes(Ui.CardPath("T"), card);
            Assert.Equal("Error while Reading", Assert.Throws<Exception>(() => back.ReadDataFromMMc()).Message);
        }

        [Fact]
        public void JobFileReadsOnlyJobs()
        {
            string path = Path.Combine(Path.GetTempPath(), "jobs.bin");
            MMCAccess mmc = new MMCAccess();
            mmc.WriteFile(Cards.Job("kept", 20, true));
            // The fixed temp name may hold a file from an earlier run, so it is removed before
            // writing.
            File.Delete(path);
            // Only the job at index 0 is written, and Assert.Single checks that exactly that one
            // job comes back.
            mmc.WriteDataOnFile(path, new[] { 0 });
            Assert.Equal("kept", Assert.Single(new MMCAccess().ReadDataFromFile(path)).fileName);

            // A hand-built file whose second serialized object is a line, not a job, must be
            // refused.
            using (Stream s = File.Create(path))
            {
                new BinaryFormatter().Serialize(s, 1);
                new BinaryFormatter().Serialize(s, Cards.Line(1, 1, 2, 2));
            }
            Assert.Throws<Exception>(() => new MMCAccess().ReadDataFromFile(path));
        }
    }

    /// <summary>The black-and-white conversion and the card's bit layout.</summary>
    public class ImageRules
    {
        /// <summary>
        /// myImage is reached by name, and Ui.Call invokes with a null target when given a Type, so
        /// these methods are static.
        /// </summary>
        static object Image(string method, params object[] args) => Ui.Call(Ui.Type("Omega.myImage"), method, args);

        /// <summary>A one-row picture whose row holds the given bytes.</summary>
        static Bitmap Row(int width, PixelFormat format, params byte[] row)
        {
            Bitmap image = new Bitmap(width, 1, format);
            // The bytes go straight into the first row at Scan0, so their count must fit the row's
            // stride: ten 1-bit pixels take two bytes.
            BitmapData data = image.LockBits(new Rectangle(0, 0, width, 1), ImageLockMode.WriteOnly, format);
            Marshal.Copy(row, 0, data.Scan0, row.Length);
            image.UnlockBits(data);
            return image;
        }

        [Fact]
        public void ThresholdCutsAtHalf()
        {
            // One byte a pixel is read as the grey level itself.
            Bitmap grey = Row(2, PixelFormat.Format8bppIndexed, 127, 128);
            // 127/255 is just below 0.5 and turns black; 128/255 is just above and turns white.
            Bitmap bw = (Bitmap)Image("ApplyFilter", grey, BWFilter.Threshold, 0.5);
            Assert.Equal(0, bw.GetPixel(0, 0).R);
            Assert.Equal(255, bw.GetPixel(1, 0).R);
        }

        [Fact]
        public void HalftoneKeepsSolidBlackAndWhite()
        {
            // Light grey hands a negative error on to the black beside it, dark grey a positive
            // one to the white.
            Bitmap bw = (Bitmap)Image("ApplyFilter", Row(4, PixelFormat.Format8bppIndexed, 192, 0, 64, 255), BWFilter.Halftone, 0.5);
            // 192 rounds to white and 64 to black, while the solid 0 and 255 keep their colour
            // despite the error they receive.
            Assert.Equal(new[] { 255, 0, 0, 255 }, new int[4].Select((_, x) => (int)bw.GetPixel(x, 0).R));
        }

        [Fact]
        public void CardBitsRunDownEachColumn()
        {
            Bitmap image = new Bitmap(3, 3, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(Color.White);
            image.SetPixel(0, 2, Color.Black);
            image.SetPixel(2, 2, Color.Black);
            byte[] bits = (byte[])Image("ImageToArray", image);
            // Nine pixels take a whole byte and one bit of a second.
            Assert.Equal(2, bits.Length);
            // Bits fill column 0 top to bottom, then column 1, then column 2, lowest bit first,
            // with black as 1: (0,2) is bit 2, giving 0x04, and (2,2) is bit 8, the low bit of the
            // second byte.
            Assert.Equal(0x04, bits[0]);
            Assert.Equal(1, bits[1] & 1);
            // Unpacking the two bytes as 3 by 3 restores black at (2,2) and white at (1,2).
            Bitmap back = (Bitmap)Image("ArrayToImage", bits, 3, 3);
            Assert.Equal(Color.Black.ToArgb(), back.GetPixel(2, 2).ToArgb());
            Assert.Equal(Color.White.ToArgb(), back.GetPixel(1, 2).ToArgb());
        }

        [Fact]
        public void OneBitPictureReadsMostSignificantBitFirst()
        {
            // The default palette has black at index 0 and white at index 1.
            Bitmap image = Row(10, PixelFormat.Format1bppIndexed, 0x80, 0x40);
            Bitmap bw = (Bitmap)Image("ApplyFilter", image, BWFilter.Threshold, 0.5);
            // 0x80 sets the first pixel of the first byte and 0x40 the second pixel of the second
            // byte, so only x = 0 and x = 9 take palette index 1 and become white; the other eight
            // stay black.
            Assert.Equal(new[] { 255, 0, 0, 0, 0, 0, 0, 0, 0, 255 }, new int[10].Select((_, x) => (int)bw.GetPixel(x, 0).R));
            Assert.Equal(8, Image("NumberOfBlackPixels", image));
        }

        [Fact]
        public void BitOperatorSetsClearsAndWraps()
        {
            // Setting bits 3 and 0 and then clearing 3 leaves value 1. The sums work modulo 256:
            // 200 + 100 = 300 wraps to 44, and 0 - 100 wraps to 156.
            TBitOperator bits = new TBitOperator();
            bits[3] = true;
            bits[0] = true;
            bits[3] = false;
            Assert.Equal(1, bits.Value);
            Assert.True(bits[0] && !bits[3]);
            Assert.Equal(44, (new TBitOperator(200) + new TBitOperator(100)).Value);
            Assert.Equal(156, (new TBitOperator(0) - new TBitOperator(100)).Value);
        }
    }

    /// <summary>The designer's text type, which the text box resets when it opens.</summary>
    public class DesignRules : IClassFixture<GlyphFolder>
    {
        [Fact]
        public void NewTextAfterAHollowTextStartsFilled()
        {
            using (frmDesign design = new frmDesign(0))
            {
                design.Show();
                int index = (int)Ui.Call(design, "addTextObject", "Hi", new Font(FontFamily.GenericSansSerif, 12), new Point(10, 10), true);
                Ui.Call(design, "set_SelectedControlIndex", index);
                Telerik.WinControls.UI.RadDropDownListElement type = Ui.Get<Telerik.WinControls.UI.RadDropDownListElement>(design, "radDropDownListTextType");
                // Choosing entry 1 of the type list gives the selected text a black border.
                type.SelectedIndex = 1;
                Assert.Equal(Color.Black, Ui.Get<System.Collections.Generic.List<Objects>>(design, "objectList")[index].BorderColor);

                // Opening the text tool and entering the text box must put the type list back to
                // entry 0.
                Ui.Call(design, "radButtonText_Click", null, EventArgs.Empty);
                Ui.Get<ZBobb.AlphaBlendTextBox>(design, "alphaBlendTextBox1").Visible = true;
                Ui.Call(design, "alphaBlendTextBox1_Enter", null, EventArgs.Empty);
                Assert.Equal(0, type.SelectedIndex);
                design.Hide();
            }
        }

        [Fact]
        public void NewHorizontalLineIsDrawnAtOnce()
        {
            using (frmDesign design = new frmDesign(0))
            {
                design.Show();
                // Pending paints are run once before the line is added and once after, so the
                // screen already shows the new line when it is sampled.
                Application.DoEvents();
                Ui.Call(design, "addLineObject", new Point(10, 60), new Point(200, 60), 3, true);
                Application.DoEvents();
                Control canvas = Ui.Get<Control>(design, "pnControls");
                using (Bitmap screen = new Bitmap(1, 1))
                {
                    using (Graphics g = Graphics.FromImage(screen))
                        g.CopyFromScreen(canvas.PointToScreen(new Point(100, 60)), Point.Empty, screen.Size);
                    Assert.Equal(Color.Black.ToArgb(), screen.GetPixel(0, 0).ToArgb());
                }
                design.Hide();
            }
        }

        [Fact]
        public void LineDraggedPastTheLeftEdgeShowsItsStartAsZero()
        {
            using (frmDesign design = new frmDesign(0))
            {
                design.Show();
                Ui.Call(design, "addLineObject", new Point(20, 60), new Point(120, 60), 3, true);
                // The handlers are invoked directly with y fixed at 60, the height of the line.
                Action<string, MouseButtons, int> mouse = (handler, button, x) =>
                    Ui.Call(design, "pnControls_Mouse" + handler, null, new MouseEventArgs(button, 1, x, 60, 0));
                // Hovering at x 50 lands on the line (20 to 120) before the press; the drag of
                // -130 then moves the start from 20 to -110.
                mouse("Move", MouseButtons.None, 50);
                mouse("Down", MouseButtons.Left, 50);
                mouse("Move", MouseButtons.Left, -80);
                mouse("Up", MouseButtons.Left, -80);
                Assert.Equal(-110, Ui.Get<System.Collections.Generic.List<Objects>>(design, "objectList")[0].StartPoint.X);
                // The stored start is -110, but the spin box shows 0.
                Assert.Equal(0m, Ui.Get<Telerik.WinControls.UI.RadSpinElement>(design, "spinLineStartX").Value);

                // A vertical line is picked up with nothing selected.
                int vertical = (int)Ui.Call(design, "addLineObject", new Point(300, 20), new Point(300, 100), 3, true);
                Ui.Call(design, "set_SelectedControlIndex", -1);
                // With nothing selected, a press at x 300 falls on the vertical line, whose y
                // range 20 to 100 holds 60.
                mouse("Down", MouseButtons.Left, 300);
                Assert.Equal(vertical, Ui.Get<int>(design, "SelectedControlIndex"));
                design.Hide();
            }
        }

        [Fact]
        public void ReselectingATextKeepsItsFont()
        {
            using (frmDesign design = new frmDesign(0))
            {
                design.Show();
                FontStyle style = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;
                int hello = (int)Ui.Call(design, "addTextObject", "Hello", new Font(FontFamily.GenericSansSerif, 28, style), new Point(10, 10), true);
                int world = (int)Ui.Call(design, "addTextObject", "World", new Font(FontFamily.GenericSerif, 12), new Point(300, 10), true);
                // Selecting the other text and then going back must not let World's font replace
                // Hello's family, size or style.
                Ui.Call(design, "set_SelectedControlIndex", world);
                Ui.Call(design, "set_SelectedControlIndex", hello);
                Font font = Ui.Get<System.Collections.Generic.List<Objects>>(design, "objectList")[hello].Font;
                Assert.Equal(new object[] { FontFamily.GenericSansSerif.Name, 28f, style }, new object[] { font.FontFamily.Name, font.Size, font.Style });

                // A typed size that is no number leaves the size steps idle.
                Ui.Get<Telerik.WinControls.UI.RadDropDownListElement>(design, "radDropDownListFontSize").Text = "big";
                // Only the absence of an exception is checked for the two size steps.
                Ui.Call(design, "radButtonElement6_Click", null, EventArgs.Empty);
                Ui.Call(design, "radButtonElement7_Click", null, EventArgs.Empty);
                design.Hide();
            }
        }

        [Fact]
        public void JobWithoutDesignReopensAsItsPictureAndFields()
        {
            // BlankCard also deletes the temp folder's *omg*.tmp files, so no saved design is
            // found for the job.
            Ui.BlankCard("R");
            JetPrinterImageMaker.fileParametersStruct job = Cards.Job("plain", 400, true);
            job.ProdDateX = 20;
            using (frmDesign design = new frmDesign(0, job))
            {
                System.Collections.Generic.List<Objects> objects = Ui.Get<System.Collections.Generic.List<Objects>>(design, "objectList");
                Assert.Equal(new[] { ObjectsEnm.Image, ObjectsEnm.ProdDate }, objects.Select(o => o.Object).ToArray());
                // The picture object takes the job's 400 as its width, at height 128, from the
                // origin.
                Assert.Equal(new Rectangle(0, 0, 400, 128), objects[0].Region);
                // The date field takes x 20 from ProdDateX; the other four values are the expected
                // y, font index, size index and format.
                Assert.Equal(new[] { 20, 40, 1, 2, 7 }, new[] { objects[1].StartPoint.X, objects[1].StartPoint.Y, objects[1].FontIndex, objects[1].FontSizeIndex, objects[1].Format });
                // The date button is disabled once the job already carries a date field.
                Assert.False(Ui.Get<Telerik.WinControls.UI.RadButtonElement>(design, "radButtonProdDate").Enabled);
            }
        }
    }
}
