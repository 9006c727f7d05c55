using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JetPrinterImageMaker;
using Telerik.WinControls.UI;
using Xunit;
using ZXing;

namespace ImageMaker.Tests
{
    /// <summary>One test for each job, through the forms as the program joins them.</summary>
    public class JobTests : IClassFixture<GlyphFolder>
    {
        /// <summary>
        /// Drives the program's forms end to end: reading and writing the card, creating, changing,
        /// deleting, exporting and importing jobs, design files, picture and barcode conversion,
        /// date fields, print cost and image width. Card contents go in through MMCAccess and the
        /// Cards helpers, and forms are built directly. Private handlers are called by name through
        /// Ui, and each dialog a call opens is given its answer before that call with Ui.Answer,
        /// Ui.AnswerMessage or Ui.AnswerFile. Each test that uses a card takes its own drive
        /// letter. Design blobs live in the temp folder as omg files indexed by job position, so
        /// their index must follow the job's row. Results are checked on the card, the grid, those
        /// temp files and the form fields.
        /// </summary>
        static Color Pixel(object image) => ((Bitmap)image).GetPixel(16, 16);

        /// <summary>
        /// Returns the dialog's result for the given state and card; the using block disposes the
        /// dialog once ShowDialog returns.
        /// </summary>
        static DialogResult Run(ProgressDialogStateEnm state, MMCAccess mmc)
        {
            using (frmProgressBar dlg = new frmProgressBar(state, "", mmc))
                return dlg.ShowDialog();
        }

        /// <summary>
        /// The jobs are written through mmc before frmFiles is built, so the form and its grid
        /// start out with them.
        /// </summary>
        static frmFiles FilesWith(MMCAccess mmc, params fileParametersStruct[] jobs)
        {
            foreach (fileParametersStruct job in jobs)
                mmc.WriteFile(job);
            return new frmFiles(mmc);
        }

        /// <summary>
        /// Rebuilds a bitmap from the job's stored bytes and width by reflection, so tests can
        /// check single pixels of what goes to the card.
        /// </summary>
        static Bitmap CardImage(fileParametersStruct job) =>
            (Bitmap)Ui.Call(Ui.Type("Omega.myImage"), "ArrayToImage", job.Image, job.ImageWidth, 128);

        [Fact]
        public void CardReadAtStartListsTheJobs()
        {
            MMCAccess writer = Ui.BlankCard("K");
            writer.WriteFile(Cards.Job("first", 200, true));
            writer.WriteFile(Cards.Job("second", 300, false));
            writer.WriteDataOnMMc();

            // A fresh access on the same letter holds nothing until the Read dialog loads the card
            // the writer flushed.
            MMCAccess mmc = new MMCAccess { DriveLetter = "K" };
            Assert.Equal(DialogResult.OK, Run(ProgressDialogStateEnm.Read, mmc));
            using (frmFiles files = new frmFiles(mmc))
            {
                RadGridView grid = Ui.Get<RadGridView>(files, "radGridView1");
                ImageList marks = Ui.Get<ImageList>(files, "imageList1");
                Assert.Equal(2, grid.RowCount);
                // Names come back padded to ten characters: "first" is five letters plus five
                // spaces.
                Assert.Equal("first     ", grid.Rows[0].Cells[1].Value);
                Assert.Equal("300", grid.Rows[1].Cells[2].Value);
                // Mark image 1 stands for a job that prints its production date and image 2 for
                // one that does not.
                Assert.Equal(Pixel(marks.Images[1]), Pixel(grid.Rows[0].Cells[3].Value));
                Assert.Equal(Pixel(marks.Images[2]), Pixel(grid.Rows[1].Cells[3].Value));
            }
        }

        [Fact]
        public void SaveOnCardVerifiesAndReadsBack()
        {
            MMCAccess mmc = Ui.BlankCard("L");
            fileParametersStruct job = Cards.Job("saved", 100, true);
            mmc.WriteFile(job);
            Cards.WriteDesign(0, Cards.Line(1, 2, 3, 4));
            // The blob's bytes are kept so they can be compared with the design the card hands
            // back later.
            byte[] blob = File.ReadAllBytes(Cards.TempDesign(0));
            Assert.Equal(DialogResult.OK, Run(ProgressDialogStateEnm.Write, mmc));
            Assert.Equal(DialogResult.OK, Run(ProgressDialogStateEnm.Verify, mmc));

            // With the temp design gone, only the card can bring it back, so the last assertion
            // shows Write stored the blob and Read restored it.
            File.Delete(Cards.TempDesign(0));
            MMCAccess back = new MMCAccess { DriveLetter = "L" };
            Assert.Equal(DialogResult.OK, Run(ProgressDialogStateEnm.Read, back));
            fileParametersStruct read = back.ReadFile(0);
            Assert.Equal("saved     ", read.fileName);
            Assert.Equal(new[] { 300, 40, 1, 2, 7, 100 }, new[] { read.ProdDateX, read.ProdDateY, read.ProdDateFont, read.ProdDateFontSize, read.ProdDateFormat, read.ImageWidth });
            // HasTumbule comes back true although Cards.Job left it at its default of false.
            Assert.True(read.ProdDateIsPrinted && !read.SerialIsPrinted && read.HasTumbule);
            // Only the first job.Image.Length bytes are compared, since the card's copy may be
            // longer.
            Assert.Equal(job.Image, read.Image.Take(job.Image.Length));
            Assert.Equal(blob, File.ReadAllBytes(Cards.TempDesign(0)));

            // A byte changed on the card after writing fails the verify.
            Assert.Equal(DialogResult.OK, Run(ProgressDialogStateEnm.Write, back));
            byte[] card = File.ReadAllBytes(Ui.CardPath("L"));
            // Flips one bit at offset 3 * 512 + 700 = 2236, byte 700 of the fourth 512-byte block,
            // after a fresh Write.
            card[3 * 512 + 700] ^= 0x10;
            File.WriteAllBytes(Ui.CardPath("L"), card);
            Assert.NotEqual(DialogResult.OK, Run(ProgressDialogStateEnm.Verify, back));
        }

        [Fact]
        public void NewJobGivesTheCardParametersOfItsDesign()
        {
            MMCAccess mmc = Ui.BlankCard("M");
            // A 20000-byte leftover at design 0 means the save must truncate: ReadDesign asserts
            // the stream ends exactly after the last object.
            Cards.Stale(Cards.TempDesign(0));
            using (frmFiles files = new frmFiles(mmc))
            {
                Objects date = new Objects();
                List<Form> dialogs = new List<Form>();
                // The design adds a line, the text "Hi" and a production date, opens the print
                // cost dialog and cancels it, then names the job on OK.
                Ui.Answer<frmDesign>(design =>
                {
                    Ui.Call(design, "addLineObject", new Point(10, 20), new Point(60, 20), 3, true);
                    Ui.Call(design, "addTextObject", "Hi", new Font(FontFamily.GenericSansSerif, 20), new Point(100, 10), true);
                    Ui.Call(design, "radButtonProdDate_Click", Ui.Get<object>(design, "radButtonProdDate"), EventArgs.Empty);
                    date = Ui.Get<List<Objects>>(design, "objectList").Single(o => o.Object == ObjectsEnm.ProdDate);
                    Ui.Answer<frmPrintCost>(cost => { dialogs.Add(cost); Ui.Click(cost, "btnCancel"); });
                    Ui.Call(design, "btnPrintCostDlg_Click", null, EventArgs.Empty);
                    Ui.Answer<frmFileName>(name => { dialogs.Add(name); Ui.Get<TextBox>(name, "txtFileName").Text = "new job"; Ui.Click(name, "btnOK"); });
                    Ui.Click(design, "btnOK");
                });
                Ui.Call(files, "btnNew_Click", null, EventArgs.Empty);
                // Under Mono a dialog left to the finalizer can take the program down with it.
                Assert.Equal(new[] { true, true }, dialogs.Select(d => d.IsDisposed));
                dialogs.Clear();
                // Running finalizers here, while the test still runs, turns a dialog that was not
                // disposed into a failure of this test.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                fileParametersStruct job = mmc.ReadFile(0);
                Assert.Equal("new job", job.fileName);
                Assert.Equal(1, Ui.Get<RadGridView>(files, "radGridView1").RowCount);
                Assert.True(job.ProdDateIsPrinted);
                // The date's position on the card is the date object's start point, while font,
                // size and format come back as 0.
                Assert.Equal(new[] { date.StartPoint.X, date.StartPoint.Y, 0, 0, 0 },
                    new[] { job.ProdDateX, job.ProdDateY, job.ProdDateFont, job.ProdDateFontSize, job.ProdDateFormat });
                Bitmap image = CardImage(job);
                // 1000 is the design's starting width, as the image size test also shows.
                Assert.Equal(1000, job.ImageWidth);
                // (35, 20) lies on the line from (10, 20) to (60, 20); (35, 60) is far below it.
                Assert.Equal(Color.Black.ToArgb(), image.GetPixel(35, 20).ToArgb());
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(35, 60).ToArgb());
                // "Hi" starts at (100, 10), so some pixel between x 100 and 139 on row 25 must be
                // black.
                Assert.Contains(Enumerable.Range(100, 40), x => image.GetPixel(x, 25).ToArgb() == Color.Black.ToArgb());
                // The printed fields are not part of the picture.
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(date.StartPoint.X + 5, date.StartPoint.Y + 5).ToArgb());
                Assert.Contains(Cards.ReadDesign(0), o => o.Object == ObjectsEnm.Text && o.Text == "Hi");
            }
        }

        [Fact]
        public void ChangeJobReopensItsDesign()
        {
            MMCAccess mmc = Ui.BlankCard("C");
            Cards.WriteDesign(0, Cards.Line(5, 6, 70, 8));
            using (frmFiles files = FilesWith(mmc, Cards.Job("edit", 400, false)))
            {
                List<Objects> opened = null;
                Ui.Answer<frmDesign>(design =>
                {
                    opened = new List<Objects>(Ui.Get<List<Objects>>(design, "objectList"));
                    Ui.Answer<frmFileName>(name => Ui.Click(name, "btnOK"));
                    Ui.Click(design, "btnOK");
                });
                Ui.Call(files, "btnChange_Click", null, EventArgs.Empty);
                // Single shows the opened design holds exactly the one line written as design 0.
                Assert.Equal(new Point(70, 8), Assert.Single(opened).EndPoint);
                // The name dialog is accepted unchanged, so the job keeps its name and width of
                // 400.
                Assert.Equal("edit", mmc.ReadFile(0).fileName);
                Assert.Equal(400, mmc.ReadFile(0).ImageWidth);
            }
        }

        [Fact]
        public void DeleteAndDeleteAllUpdateGridCardAndDesigns()
        {
            MMCAccess mmc = Ui.BlankCard("D");
            // Each design's line starts at (i, i), so a design's start X tells which job it came
            // from.
            for (int i = 0; i < 3; i++)
                Cards.WriteDesign(i, Cards.Line(i, i, 9, 9));
            using (frmFiles files = FilesWith(mmc, Cards.Job("one", 100, false), Cards.Job("two", 100, false), Cards.Job("three", 100, false)))
            {
                RadGridView grid = Ui.Get<RadGridView>(files, "radGridView1");
                grid.Rows[1].IsCurrent = true;
                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Call(files, "btnDelete_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "one", "three" }, mmc.ReadFileNames());
                Assert.Equal("three", grid.Rows[1].Cells[1].Value);
                // After job 1 is deleted, design file 1 holds what was design 2, with start X 2,
                // and file 2 is gone.
                Assert.Equal(2, Cards.ReadDesign(1)[0].StartPoint.X);
                Assert.False(File.Exists(Cards.TempDesign(2)));

                Ui.AnswerMessage(DialogResult.Yes);
                Ui.Call(files, "btnDeleteAll_Click", null, EventArgs.Empty);
                Assert.Equal(0, grid.RowCount);
                // An empty card makes ReadFileNames throw rather than return an empty array.
                Assert.Throws<Exception>(() => mmc.ReadFileNames());
                Assert.False(File.Exists(Cards.TempDesign(0)));
            }
        }

        [Fact]
        public void NewComesBackWhenTheListDropsBelowTheLimit()
        {
            MMCAccess mmc = Ui.BlankCard("P");
            using (frmFiles files = FilesWith(mmc, Enumerable.Range(0, 71).Select(i => Cards.Job("job" + i, 10, false)).ToArray()))
            {
                RadButtonElement btnNew = Ui.Get<RadButtonElement>(files, "btnNew");
                // First pass: 71 + 1 = 72 jobs turns New off and deleting one gives 71. Second
                // pass: back to 72, then delete all.
                foreach (string delete in new[] { "btnDelete_Click", "btnDeleteAll_Click" })
                {
                    Ui.Answer<frmDesign>(design =>
                    {
                        Ui.Answer<frmFileName>(name => { Ui.Get<TextBox>(name, "txtFileName").Text = "last"; Ui.Click(name, "btnOK"); });
                        Ui.Click(design, "btnOK");
                    });
                    Ui.Call(files, "btnNew_Click", null, EventArgs.Empty);
                    Assert.Equal(72, mmc.ReadFileNames().Length);
                    Assert.False(btnNew.Enabled);
                    Ui.AnswerMessage(DialogResult.Yes);
                    // The Yes answers the delete confirmation, and New must come back on right
                    // after either delete.
                    Ui.Call(files, delete, null, EventArgs.Empty);
                    Assert.True(btnNew.Enabled);
                }
            }
        }

        [Fact]
        public void ExportedJobsImportIntoAnotherCard()
        {
            string path = Path.Combine(Path.GetTempPath(), "exported.ojpx");
            // The stale 20000-byte file makes the export overwrite and truncate, or ReadAll would
            // find leftover bytes.
            Cards.Stale(path);
            MMCAccess mmc = Ui.BlankCard("E");
            Cards.WriteDesign(0, Cards.Line(1, 1, 50, 1));
            Cards.WriteDesign(1, Cards.Line(2, 2, 60, 2), Cards.Line(3, 3, 70, 3));
            using (frmFiles files = FilesWith(mmc, Cards.Job("left", 120, true), Cards.Job("right", 240, false)))
            {
                RadGridView grid = Ui.Get<RadGridView>(files, "radGridView1");
                grid.Rows[0].IsSelected = grid.Rows[1].IsSelected = true;
                Ui.AnswerFile(Ui.Get<FileDialog>(files, "saveFileDialog1"), path);
                Ui.AnswerMessage(DialogResult.Yes, DialogResult.OK); // overwrite, then done
                Ui.Call(files, "btnExport_Click", null, EventArgs.Empty);
            }
            // The count, two names, and for each job its object count, picture, objects and parameters.
            Assert.Equal(12, Cards.ReadAll(path).Count);

            // Into an empty list, whose first row is selected and shown as soon as it is added.
            MMCAccess other = Ui.BlankCard("F");
            // A stale design 0 makes the import replace the temp blob rather than append to it.
            Cards.Stale(Cards.TempDesign(0));
            using (frmFiles files = new frmFiles(other))
            {
                files.Show();
                Ui.AnswerFile(Ui.Get<FileDialog>(files, "openFileDialog1"), path);
                Ui.AnswerMessage(DialogResult.OK);
                Ui.Call(files, "btnImport_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "left", "right" }, other.ReadFileNames());
                Assert.Equal(new[] { 120, 240 }, new[] { other.ReadFile(0).ImageWidth, other.ReadFile(1).ImageWidth });
                // Each imported design sits at its job's index with its own lines: ends at 50 for
                // the first, 60 and 70 for the second.
                Assert.Equal(new[] { 50 }, Cards.ReadDesign(0).Select(o => o.EndPoint.X));
                Assert.Equal(new[] { 60, 70 }, Cards.ReadDesign(1).Select(o => o.EndPoint.X));
                Assert.Equal(2, Ui.Get<RadGridView>(files, "radGridView1").RowCount);

                // A file holding another type is refused before that type is made.
                Cards.WriteStranger(path);
                Ui.AnswerFile(Ui.Get<FileDialog>(files, "openFileDialog1"), path);
                Ui.AnswerMessage(DialogResult.OK);
                Ui.Call(files, "btnImport_Click", null, EventArgs.Empty);
                // Stranger counts each object the formatter builds, so 0 means the import refused
                // the file without building one.
                Assert.Equal(0, Stranger.Made);
                files.Hide();
            }
        }

        [Fact]
        public void DesignFileSavesAndLoadsThePickedJob()
        {
            string path = Path.Combine(Path.GetTempPath(), "design.ojpx");
            Cards.Stale(path);
            using (frmDesign design = new frmDesign(0))
            {
                Ui.Call(design, "addLineObject", new Point(10, 20), new Point(60, 20), 3, true);
                Ui.AnswerFile(Ui.Get<FileDialog>(design, "saveFileDialog1"), path);
                Ui.AnswerMessage(DialogResult.Yes); // overwrite
                Ui.Answer<frmFileName>(name => { Ui.Get<TextBox>(name, "txtFileName").Text = "saved"; Ui.Click(name, "btnOK"); });
                Ui.Call(design, "radButtonSave_Click", null, EventArgs.Empty);
            }

            // A second job is appended in the layout of a file with several jobs.
            var f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // The saved layout is the job count, then the names, then each job's object count,
            // picture, objects and parameters, so item 1 is the name.
            List<object> saved = Cards.ReadAll(path);
            Assert.Equal("saved", saved[1]);
            using (Stream s = File.Create(path))
            {
                // Count 2 and both names come first, then the first job's blocks as they were
                // saved.
                foreach (object o in new object[] { 2, "saved", "second" }.Concat(saved.Skip(2)))
                    f.Serialize(s, o);
                // The second job reuses the first job's parameters with a width of 700, so the
                // load can be told apart by width.
                fileParametersStruct second = (fileParametersStruct)saved.Last();
                second.ImageWidth = 700;
                Objects thick = Cards.Line(7, 7, 90, 9);
                thick.LineWidth = 20;
                foreach (object o in new object[] { 1, new Bitmap(5, 5), thick, second })
                    f.Serialize(s, o);
            }

            using (frmDesign design = new frmDesign(0))
            {
                // The production date is placed before loading, so the Enabled check below shows
                // the load made the button usable again.
                Ui.Call(design, "radButtonProdDate_Click", Ui.Get<object>(design, "radButtonProdDate"), EventArgs.Empty);
                Ui.AnswerFile(Ui.Get<FileDialog>(design, "openFileDialog1"), path);
                frmReadFileNames picker = null;
                // Picking row 1 must load the second job: its single thick line ends at X 90.
                Ui.Answer<frmReadFileNames>(pick => { picker = pick; Ui.Get<ListBox>(pick, "lstFileNames").SelectedIndex = 1; Ui.Click(pick, "btnOK"); });
                Ui.Call(design, "radButtonLoad_Click", null, EventArgs.Empty);
                Assert.True(picker.IsDisposed);
                Assert.Equal(90, Assert.Single(Ui.Get<List<Objects>>(design, "objectList")).EndPoint.X);
                Assert.Equal(700m, Ui.Get<RadSpinElement>(design, "spinImageWidth").Value);
                // The loaded design shows its own cost, and its production date may be placed.
                Assert.True(Ui.Get<RadButtonElement>(design, "radButtonProdDate").Enabled);
                string cost = Ui.Get<RadLabel>(design, "lblPrintCost").Text;
                Ui.Call(design, "calculatePrintCost");
                // Recomputing the cost must give the label the load already set.
                Assert.Equal(Ui.Get<RadLabel>(design, "lblPrintCost").Text, cost);

                Cards.WriteStranger(path);
                Ui.AnswerFile(Ui.Get<FileDialog>(design, "openFileDialog1"), path);
                Ui.AnswerMessage(DialogResult.OK);
                Ui.Call(design, "radButtonLoad_Click", null, EventArgs.Empty);
                Assert.Equal(0, Stranger.Made);
            }
        }

        [Fact]
        public void PictureBecomesBlackAndWhite()
        {
            string path = Path.Combine(Path.GetTempPath(), "grey.png");
            using (Bitmap grey = new Bitmap(64, 32))
            {
                for (int x = 0; x < 64; x++)
                    for (int y = 0; y < 32; y++)
                        grey.SetPixel(x, y, Color.FromArgb(x * 4, x * 4, x * 4));
                grey.Save(path);
            }
            using (frmImage form = new frmImage())
            {
                Ui.AnswerFile(Ui.Get<FileDialog>(form, "openFileDialog1"), path);
                Ui.Call(form, "btnSelectImage_Click", null, EventArgs.Empty);
                // The default mode gives the threshold picture; toggling the radio button gives a
                // new ReturnImage in halftone.
                Bitmap threshold = (Bitmap)form.ReturnImage;
                Ui.Get<RadRadioButton>(form, "radRadioButton1").ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                Bitmap halftone = (Bitmap)form.ReturnImage;
                foreach (Bitmap b in new[] { threshold, halftone })
                    for (int x = 0; x < 64; x++)
                        Assert.All(Enumerable.Range(0, 32), y => Assert.Contains(b.GetPixel(x, y).R, new byte[] { 0, 255 }));
                // Traced: 80 maps to black and 160 to white, so the cut lies between them.
                Assert.Equal(0, threshold.GetPixel(20, 5).R);
                Assert.Equal(255, threshold.GetPixel(40, 5).R);
                // Column 20 is all black in the threshold picture, and the halftone must put at
                // least one white pixel there.
                Assert.NotEqual(threshold.GetPixel(20, 5).R, Enumerable.Range(0, 32).Max(y => halftone.GetPixel(20, y).R));
            }
        }

        [Theory]
        [InlineData(false, "12345678", 100)]
        [InlineData(true, "IMG-2D-42", 84)] // 21 modules of 4 pixels
        public void BarcodeDecodesBackToTheData(bool twoDimensional, string data, int codeHeight)
        {
            using (frmBarcode form = twoDimensional ? new frm2DBarcode() : new frmBarcode())
            {
                // The handler is typed frmBarcode, so the same answer serves frm2DBarcode, which
                // is assigned as a frmBarcode.
                Ui.Answer<frmBarcode>(f => { Ui.Get<TextBox>(f, "txtData").Text = data; Ui.Click(f, "btnOK"); });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                // The rows holding any black pixel give the code's height, from its first row to
                // its last.
                int[] rows = Enumerable.Range(0, form.bmp.Height).Where(y => Enumerable.Range(0, form.bmp.Width).Any(x => form.bmp.GetPixel(x, y).R == 0)).ToArray();
                Assert.Equal(codeHeight, rows.Last() - rows.First() + 1);
                Assert.Equal(data, new BarcodeReader().Decode(form.bmp).Text);
            }
        }

        [Fact]
        public void DateFieldsPrintPersianAndGregorianForms()
        {
            using (frmDesign design = new frmDesign(0))
            {
                // The offset from now makes makeDateString format 21 March 2021 at noon whatever
                // the clock says; format 2 gives the Persian year 1400 and format 7 the Gregorian
                // date.
                Func<int, string> format = i => (string)Ui.Call(design, "makeDateString", i, new DateTime(2021, 3, 21, 12, 0, 0) - DateTime.Now);
                Assert.Equal("1400s01s01", format(2));
                Assert.Equal("2021s03s21", format(7));
                Assert.Equal("2021s21s03 12", format(11));
                Assert.Equal("0s01s01 12d00", format(17));
            }
        }

        [Fact]
        public void PrintCostFollowsTheSettings()
        {
            // These are the program's shared settings, so any value left changed would reach other
            // tests; the finally block resets them.
            var settings = Ui.Get<System.Configuration.ApplicationSettingsBase>(Ui.Type("ImageMaker.Properties.Settings"), "Default");
            double packCost = (double)settings["ColorPackCost"];
            settings["NozzleShotCnt"] = 1000;
            settings["NozzleShotNo"] = 100;
            using (frmDesign design = new frmDesign(0))
            {
                Ui.Call(design, "addLineObject", new Point(10, 20), new Point(600, 90), 8, true);
                Func<double, double> cost = c =>
                {
                    settings["ColorPackCost"] = c;
                    Ui.Call(design, "calculatePrintCost");
                    // The label starts with the number, read in the current culture so the decimal
                    // separator matches.
                    return double.Parse(Ui.Get<RadLabel>(design, "lblPrintCost").Text.Split(' ')[0], CultureInfo.CurrentCulture);
                };
                try
                {
                    double single = cost(1e6);
                    Assert.True(single > 0);
                    // The cost must scale with the pack cost: doubling 1e6 to 2e6 doubles it, to
                    // one decimal place.
                    Assert.Equal(2 * single, cost(2e6), 1);
                }
                finally
                {
                    settings["ColorPackCost"] = packCost;
                    // Both nozzle counts are set to 0 by one chained assignment.
                    settings["NozzleShotCnt"] = settings["NozzleShotNo"] = 0;
                }
            }
        }

        [Fact]
        public void ImageLengthChangeFromTheLeftMovesTheObjects()
        {
            using (frmDesign design = new frmDesign(0))
            {
                Ui.Call(design, "addLineObject", new Point(10, 20), new Point(60, 20), 1, true);
                Action<int, bool> change = (pixels, left) =>
                {
                    Ui.Answer<frmImageSize>(size =>
                    {
                        Ui.Get<NumericUpDown>(size, "spinWidthChange").Value = pixels;
                        Ui.Get<RadioButton>(size, left ? "radioLeft" : "radioRight").Checked = true;
                        Ui.Click(size, "btnOK");
                    });
                    Ui.Call(design, "radButtonElement3_Click", null, EventArgs.Empty);
                };
                // A left change of +50 widens 1000 to 1050 and moves the line's start from 10 to
                // 60.
                change(50, true);
                Assert.Equal(1050m, Ui.Get<RadSpinElement>(design, "spinImageWidth").Value);
                Assert.Equal(60, Ui.Get<List<Objects>>(design, "objectList")[0].StartPoint.X);
                // A right change of -30 gives 1020 and leaves the start at 60.
                change(-30, false);
                Assert.Equal(1020m, Ui.Get<RadSpinElement>(design, "spinImageWidth").Value);
                Assert.Equal(60, Ui.Get<List<Objects>>(design, "objectList")[0].StartPoint.X);

                // A shrink that would cut a printed field is refused, and then nothing moves.
                Ui.Call(design, "radButtonProdDate_Click", Ui.Get<object>(design, "radButtonProdDate"), EventArgs.Empty);
                Ui.Get<RadSpinElement>(design, "spinProdDateX").Value = 500;
                Ui.AnswerMessage(DialogResult.OK);
                // A left shrink of 500 would move every object by -500, taking the date at 500 to
                // 0 and the line to -440; it is refused after the message.
                change(-500, true);
                Assert.Equal(1020m, Ui.Get<RadSpinElement>(design, "spinImageWidth").Value);
                Assert.Equal(new[] { 60, 500 }, Ui.Get<List<Objects>>(design, "objectList").Select(o => o.StartPoint.X));
            }
        }
    }
}
