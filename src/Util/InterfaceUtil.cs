using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorraLix.Klack.Util
{
    public static class InterfaceUtil
    {
        /// <summary>
        /// Scales the images of the form's tool strips by the screen's DPI against 96; at 96 DPI
        /// nothing changes.
        /// </summary>
        public static void ScaleByDpi(Form form)
        {
            float scale;

            using (var graphics = form.CreateGraphics())
            {
                scale = graphics.DpiX / 96f;
            }

            foreach (var toolStrip in form.Controls.OfType<ToolStrip>())
            {
                var size = toolStrip.ImageScalingSize;
                toolStrip.ImageScalingSize = new Size((int)(size.Width * scale), (int)(size.Height * scale));
            }
        }
    }
}
