using System.Drawing;
using System.IO;
using SharpCompress.Archives;

namespace TorraLix.Klack
{
    /// <summary>
    /// One image entry of a book's archive, read when first asked for.
    /// </summary>
    public class Page
    {
        private readonly IArchiveEntry _entry;
        private Image _image;

        public string Key => _entry.Key;
        public RotateFlipType RotateFlip { get; set; } = RotateFlipType.RotateNoneFlipNone;

        public Page(IArchiveEntry entry)
        {
            _entry = entry;
        }

        /// <summary>
        /// Reads the image from the archive on the first call and keeps it, in its own format,
        /// until the book unloads it.
        /// </summary>
        public Image LoadImage()
        {
            if (_image == null)
            {
                // The image reads from this stream for as long as it lives, so it stays open.
                var memory = new MemoryStream();

                using (var stream = _entry.OpenEntryStream())
                {
                    stream.CopyTo(memory);
                }

                _image = Image.FromStream(memory);
            }

            return _image;
        }

        internal void Unload()
        {
            _image?.Dispose();
            _image = null;
        }
    }
}
