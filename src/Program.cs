using System;
using System.Windows.Forms;
using TorraLix.Klack.UI;

namespace TorraLix.Klack
{
    static class Program
    {
        /// <summary>
        /// The command-line arguments go to MainForm, which opens a single one as a comic.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
