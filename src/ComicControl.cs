using System;
using System.Drawing;
using System.Windows.Forms;
using TorraLix.Klack.Properties;

namespace TorraLix.Klack.UI
{
    /// <summary>
    /// Shows one page, fitted to the view or at its own size, times Scale; a page bigger than the
    /// view scrolls, and the mouse wheel turns pages at the ends of the scroll.
    /// </summary>
    public class ComicControl : UserControl
    {
        private readonly PictureBox _pictureBox;
        private MainForm _mainForm;
        private Page _currentPage;

        public bool FitToView { get; set; } = true;

        /// <summary>
        /// The zoom factor on top of the fitted size, or of the image's own size when FitToView
        /// is off.
        /// </summary>
        public new float Scale { get; set; } = 1;

        public ComicControl()
        {
            AutoScroll = true;

            _pictureBox = new PictureBox { SizeMode = PictureBoxSizeMode.StretchImage };
            // Presses on the page reach whoever handles this control's MouseDown.
            _pictureBox.MouseDown += (sender, e) => OnMouseDown(e);
            Controls.Add(_pictureBox);

            UpdateSettings();
        }

        public void SetMainForm(MainForm mainForm)
        {
            _mainForm = mainForm;
        }

        /// <summary>
        /// Shows a copy of the page's image with the page's RotateFlip applied; null shows nothing.
        /// </summary>
        public Page CurrentPage
        {
            get => _currentPage;
            set
            {
                _currentPage = value;

                var old = _pictureBox.Image;
                _pictureBox.Image = null;
                old?.Dispose();

                if (value != null)
                {
                    var image = new Bitmap(value.LoadImage());
                    image.RotateFlip(value.RotateFlip);
                    _pictureBox.Image = image;
                }

                Reload();
            }
        }

        /// <summary>
        /// Redraws the page at the current FitToView and Scale.
        /// </summary>
        public void Reload()
        {
            var image = _pictureBox.Image;
            if (image == null)
            {
                _pictureBox.Size = Size.Empty;
                return;
            }

            double factor = Scale;
            if (FitToView)
            {
                factor *= Math.Min((double)ClientSize.Width / image.Width, (double)ClientSize.Height / image.Height);
            }

            var size = new Size((int)(image.Width * factor), (int)(image.Height * factor));
            var scroll = AutoScrollPosition;

            _pictureBox.Bounds = new Rectangle(
                Math.Max(0, (ClientSize.Width - size.Width) / 2) + scroll.X,
                Math.Max(0, (ClientSize.Height - size.Height) / 2) + scroll.Y,
                size.Width, size.Height);
        }

        public void UpdateSettings()
        {
            BackColor = Settings.Default.BackgroundColour;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Reload();
        }

        /// <summary>
        /// A press on the view takes the keyboard focus, so the mouse wheel comes here.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int scrolled = -AutoScrollPosition.Y;
            int bottom = DisplayRectangle.Height - ClientSize.Height;

            if (_mainForm != null && e.Delta < 0 && scrolled >= bottom)
            {
                if (_mainForm.GoToNextPage())
                {
                    AutoScrollPosition = new Point(-AutoScrollPosition.X, 0);
                }
            }
            else if (_mainForm != null && e.Delta > 0 && scrolled <= 0)
            {
                if (_mainForm.GoToPreviousPage())
                {
                    AutoScrollPosition = new Point(-AutoScrollPosition.X, DisplayRectangle.Height);
                }
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }
    }
}
