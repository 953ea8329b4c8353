/*
 * Checks the print dialog of the comic reader, both through a real print job and through its page
 * choice logic. The first test opens the main form on a made five-page comic and answers the modal
 * print dialog from a timer callback, choosing pages 2 to 4 and the PDF printer. It then waits for
 * the new PDF, renders it to PNGs with pdftoppm, and checks each page's colour, centring, margin
 * fit and aspect ratio. The second test builds the dialog directly on a book and checks which
 * pages each choice selects. Private controls and fields are reached by reflection through the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorraLix.Klack.UI;
using Xunit;

namespace TorraLix.Klack.Tests
{
    /// <summary>
    /// Printing goes to the PDF printer of CUPS and cups-pdf, which writes each job into ~/PDF.
    /// </summary>
    public class PrintTests : TestComics
    {
        private static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        private static string WaitForNewPdf(string[] before)
        {
            // Polls up to 120 times, 500 ms apart, so a job gets about one minute. A file is
            // returned only once pdfinfo can read a page count from it, so a PDF still being
            // written is waited on.
            for (int i = 0; i < 120; i++)
            {
                var added = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf").Except(before).FirstOrDefault() : null;
                if (added != null && Run("pdfinfo", $"\"{added}\"").Contains("Pages:"))
                {
                    return added;
                }

                Thread.Sleep(500);
            }

            throw new TimeoutException("no PDF was printed");
        }

        private static string Run(string program, string arguments)
        {
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var process = Process.Start(start))
            {
                // Standard output is read to its end before waiting for exit, so a full output
                // pipe cannot leave the child blocked.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// The bounds of what is not white on a rendered page.
        /// </summary>
        private static Rectangle Inked(Bitmap page)
        {
            // Any channel under 240 counts as ink, so the near-white paper is skipped but the dark
            // page colours are kept. Every pixel is read with GetPixel.
            var points = from x in Enumerable.Range(0, page.Width)
                         from y in Enumerable.Range(0, page.Height)
                         let pixel = page.GetPixel(x, y)
                         where pixel.R < 240 || pixel.G < 240 || pixel.B < 240
                         select new Point(x, y);
            var list = points.ToList();
            // A page with no ink leaves the list empty, and Min then throws.
            int left = list.Min(p => p.X), top = list.Min(p => p.Y);
            // Max is the last inked pixel, so one is added to get a width and height that count
            // both ends.
            return new Rectangle(left, top, list.Max(p => p.X) - left + 1, list.Max(p => p.Y) - top + 1);
        }

        [Fact]
        public void PrintsTheChosenRangeScaledToTheMarginsAndCentred()
        {
            var before = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0];
            var form = new MainForm(new[] { MakeFivePageComic() });
            form.Show();
            WhenOpen(dialog => dialog is PrintForm, dialog =>
            {
                Get<RadioButton>(dialog, "rbRange").Checked = true;
                Get<NumericUpDown>(dialog, "numRangeEnd").Value = 4;
                Get<NumericUpDown>(dialog, "numRangeStart").Value = 2;
                Get<ListBox>(dialog, "lbPrinters").SelectedItem = "PDF";
                Get<Button>(dialog, "btnPrint").PerformClick();
            });

            // The handler is registered before the click, because the dialog is shown modally and
            // the click does not return until it closes.
            Get<ToolStripItem>(form, "toolStripButtonPrint").PerformClick();

            var pdf = WaitForNewPdf(before);
            var prefix = Path.Combine(Folder, "printed");
            // At 20 dpi a one-inch margin is 20 pixels, the figure checked below.
            Run("pdftoppm", $"-r 20 -png \"{pdf}\" \"{prefix}\"");
            File.Delete(pdf);
            var pages = Directory.GetFiles(Folder, "printed-*.png").OrderBy(name => name).ToList();
            // Sizes of entries 002, 003 and 004 of the five-page comic, the range chosen above.
            var expected = new[] { new Size(120, 80), new Size(90, 300), new Size(110, 160) };
            Assert.Equal(expected.Length, pages.Count);

            for (int i = 0; i < pages.Count; i++)
            {
                using (var page = new Bitmap(pages[i]))
                {
                    var inked = Inked(page);
                    // For 90 by 300 the made colour is (90, 44, 0), since ColourOf takes each size
                    // modulo 256. The tolerance of 12 allows for rendering shifts.
                    var colour = page.GetPixel(inked.X + inked.Width / 2, inked.Y + inked.Height / 2);
                    var wanted = ColourOf(expected[i].Width, expected[i].Height);
                    Assert.InRange(colour.R, wanted.R - 12, wanted.R + 12);
                    Assert.InRange(colour.G, wanted.G - 12, wanted.G + 12);

                    // Centred, and as wide or as tall as the area inside the 1 inch margins.
                    Assert.InRange(inked.Left - (page.Width - inked.Right), -2, 2);
                    Assert.InRange(inked.Top - (page.Height - inked.Bottom), -2, 2);
                    // The page fits either by width or by height, so at least one side meets the
                    // margin.
                    Assert.True(Math.Abs(inked.Left - 20) <= 1 || Math.Abs(inked.Top - 20) <= 1, $"page {i + 2} at {inked}");
                    // Allows 10 percent either way: for 120 by 80 the ratio of 1.5 may fall
                    // anywhere from 1.35 to 1.65.
                    Assert.InRange((double)inked.Width / inked.Height, (double)expected[i].Width / expected[i].Height * 0.9, (double)expected[i].Width / expected[i].Height * 1.1);
                }
            }
        }

        [Fact]
        public void EachChoiceSelectsItsPagesAndTheRangeEndFollowsItsStart()
        {
            using (var book = new Book(MakeFivePageComic()))
            {
                // Index 2 counts from zero, so the current page is entry 003, which the default
                // choice selects.
                book.CurrentPageIndex = 2;
                var form = new PrintForm(book);
                string[] Selected() => Get<List<Page>>(form, "_pagesToPrint").Select(page => page.Key.Substring(0, 3)).ToArray();
                var heading = Get<GroupBox>(form, "gbPreview");

                Assert.Equal(new[] { "003" }, Selected());
                Assert.False(Get<Button>(form, "btnPrint").Enabled);

                Get<RadioButton>(form, "rbSingle").Checked = true;
                Get<NumericUpDown>(form, "numSinglePage").Value = 5;
                Assert.Equal(new[] { "005" }, Selected());
                Assert.Equal("Preview (1 page)", heading.Text);

                Get<RadioButton>(form, "rbRange").Checked = true;
                Assert.Equal(new[] { "003", "004", "005" }, Selected());
                Get<NumericUpDown>(form, "numRangeEnd").Value = 4;
                // A start above the end pushes the end up to it, as the next assertion shows.
                Get<NumericUpDown>(form, "numRangeStart").Value = 5;
                Assert.Equal(5, Get<NumericUpDown>(form, "numRangeEnd").Value);
                Assert.Equal(new[] { "005" }, Selected());
                Get<NumericUpDown>(form, "numRangeStart").Value = 2;
                Assert.Equal(new[] { "002", "003", "004", "005" }, Selected());
                Assert.Equal("Preview (4 pages)", heading.Text);

                Get<RadioButton>(form, "rbAll").Checked = true;
                Assert.Equal(new[] { "001", "002", "003", "004", "005" }, Selected());
                // The dialog is disposed inside the using block, before the book it was given.
                form.Dispose();
            }
        }
    }
}
