/*
 * Shows a dialog for printing a Book: the user picks a printer and one of four page choices, and
 * the form keeps a list of the chosen pages in step with those controls. UpdatePrintDocument
 * rebuilds that list after every radio or spinner change. While _inPreview is set, it also resizes
 * and refreshes the preview control. The PrintPage handler walks the list with _pageIndex and
 * draws each page image scaled to fit and centred in the margins. Printing goes through the
 * document made in the constructor, while the preview keeps the one made by InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using TorraLix.Klack.Util;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace TorraLix.Klack.UI
{
    public partial class PrintForm : Form
    {
        private Book _book;
        private static Font _debugFont = new Font("Arial", 16, FontStyle.Regular);
        private static Brush _debugBrush = new SolidBrush(Color.Magenta);
        public PrintForm(Book book)
        {
            _book = book;

            // The field initializers at the bottom of the class have already run here, so
            // UpdatePrintDocument can use _pagesToPrint during these calls.
            InitializeComponent();

            // Limits must be set before the values below, because a NumericUpDown rejects a Value
            // above its Maximum, and the default Maximum is 100.
            UpdateSpinnerConstraints();
            UpdateSpinnersEnabled();
            VerifyButtons();
            
            // Each assignment raises ValueChanged, which rebuilds the page list again.
            numSinglePage.Value = _book.CurrentPageIndex + 1;
            numRangeStart.Value = _book.CurrentPageIndex + 1;
            numRangeEnd.Value = _book.Pages.Count;
            
            // Replaces the designer's document, so printer and page setup choices apply to this
            // one only.
            _document = new PrintDocument()
            {
                DocumentName = _book.Path
            };
        }

        private void PrintForm_Load(object sender, EventArgs e)
        {
            Text = "Print " + _book.Path;

            // No item is selected afterwards, so Print stays disabled until the user picks a
            // printer.
            foreach (var printer in PrinterSettings.InstalledPrinters)
            {
                lbPrinters.Items.Add(printer);
            }
        }
        
        private void UpdateSpinnerConstraints()
        {
            foreach (var spinner in gbPages.Controls.OfType<NumericUpDown>())
            {
                spinner.Minimum = 1;
                spinner.Maximum = _book.Pages.Count;
            }
        }

        private void UpdateSpinnersEnabled()
        {
            numSinglePage.Enabled = rbSingle.Checked;
            numRangeStart.Enabled = rbRange.Checked;
            numRangeEnd.Enabled = rbRange.Checked;
            
            UpdatePrintDocument();
        }

        private void rbCurrent_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSpinnersEnabled();
        }

        private void rbSingle_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSpinnersEnabled();
        }

        private void rbRange_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSpinnersEnabled();
        }

        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSpinnersEnabled();
        }

        private void numRangeStart_ValueChanged(object sender, EventArgs e)
        {
            // Keeps start ≤ end by moving the other spinner: setting start to 7 when end is 5
            // moves end to 7.
            if (numRangeStart.Value > numRangeEnd.Value)
            {
                numRangeEnd.Value = numRangeStart.Value;
            }
            
            UpdatePrintDocument();
        }

        private void numRangeEnd_ValueChanged(object sender, EventArgs e)
        {
            // Setting start here fires its own handler, which finds start equal to end and leaves
            // end unchanged.
            if (numRangeEnd.Value < numRangeStart.Value)
            {
                numRangeStart.Value = numRangeEnd.Value;
            }
            
            UpdatePrintDocument();
        }

        private void VerifyButtons()
        {
            if (lbPrinters.SelectedItem == null)
            {
                btnPrint.Enabled = false;
                return;
            }
            btnPrint.Enabled = true;
        }

        private void UpdatePrintDocument()
        {
            _pagesToPrint.Clear();
            // Resets the cursor so the next print or preview pass starts at the first listed page.
            _pageIndex = 0;
            
            if (rbCurrent.Checked)
            {
                _pagesToPrint.Add(_book.CurrentPage);
            }
            else if (rbSingle.Checked)
            {
                _pagesToPrint.Add(_book.Pages[(int) numSinglePage.Value - 1]);
            }
            else if (rbRange.Checked)
            {
                // Spinner values are 1-based and list indexes are 0-based, so a range of 2 to 4
                // adds indexes 1 to 3, which is three pages.
                for (int i = (int) numRangeStart.Value - 1, end = (int) numRangeEnd.Value - 1; i <= end; i++)
                {
                    _pagesToPrint.Add(_book.Pages[i]);
                }
            }
            else if (rbAll.Checked)
            {
                _pagesToPrint.AddRange(_book.Pages);
            }

            if (_inPreview)
            {
                // One row per page stacks every page in the preview; the caption reads "Preview (1
                // page)" or "Preview (3 pages)".
                printPreview.Rows = _pagesToPrint.Count;
                printPreview.InvalidatePreview();
                gbPreview.Text = $"Preview ({_pagesToPrint.Count} page{(_pagesToPrint.Count == 1 ? "" : "s")})";
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Cleared so that the BeginPrint rebuild during the real print does not touch the
            // preview.
            _inPreview = false;
            
            // The handlers connected in InitializeComponent stay on the designer's document, which
            // the preview shows; the constructor's new document gets them here, once.
            _document.BeginPrint += _document_BeginPrint;
            _document.PrintPage += _document_PrintPage;
            _document.Print();

            _inPreview = true;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private Size GetScaledImageSize(Image image, Size area)
        {
            var widthRatio = (double) area.Width / image.Width;
            var heightRatio = (double) area.Height / image.Height;

            // The smaller ratio keeps the aspect ratio and fits both sides: a 2000x1000 image in
            // an 800x1000 area gives ratios 0.4 and 1.0, so the result is 800x400.
            var scale = widthRatio < heightRatio ? widthRatio : heightRatio;

            var width = Convert.ToInt32(image.Width * scale);
            var height = Convert.ToInt32(image.Height * scale);
            
            return new Size(width, height);
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lbPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerifyButtons();

            if (lbPrinters.SelectedItem != null)
            {
                // The list items come from PrinterSettings.InstalledPrinters, which holds printer
                // names as strings.
                _document.PrinterSettings.PrinterName = (string)lbPrinters.SelectedItem;
            }
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            // The dialog edits the page settings of the constructor's document, not the preview's.
            using (var dialog = new PageSetupDialog()
            {
                Document = _document
            })
            {
                dialog.ShowDialog(this);
            }
        }

        private void _document_BeginPrint(object sender, PrintEventArgs e)
        {
            UpdatePrintDocument();
        }

        private List<Page> _pagesToPrint = new List<Page>();
        private int _pageIndex = 0;
        private bool _inPreview = true;

        private void _document_PrintPage(object sender, PrintPageEventArgs e)
        {
            var page = _pagesToPrint[_pageIndex];
            var image = page.LoadImage();
            
            Console.WriteLine($"Print page {_pageIndex} {page.Key} {image.Width}x{image.Height}");
            
            var drawSize = GetScaledImageSize(image, e.MarginBounds.Size);
            
            // Centres the image in the margins: an 800x400 image in 800x1000 margins gives offsets
            // of 0 and 300. Each offset goes through MathsUtil.Clamp with bounds 0 and the margin
            // size.
            var spareX = MathsUtil.Clamp(e.MarginBounds.Width / 2 - drawSize.Width / 2, 0, e.MarginBounds.Width);
            var spareY = MathsUtil.Clamp(e.MarginBounds.Height / 2 - drawSize.Height / 2, 0, e.MarginBounds.Height);

            e.Graphics.DrawImage(image, new Rectangle(e.MarginBounds.X + spareX, e.MarginBounds.Y + spareY, drawSize.Width, drawSize.Height));
            
            _pageIndex++;
            // Asking for another page until every listed page is drawn makes the framework call
            // this handler once per entry.
            e.HasMorePages = _pageIndex != _pagesToPrint.Count;
            
            _book.CheckPageLoad();
        }
    }
}
