using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpCompress.Archives;
using TorraLix.Klack.Properties;

namespace TorraLix.Klack
{
    /// <summary>
    /// A comic archive (.cbz, .cbr, .cb7, .cbt) opened for reading; its pages are the archive's
    /// images in order of their key.
    /// </summary>
    public class Book : IDisposable
    {
        private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

        private readonly IArchive _archive;

        public string Path { get; }
        public List<Page> Pages { get; }
        public int CurrentPageIndex { get; set; }

        public Page CurrentPage => Pages[CurrentPageIndex];
        public bool IsFirstPage => CurrentPageIndex == 0;
        public bool IsLastPage => CurrentPageIndex == Pages.Count - 1;

        /// <summary>
        /// Throws when the file is not an archive or holds no image.
        /// </summary>
        public Book(string path)
        {
            Path = path;
            _archive = ArchiveFactory.Open(path);

            Pages = _archive.Entries
                .Where(entry => !entry.IsDirectory && ImageExtensions.Contains(System.IO.Path.GetExtension(entry.Key).ToLowerInvariant()))
                .OrderBy(entry => entry.Key, StringComparer.Ordinal)
                .Select(entry => new Page(entry))
                .ToList();

            if (Pages.Count == 0)
            {
                _archive.Dispose();
                throw new InvalidDataException($"{path} holds no images");
            }
        }

        /// <summary>
        /// Keeps the pages within Settings.Default.PreloadPages of the current page loaded and
        /// unloads all others.
        /// </summary>
        public void CheckPageLoad()
        {
            int preload = Settings.Default.PreloadPages;

            for (int i = 0; i < Pages.Count; i++)
            {
                if (Math.Abs(i - CurrentPageIndex) <= preload)
                {
                    Pages[i].LoadImage();
                }
                else
                {
                    Pages[i].Unload();
                }
            }
        }

        public void Dispose()
        {
            foreach (var page in Pages)
            {
                page.Unload();
            }

            _archive.Dispose();
        }
    }
}
