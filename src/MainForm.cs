/*
 * Main window of a comic-archive viewer. It opens a file into a Book, shows that book's current
 * page in comicControl, and keeps the toolbar in step with the book's position. CurrentBook is the
 * state every handler shares, and it is null when no book is open. After a book is opened, every
 * page change (toolbar buttons, arrow keys, mouse side buttons, the page box) goes through
 * GoToPage. Opening a file closes the previous book first. User settings hold the recent-files
 * list, the last open and extract folders, and the fit-to-view choice across runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using TorraLix.Klack.Properties;
using TorraLix.Klack.Util;

namespace TorraLix.Klack.UI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Upper bound on Settings.Default.RecentFiles; OpenFile trims the oldest entries beyond
        /// it.
        /// </summary>
        const int MaxRecentFiles = 10;

        public Book CurrentBook { get; private set; }
        private string[] _args;
        
        /// <summary>
        /// InitializeComponent must run first, because it creates comicControl, which SetMainForm
        /// and ScaleByDpi then use.
        /// </summary>
        public MainForm(string[] args)
        {
            _args = args;

            InitializeComponent();
            comicControl.SetMainForm(this);
            InterfaceUtil.ScaleByDpi(this);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            PopulateRecentFiles();

            // Restores the saved fit-to-view choice into both the toolbar button and the control,
            // so the two agree from the start.
            toolStripButtonFitToView.Checked = comicControl.FitToView = Settings.Default.FitToView;

            // A file is opened from the command line only when exactly one argument is given; with
            // none or several, the window starts empty.
            if (_args.Length == 1)
            {
                OpenFile(_args[0]);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseBook();
        }

        /// <summary>
        /// Does nothing when no book is open, so it can be called before every open and on closing.
        /// </summary>
        private void CloseBook()
        {
            if (CurrentBook == null) return;

            // The control's page is cleared before the book is disposed, so the control is not
            // left showing a page from a disposed book.
            comicControl.CurrentPage = null;
            CurrentBook.Dispose();
            CurrentBook = null;

            UpdatePageControlsEnabled();
            Text = "Klack";

            // Forces a collection right after the book is released.
            GC.Collect();
        }

        /// <summary>
        /// Expects a book to be open and the index to be valid; callers clamp or check the first
        /// and last page before calling.
        /// </summary>
        public void GoToPage(int index)
        {
            CurrentBook.CurrentPageIndex = index;

            comicControl.CurrentPage = CurrentBook.CurrentPage;

            // Runs after the index is set, because IsFirstPage and IsLastPage, which enable the
            // buttons, read the new position.
            UpdatePageControlsEnabled();

            CurrentBook.CheckPageLoad();
        }

        /// <summary>
        /// Disables every page control when no book is open; otherwise enables them, except that
        /// Backwards and Go to Start are off on the first page and Forwards is off on the last.
        /// </summary>
        private void UpdatePageControlsEnabled()
        {
            if (CurrentBook == null)
            {
                toolStripButtonBackwards.Enabled = false;
                toolStripButtonForwards.Enabled = false;
                toolStripButtonGoToStart.Enabled = false;
                toolStripPageInput.Enabled = false;
                toolStripButtonExtractPage.Enabled = false;
                toolStripButtonZoomIn.Enabled = false;
                toolStripButtonZoomOut.Enabled = false;
                toolStripButtonFitToView.Enabled = false;
                toolStripButtonRotateClockwise.Enabled = false;
                toolStripButtonRotateAntiClockwise.Enabled = false;
                toolStripButtonPrint.Enabled = false;
            }
            else
            {
                toolStripButtonBackwards.Enabled = !CurrentBook.IsFirstPage;
                toolStripButtonForwards.Enabled = !CurrentBook.IsLastPage;
                toolStripButtonGoToStart.Enabled = !CurrentBook.IsFirstPage;
                toolStripButtonExtractPage.Enabled = true;
                toolStripButtonZoomIn.Enabled = true;
                toolStripButtonZoomOut.Enabled = true;
                toolStripButtonFitToView.Enabled = true;
                toolStripButtonRotateClockwise.Enabled = true;
                toolStripButtonRotateAntiClockwise.Enabled = true;
                toolStripButtonPrint.Enabled = true;
                toolStripPageInput.Enabled = true;

                // Shows the 1-based page number, so index 4 reads as 5.
                toolStripPageInput.Text = (CurrentBook.CurrentPageIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Returns false when no book is open or it is already at the first page, and leaves the
        /// page unchanged.
        /// </summary>
        public bool GoToPreviousPage()
        {
            if (CurrentBook != null && !CurrentBook.IsFirstPage)
            {
                GoToPage(CurrentBook.CurrentPageIndex - 1);

                return true;
            }

            else return false;
        }

        public bool GoToNextPage()
        {
            if (CurrentBook != null && !CurrentBook.IsLastPage)
            {
                GoToPage(CurrentBook.CurrentPageIndex + 1);

                return true;
            }

            else return false;
        }

        public void GoToStart()
        {
            if (!CurrentBook.IsFirstPage)
            {
                GoToPage(0);
            }
        }

        private void toolStripButtonBackwards_Click(object sender, EventArgs e)
        {
            GoToPreviousPage();
        }

        private void toolStripButtonForwards_Click(object sender, EventArgs e)
        {
            GoToNextPage();
        }

        private void toolStripButtonGoToStart_Click(object sender, EventArgs e)
        {
            GoToStart();
        }

        private void toolStripPageInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int page;
                // For example, "0" becomes -1 and is clamped to the first page, and "7" goes to
                // index 6. Text that does not parse shows an error and moves nothing.
                bool success = int.TryParse(toolStripPageInput.Text, out page);
                page--; // 1-based for user, 0-based for code

                if (success)
                {
                    // A number before the first page or past the last goes to that end.
                    page = MathsUtil.Clamp(page, 0, CurrentBook.Pages.Count - 1);

                    // Entering the current page again does not reload it.
                    if (CurrentBook.CurrentPageIndex != page)
                    {
                        GoToPage(page);
                    }
                }
                else
                {
                    MessageBox.Show($"{toolStripPageInput.Text} is not a number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Left and Right are consumed here, before the focused control sees them, so they turn
        /// pages even while the page box has focus. They report as handled even when no page change
        /// was possible.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch(keyData)
            {
                case Keys.Left:
                    GoToPreviousPage();
                    return true;

                case Keys.Right:
                    GoToNextPage();
                    return true;

                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void comicControl_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                // XButton1 and XButton2 are the mouse's back and forward side buttons.
                case MouseButtons.XButton1:
                    GoToPreviousPage();
                    break;

                case MouseButtons.XButton2:
                    GoToNextPage();
                    break;
            }
        }

        private void OpenFile(string path)
        {
            // The previous book is closed before the new load is tried, so a failed open leaves no
            // book open.
            CloseBook();

            try
            {
                CurrentBook = new Book(path);
            }

            catch(Exception ex)
            {
                MessageBox.Show($"Error while loading {path}:\n{ex.GetType().ToString()}: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // A new book starts on its first page without calling GoToPage.
            comicControl.CurrentPage = CurrentBook.Pages[0];

            UpdatePageControlsEnabled();

            Text = $"{CurrentBook.Path} - Klack";
            toolStripPageCount.Text = $"/ {CurrentBook.Pages.Count}";

            if (Settings.Default.RecentFiles == null)
            {
                Settings.Default.RecentFiles = new StringCollection();
            }

            // Removing the path and then inserting it at the front moves a reopened file to the
            // top without a duplicate. A new file added to a full list of 10 makes 11, and the
            // loop below drops the oldest.
            Settings.Default.RecentFiles.Remove(path);
            Settings.Default.RecentFiles.Insert(0, path);

            while (Settings.Default.RecentFiles.Count > MaxRecentFiles)
            {
                Settings.Default.RecentFiles.RemoveAt(Settings.Default.RecentFiles.Count - 1);
            }

            Settings.Default.Save();

            PopulateRecentFiles();
        }

        private void toolStripSplitButtonOpen_ButtonClick(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Open";
                ofd.Filter = "Comic book archives|*.cb7;*.cbr;*.cbt;*.cbz|All files|*.*";
                // The folder is saved before the file is loaded, so it is remembered even if the
                // load fails.
                ofd.InitialDirectory = Settings.Default.LastOpenDirectory;

                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    Console.WriteLine("Open file: " + ofd.FileName);

                    Settings.Default.LastOpenDirectory = Path.GetDirectoryName(ofd.FileName);
                    Settings.Default.Save();

                    OpenFile(ofd.FileName);
                }
            }
        }

        private void toolStripButtonExtractPage_Click(object sender, EventArgs e)
        {
            var page = CurrentBook.CurrentPage;

            using (SaveFileDialog sfd = new SaveFileDialog()
            {
                Title = $"Extract page {CurrentBook.CurrentPageIndex + 1} of {CurrentBook.Path}",
                FileName = page.Key,
                Filter = "JPEG image|*.jpg;*.jpeg|PNG image|*.png|Bitmap image|*.bmp|GIF image|*.gif|All files|*.*"
            })
            {
                sfd.InitialDirectory = Settings.Default.LastExtractDirectory;

                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    Settings.Default.LastExtractDirectory = Path.GetDirectoryName(sfd.FileName);
                    Settings.Default.Save();

                    // The file's extension picks the format; any other extension keeps the page's own.
                    var formats = new Dictionary<string, ImageFormat>(StringComparer.OrdinalIgnoreCase)
                    {
                        { ".jpg", ImageFormat.Jpeg }, { ".jpeg", ImageFormat.Jpeg }, { ".png", ImageFormat.Png }, { ".bmp", ImageFormat.Bmp }, { ".gif", ImageFormat.Gif }
                    };
                    var image = page.LoadImage();
                    image.Save(sfd.FileName, formats.TryGetValue(Path.GetExtension(sfd.FileName), out var format) ? format : image.RawFormat);
                }
            }
        }

        /// <summary>
        /// Only an OK result applies the new settings: the control picks them up, and an open book,
        /// if any, is asked to CheckPageLoad again.
        /// </summary>
        private void toolStripButtonSettings_ButtonClick(object sender, EventArgs e)
        {
            using (SettingsForm sf = new SettingsForm())
            {
                var result = sf.ShowDialog(this);

                if(result == DialogResult.OK)
                {
                    comicControl.UpdateSettings();

                    CurrentBook?.CheckPageLoad();
                }
            }
        }

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            using (AboutForm af = new AboutForm())
            {
                af.ShowDialog(this);
            }
        }

        /// <summary>
        /// Each click doubles the control's Scale, and Reload applies it. Zoom Out halves it in the
        /// same way.
        /// </summary>
        private void toolStripButtonZoomIn_Click(object sender, EventArgs e)
        {
            comicControl.Scale *= 2;
            comicControl.Reload();
        }

        private void toolStripButtonZoomOut_Click(object sender, EventArgs e)
        {
            comicControl.Scale /= 2;
            comicControl.Reload();
        }

        /// <summary>
        /// Rebuilds the drop-down from scratch, so repeated calls after each open do not pile up
        /// items. With no recent files, a disabled placeholder item is shown instead.
        /// </summary>
        private void PopulateRecentFiles()
        {
            toolStripSplitButtonOpen.DropDownItems.Clear();

            if (Settings.Default.RecentFiles == null || Settings.Default.RecentFiles.Count == 0)
            {
                var placeHolderItem = new ToolStripMenuItem("Recent files will appear here")
                {
                    Enabled = false
                };

                toolStripSplitButtonOpen.DropDownItems.Add(placeHolderItem);
            }

            else
            {
                foreach (var file in Settings.Default.RecentFiles)
                {
                    var item = new ToolStripMenuItem(file);
                    item.Click += RecentFileOnClick;

                    toolStripSplitButtonOpen.DropDownItems.Add(item);
                }
            }
        }

        /// <summary>
        /// The item's text is the stored path itself, so clicking it reopens that file and moves it
        /// to the top of the list.
        /// </summary>
        private void RecentFileOnClick(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            OpenFile(item.Text);
        }

        private void toolStripButtonFitToView_Click(object sender, EventArgs e)
        {
            // Toggles the check state and saves it at once, so the choice persists across runs.
            var state = toolStripButtonFitToView.Checked = !toolStripButtonFitToView.Checked;
            Settings.Default.FitToView = state;
            Settings.Default.Save();

            comicControl.FitToView = state;
            // Scale is reset to 1, so any zoom done before the switch is dropped.
            comicControl.Scale = 1;
            comicControl.Reload();
        }

        private void toolStripButtonRotateClockwise_Click(object sender, EventArgs e)
        {
            Page page = CurrentBook.CurrentPage;
            // Adds a quarter turn to the page's rotation (the first four RotateFlipType values are
            // the turns without a flip); reassigning the page to the control makes it redraw.
            page.RotateFlip = (RotateFlipType)(((int)page.RotateFlip + 1) % 4);

            comicControl.CurrentPage = page;
        }

        private void toolStripButtonRotateAntiClockwise_Click(object sender, EventArgs e)
        {
            Page page = CurrentBook.CurrentPage;
            // Adding 3 modulo 4 steps back one quarter turn without going negative:
            // Rotate90FlipNone (1) becomes 0, and RotateNoneFlipNone (0) becomes Rotate270FlipNone
            // (3).
            page.RotateFlip = (RotateFlipType)(((int)page.RotateFlip + 3) % 4);

            comicControl.CurrentPage = page;
        }

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            // The print dialog is given the whole current book.
            using (var pf = new PrintForm(CurrentBook))
            {
                pf.ShowDialog(this);
            }
        }
    }
}
