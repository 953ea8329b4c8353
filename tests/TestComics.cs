using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SharpCompress.Archives.Zip;
using SharpCompress.Common;
using SharpCompress.Writers;
using TorraLix.Klack.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorraLix.Klack.Tests
{
    /// <summary>
    /// Makes comics at run time and reaches into the forms as a user's clicks would.
    /// </summary>
    public abstract class TestComics : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "klack-tests-" + Guid.NewGuid().ToString("N"));

        protected TestComics()
        {
            Directory.CreateDirectory(Folder);
            // Each test starts as a new user: the settings that earlier tests saved, in the folder
            // of the test assembly under a company's folder, are deleted.
            var data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (var saved in Directory.GetDirectories(data).SelectMany(company => Directory.GetDirectories(company, "Klack.Tests*")))
            {
                Directory.Delete(saved, true);
            }

            Settings.Default.Reload();
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }

            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// A .cbz whose entries are the given keys; an image key gets a picture of the given size,
        /// any other key a few bytes of text.
        /// </summary>
        protected string MakeComic(string name, params (string Key, int Width, int Height)[] entries)
        {
            var path = Path.Combine(Folder, name);

            using (var zip = ZipArchive.Create())
            {
                foreach (var (key, width, height) in entries)
                {
                    var data = new MemoryStream();

                    if (width > 0)
                    {
                        using (var image = new Bitmap(width, height))
                        using (var graphics = Graphics.FromImage(image))
                        {
                            graphics.Clear(ColourOf(width, height));
                            image.Save(data, ImageFormat.Png);
                        }
                    }
                    else
                    {
                        data.Write(new byte[] { 104, 105 }, 0, 2);
                    }

                    data.Position = 0;
                    zip.AddEntry(key, data, true);
                }

                using (var file = File.Create(path))
                {
                    zip.SaveTo(file, new WriterOptions(CompressionType.Deflate));
                }
            }

            return path;
        }

        /// <summary>
        /// Five pages, each of another size, so a page can be told by its size.
        /// </summary>
        protected string MakeFivePageComic(string name = "book.cbz")
        {
            return MakeComic(name, ("001.png", 100, 150), ("002.png", 120, 80), ("003.png", 90, 300), ("004.png", 110, 160), ("005.png", 130, 140));
        }

        /// <summary>
        /// The colour of a made image of that size, so a printed page can be told by its colour.
        /// </summary>
        protected static Color ColourOf(int width, int height)
        {
            return Color.FromArgb(width % 256, height % 256, 0);
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Once a modal form that matches is open, runs the action on it; the timer ticks inside
        /// the modal loop that the code under test starts.
        /// </summary>
        protected static void WhenOpen(Func<Form, bool> match, Action<Form> action)
        {
            var timer = new Timer { Interval = 100 };

            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null) return;

                timer.Stop();
                action(form);
            };

            timer.Start();
        }

        /// <summary>
        /// The strings a message box holds, its text among them.
        /// </summary>
        protected static string[] StringsOf(Form form)
        {
            return form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(field => field.GetValue(form)).OfType<string>().ToArray();
        }
    }
}
