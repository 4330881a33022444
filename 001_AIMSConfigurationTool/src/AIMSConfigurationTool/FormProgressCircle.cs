using System.Drawing;
using System.Windows.Forms;

namespace AIMSConfigurationTool
{
    /// <summary>A small modeless window with a moving progress bar, shown while the device is busy.</summary>
    public class FormProgressCircle : Form
    {
        /// <summary>
        /// Only one instance exists at a time; ShowProgressCircle closes any earlier one before
        /// making a new one.
        /// </summary>
        private static FormProgressCircle current;

        public static bool IsClosed { get; private set; } = true;

        private FormProgressCircle(string message, string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without a control box the user cannot close it; only CloseProgressCircle does.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 70);
            Controls.Add(new Label { Text = message, Location = new Point(12, 10), Size = new Size(276, 20) });
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(12, 36), Size = new Size(276, 20) });
        }

        public static void ShowProgressCircle(string message, string caption)
        {
            CloseProgressCircle();
            current = new FormProgressCircle(message, caption);
            // Show is modeless, so the caller keeps running while the window is up.
            current.Show();
            IsClosed = false;
        }

        public static void CloseProgressCircle()
        {
            if (current != null)
            {
                current.Close();
                current = null;
            }
            IsClosed = true;
        }
    }
}
