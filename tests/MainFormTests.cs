/*
 * Drives MainForm end to end through its tool strip, keys, mouse wheel and dialogs, on generated
 * comic files. Private controls and handlers are reached by their member names, so renaming one
 * breaks these tests. A modal dialog is answered by a WhenOpen handler set before the action that
 * opens it, because that action does not return until the dialog closes. Tests of persistence call
 * Settings.Default.Reload so they read what was saved, not what is held in memory.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorraLix.Klack.Properties;
using TorraLix.Klack.UI;
using Xunit;

namespace TorraLix.Klack.Tests
{
    public class MainFormTests : TestComics
    {
        /// <summary>
        /// The form is shown, not only built, so the tests act on a visible, laid-out window.
        /// </summary>
        private static MainForm Start(params string[] args)
        {
            var form = new MainForm(args);
            form.Show();
            return form;
        }

        private static ToolStripItem Item(MainForm form, string name)
        {
            return Get<ToolStripItem>(form, name);
        }

        private static ComicControl Viewer(MainForm form)
        {
            return Get<ComicControl>(form, "comicControl");
        }

        /// <summary>
        /// The picture box's size is the displayed size after fit and zoom. ShownImage below is the
        /// rotated copy, whose size is never zoomed.
        /// </summary>
        private static Size Shown(MainForm form)
        {
            return Get<PictureBox>(Viewer(form), "_pictureBox").Size;
        }

        private static Image ShownImage(MainForm form)
        {
            return Get<PictureBox>(Viewer(form), "_pictureBox").Image;
        }

        /// <summary>
        /// With no recent files the drop-down holds one placeholder item.
        /// </summary>
        private static string[] RecentItems(MainForm form)
        {
            return Get<ToolStripSplitButton>(form, "toolStripSplitButtonOpen").DropDownItems.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
        }

        /// <summary>
        /// Answers the file dialog titled title with path, as a user typing it and pressing the
        /// dialog's accept button would.
        /// </summary>
        private static void AnswerFileDialog(string title, string path)
        {
            // The dialog is matched by the start of its title, so a title such as Open also
            // matches longer ones.
            WhenOpen(form => form.Text.StartsWith(title), dialog =>
            {
                var controls = dialog.Controls.Cast<Control>().ToList();
                // The typed path goes into the last control whose type is exactly ComboBox;
                // derived combo types are skipped.
                controls.OfType<ComboBox>().Last(box => box.GetType() == typeof(ComboBox)).Text = path;
                controls.OfType<Button>().First(button => button.Text == "Open" || button.Text == "Save").PerformClick();
            });
        }

        private static void WheelOn(ComicControl viewer, int delta)
        {
            // OnMouseWheel is protected, so it is invoked by name. A delta of -120 is one notch
            // down, which ComicControl takes as toward the next page.
            Call(viewer, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, delta));
        }

        [Fact]
        public void StartsEmptyWithNoArgument()
        {
            var form = Start();

            Assert.Equal("Klack", form.Text);
            Assert.Null(form.CurrentBook);
            Assert.False(Item(form, "toolStripButtonForwards").Enabled);
            Assert.False(Item(form, "toolStripButtonZoomIn").Enabled);
            Assert.Equal(new[] { "Recent files will appear here" }, RecentItems(form));
        }

        [Fact]
        public void OpensTheComicGivenAsArgumentAtPageOne()
        {
            var path = MakeFivePageComic();
            var form = Start(path);

            Assert.Equal($"{path} - Klack", form.Text);
            Assert.Equal("/ 5", Item(form, "toolStripPageCount").Text);
            Assert.Equal("1", Item(form, "toolStripPageInput").Text);
            Assert.Same(form.CurrentBook.Pages[0], Viewer(form).CurrentPage);
            // 100x150 is the first page's own size. The shown image is a copy, so fitting does not
            // change it.
            Assert.Equal(new Size(100, 150), ShownImage(form).Size);
        }

        [Fact]
        public void NonArchiveShowsTheErrorAndLeavesNoBookOpen()
        {
            var path = System.IO.Path.Combine(Folder, "text.cbz");
            System.IO.File.WriteAllText(path, "not an archive");
            string[] message = null;
            // The handler reads the error box's strings and closes it, which lets Start return. A
            // text file named .cbz is no archive, so no book is built.
            WhenOpen(form => form.Text == "Error", box => { message = StringsOf(box); box.Close(); });

            var main = Start(path);

            Assert.Contains(message, text => text.StartsWith($"Error while loading {path}"));
            Assert.Null(main.CurrentBook);
            Assert.False(Item(main, "toolStripButtonExtractPage").Enabled);
            Assert.Equal("Klack", main.Text);
        }

        [Fact]
        public void TurnsPagesWithButtonsKeysAndThePageBox()
        {
            var form = Start(MakeFivePageComic());
            var backwards = Item(form, "toolStripButtonBackwards");
            var forwards = Item(form, "toolStripButtonForwards");
            Assert.False(backwards.Enabled);
            Assert.False(Item(form, "toolStripButtonGoToStart").Enabled);

            forwards.PerformClick();
            Assert.Equal(1, form.CurrentBook.CurrentPageIndex);
            Assert.Equal(new Size(120, 80), ShownImage(form).Size);
            // ProcessCmdKey is called directly with an empty Message. Right, then Left, then the
            // back button trace the index 1, 2, 1, 0.
            Call(form, "ProcessCmdKey", new Message(), Keys.Right);
            Assert.Equal(2, form.CurrentBook.CurrentPageIndex);
            Call(form, "ProcessCmdKey", new Message(), Keys.Left);
            backwards.PerformClick();
            Assert.Equal(0, form.CurrentBook.CurrentPageIndex);

            var input = Item(form, "toolStripPageInput");
            input.Text = "5";
            // The page box is one-based, so 5 goes to index 4, the last page.
            Call(form, "toolStripPageInput_KeyDown", input, new KeyEventArgs(Keys.Return));
            Assert.Equal(4, form.CurrentBook.CurrentPageIndex);
            Assert.False(forwards.Enabled);
            Assert.True(backwards.Enabled);

            Item(form, "toolStripButtonGoToStart").PerformClick();
            Assert.Equal(0, form.CurrentBook.CurrentPageIndex);
            Assert.Equal("1", input.Text);

            // A number past either end goes to that end.
            input.Text = "9";
            Call(form, "toolStripPageInput_KeyDown", input, new KeyEventArgs(Keys.Return));
            Assert.Equal(4, form.CurrentBook.CurrentPageIndex);
            input.Text = "0";
            Call(form, "toolStripPageInput_KeyDown", input, new KeyEventArgs(Keys.Return));
            Assert.Equal(0, form.CurrentBook.CurrentPageIndex);

            string[] message = null;
            WhenOpen(box => box.Text == "Error", box => { message = StringsOf(box); box.Close(); });
            input.Text = "abc";
            // A non-number shows an error naming the text and leaves the page where it was.
            Call(form, "toolStripPageInput_KeyDown", input, new KeyEventArgs(Keys.Return));
            Assert.Contains("abc is not a number", message);
            Assert.Equal(0, form.CurrentBook.CurrentPageIndex);
        }

        [Fact]
        public void MouseWheelTurnsPagesOnlyAtTheEndsOfTheScroll()
        {
            var form = Start(MakeFivePageComic());
            var viewer = Viewer(form);

            // A fitted page needs no scrolling, so the scroll range is zero and the wheel turns a
            // page at once in either direction.
            WheelOn(viewer, -120);
            Assert.Equal(1, form.CurrentBook.CurrentPageIndex);
            WheelOn(viewer, 120);
            Assert.Equal(0, form.CurrentBook.CurrentPageIndex);

            Item(form, "toolStripButtonZoomIn").PerformClick();
            Item(form, "toolStripButtonZoomIn").PerformClick();
            // Two zoom-ins make the page taller than the view, so at the top of the scroll a
            // downward notch scrolls instead of turning.
            WheelOn(viewer, -120);
            Assert.Equal(0, form.CurrentBook.CurrentPageIndex);

            // A position past the end is held to the bottom of the scroll range, where the next
            // downward notch turns the page.
            viewer.AutoScrollPosition = new Point(0, viewer.DisplayRectangle.Height);
            WheelOn(viewer, -120);
            Assert.Equal(1, form.CurrentBook.CurrentPageIndex);
            Assert.Equal(0, viewer.AutoScrollPosition.Y);

            WheelOn(viewer, 120);
            Assert.Equal(0, form.CurrentBook.CurrentPageIndex);
            // A backward turn starts at the bottom of the previous page, which is taller than the
            // view while zoomed.
            Assert.NotEqual(0, viewer.AutoScrollPosition.Y);
        }

        [Fact]
        public void ZoomsAndFitsAndKeepsTheFitChoiceAfterARestart()
        {
            var path = MakeFivePageComic();
            var form = Start(path);
            var fitted = Shown(form);
            // Height is the limiting side when the view is wider, relative to its height, than the
            // 100x150 page.
            Assert.Equal(Viewer(form).ClientSize.Height, fitted.Height);

            Item(form, "toolStripButtonZoomIn").PerformClick();
            Assert.Equal(fitted.Height * 2, Shown(form).Height);
            Item(form, "toolStripButtonZoomOut").PerformClick();
            Assert.Equal(fitted, Shown(form));

            Item(form, "toolStripButtonFitToView").PerformClick();
            // With fitting off and the zoom back at 1, the page shows at its own size.
            Assert.Equal(new Size(100, 150), Shown(form));
            form.Close();

            Settings.Default.Reload();
            var again = Start(path);
            Assert.False(Viewer(again).FitToView);
            Assert.False(((ToolStripButton)Item(again, "toolStripButtonFitToView")).Checked);
            // Colours are compared by ARGB because Color equality also compares names. A Black
            // default is the case Settings.Save guards against, where it would read back as an
            // empty colour.
            Assert.Equal(Color.Black.ToArgb(), Viewer(again).BackColor.ToArgb());
        }

        [Fact]
        public void RotatesTheShownPageByQuarterTurns()
        {
            var form = Start(MakeFivePageComic());
            var clockwise = Item(form, "toolStripButtonRotateClockwise");
            var antiClockwise = Item(form, "toolStripButtonRotateAntiClockwise");

            clockwise.PerformClick();
            // Only ComicControl's copy is rotated, so the page's own image keeps 100x150.
            Assert.Equal(new Size(150, 100), ShownImage(form).Size);
            Assert.Equal(new Size(100, 150), form.CurrentBook.CurrentPage.LoadImage().Size);

            clockwise.PerformClick();
            Assert.Equal(RotateFlipType.Rotate180FlipNone, form.CurrentBook.CurrentPage.RotateFlip);
            Assert.Equal(new Size(100, 150), ShownImage(form).Size);

            // Turning back past the start goes round to three quarters.
            antiClockwise.PerformClick();
            antiClockwise.PerformClick();
            antiClockwise.PerformClick();
            // Three anticlockwise quarter turns from 180 go to 90, then none, then 270.
            Assert.Equal(RotateFlipType.Rotate270FlipNone, form.CurrentBook.CurrentPage.RotateFlip);
            Assert.Equal(new Size(150, 100), ShownImage(form).Size);
        }

        [Fact]
        public void ExtractsTheCurrentPageToTheChosenFile()
        {
            var form = Start(MakeFivePageComic());
            Item(form, "toolStripButtonForwards").PerformClick();
            var target = System.IO.Path.Combine(Folder, "extracted.png");
            // After one forward turn, the dialog title names page 2.
            AnswerFileDialog("Extract page 2", target);

            Item(form, "toolStripButtonExtractPage").PerformClick();

            using (var saved = Image.FromFile(target))
            {
                // 120x80 is the second page's size, so the current page was written.
                Assert.Equal(new Size(120, 80), saved.Size);
            }
            Assert.Equal(Folder, Settings.Default.LastExtractDirectory);
        }

        [Fact]
        public void RecentFilesListNewestFirstReopenAndSurviveARestart()
        {
            Settings.Default.RecentFiles = new System.Collections.Specialized.StringCollection();
            // Ten old paths fill the list first, so the length check below shows older entries
            // falling off as two new ones arrive.
            Settings.Default.RecentFiles.AddRange(Enumerable.Range(1, 10).Select(i => $"/old/{i}.cbz").ToArray());
            var first = MakeFivePageComic("first.cbz");
            var second = MakeFivePageComic("second.cbz");
            var form = Start(first);
            AnswerFileDialog("Open", second);

            ((ToolStripSplitButton)Item(form, "toolStripSplitButtonOpen")).PerformButtonClick();
            Assert.Equal(second, form.CurrentBook.Path);
            Assert.Equal(new[] { second, first }, RecentItems(form).Take(2));
            Assert.Equal(10, RecentItems(form).Length);

            // Item 1 is the first comic, just behind the newest. Reopening it moves it to the
            // front.
            Get<ToolStripSplitButton>(form, "toolStripSplitButtonOpen").DropDownItems[1].PerformClick();
            Assert.Equal(first, form.CurrentBook.Path);
            Assert.Equal(new[] { first, second }, RecentItems(form).Take(2));
            form.Close();

            Settings.Default.Reload();
            Assert.Equal(new[] { first, second }, RecentItems(Start()).Take(2));
        }

        [Fact]
        public void SettingsOkAppliesColourAndPreloadAndCancelChangesNothing()
        {
            var form = Start(MakeFivePageComic());
            form.CurrentBook.CheckPageLoad();
            // The reference is kept so that a different object later shows the page was unloaded
            // in between.
            var secondPage = form.CurrentBook.Pages[1].LoadImage();
            WhenOpen(dialog => dialog is SettingsForm, dialog =>
            {
                // The colour is set on the button directly, without the colour dialog, since OK
                // reads the button's BackColor.
                Get<Button>(dialog, "btnBackgroundColour").BackColor = Color.Red;
                Get<NumericUpDown>(dialog, "numPreloadPages").Value = 0;
                Get<Button>(dialog, "btnOK").PerformClick();
            });

            ((ToolStripSplitButton)Item(form, "toolStripButtonSettings")).PerformButtonClick();
            Assert.Equal(Color.Red.ToArgb(), Viewer(form).BackColor.ToArgb());
            Assert.Equal(0, Settings.Default.PreloadPages);
            // With preload 0 only the current page, index 0, stays in range, so page 1 loads anew.
            Assert.NotSame(secondPage, form.CurrentBook.Pages[1].LoadImage());

            WhenOpen(dialog => dialog is SettingsForm, dialog =>
            {
                Get<Button>(dialog, "btnBackgroundColour").BackColor = Color.Blue;
                // Cancel has a DialogResult and no click handler, so the dialog closes without
                // writing blue anywhere.
                Get<Button>(dialog, "btnCancel").PerformClick();
            });
            ((ToolStripSplitButton)Item(form, "toolStripButtonSettings")).PerformButtonClick();
            Assert.Equal(Color.Red.ToArgb(), Viewer(form).BackColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Settings.Default.BackgroundColour.ToArgb());
        }

        [Fact]
        public void AboutOpensWithTheVersionAndCloses()
        {
            var form = Start();
            string[] texts = null;
            WhenOpen(dialog => dialog is AboutForm, dialog =>
            {
                texts = dialog.Controls.Cast<Control>().Select(control => control.Text).ToArray();
                Get<Button>(dialog, "btnOK").PerformClick();
            });

            Item(form, "toolStripMenuItemAbout").PerformClick();

            Assert.Contains("Klack", texts);
            Assert.Contains($"Version {typeof(Book).Assembly.GetName().Version}", texts);
            // The OK button's DialogResult closes the modal dialog, so no AboutForm stays open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), open => open is AboutForm);
        }

        [Fact]
        public void ClosingTheWindowClosesTheBook()
        {
            var form = Start(MakeFivePageComic());
            var image = form.CurrentBook.CurrentPage.LoadImage();

            form.Close();

            Assert.Null(form.CurrentBook);
            // A disposed GDI+ image throws ArgumentException on Width, which shows that closing
            // released the page's image.
            Assert.Throws<System.ArgumentException>(() => image.Width);
        }
    }
}
