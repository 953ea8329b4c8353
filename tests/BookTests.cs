/*
 * Builds small archives with MakeComic and checks which entries Book keeps as pages and in what
 * order, that an archive without images is refused, and which cached images CheckPageLoad keeps.
 */
using System.IO;
using System.Linq;
using TorraLix.Klack.Properties;
using Xunit;

namespace TorraLix.Klack.Tests
{
    public class BookTests : TestComics
    {
        [Fact]
        public void PagesAreTheImagesInOrderOfTheirKey()
        {
            // Ordinal key order puts 002.JPG between 001.png and 010.png and extra/003.jpeg last,
            // because 'e' sorts after digits; notes.txt is dropped.
            var path = MakeComic("mixed.cbz", ("010.png", 10, 10), ("002.JPG", 10, 10), ("notes.txt", 0, 0), ("001.png", 10, 10), ("extra/003.jpeg", 10, 10));

            using (var book = new Book(path))
            {
                Assert.Equal(new[] { "001.png", "002.JPG", "010.png", "extra/003.jpeg" }, book.Pages.Select(page => page.Key));
                Assert.Equal(0, book.CurrentPageIndex);
            }
        }

        [Fact]
        public void ArchiveWithoutImagesThrows()
        {
            Assert.Throws<InvalidDataException>(() => new Book(MakeComic("empty.cbz", ("notes.txt", 0, 0))));
        }

        [Fact]
        public void CheckPageLoadKeepsOnlyPagesWithinPreloadOfTheCurrentOne()
        {
            Settings.Default.PreloadPages = 1;

            using (var book = new Book(MakeComic("six.cbz", ("1.png", 10, 10), ("2.png", 10, 10), ("3.png", 10, 10), ("4.png", 10, 10), ("5.png", 10, 10), ("6.png", 10, 10))))
            {
                var before = book.Pages.Select(page => page.LoadImage()).ToList();

                book.CurrentPageIndex = 3;
                book.CheckPageLoad();

                // An unloaded page reads a new Image on its next LoadImage, so reference equality
                // tells which pages stayed loaded: with preload 1 at index 3, indices 2 to 4 do.
                var kept = book.Pages.Select((page, i) => ReferenceEquals(before[i], page.LoadImage()));
                Assert.Equal(new[] { false, false, true, true, true, false }, kept);
            }
        }
    }
}
