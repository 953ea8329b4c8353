/*
 * Shows the saved background colour and preload count in its controls and holds edits only there.
 * OK copies both back to Settings.Default and saves. Cancel leaves the settings untouched.
 */
using System;
using System.Windows.Forms;
using TorraLix.Klack.Properties;

namespace TorraLix.Klack.UI
{
    /// <summary>
    /// Edits the background colour and how many pages around the current one stay loaded; OK saves.
    /// </summary>
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();

            btnBackgroundColour.BackColor = Settings.Default.BackgroundColour;
            numPreloadPages.Value = Settings.Default.PreloadPages;
        }

        private void btnBackgroundColour_Click(object sender, EventArgs e)
        {
            // The button's own BackColor holds the pending colour, so a cancelled colour dialog
            // keeps the earlier choice.
            using (var dialog = new ColorDialog { Color = btnBackgroundColour.BackColor })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    btnBackgroundColour.BackColor = dialog.Color;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.BackgroundColour = btnBackgroundColour.BackColor;
            // Value is a decimal, and the cast drops any fraction.
            Settings.Default.PreloadPages = (int)numPreloadPages.Value;
            Settings.Default.Save();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
