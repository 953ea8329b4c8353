using System.Reflection;
using System.Windows.Forms;

namespace TorraLix.Klack.UI
{
    /// <summary>
    /// Names the program and its assembly's version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            labelVersion.Text = $"Version {Assembly.GetExecutingAssembly().GetName().Version}";
        }
    }
}
