// Stand-in for the outside PPIGroupBoxLib control library: a GroupBox that paints its frame in
// BorderColor and its caption in TextColor.
using System.Drawing;
using System.Windows.Forms;

namespace PPIGroupBoxLib
{
    public class PPIGroupBox : GroupBox
    {
        public Color BorderColor { get; set; } = SystemColors.ControlDark;

        public Color TextColor { get; set; } = SystemColors.ControlText;

        protected override void OnPaint(PaintEventArgs e)
        {
            Size textSize = TextRenderer.MeasureText(Text, Font);
            int top = textSize.Height / 2;
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
            }
            if (Text.Length > 0)
            {
                Rectangle caption = new Rectangle(6, 0, textSize.Width, textSize.Height);
                using (SolidBrush back = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(back, caption);
                }
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, TextColor);
            }
        }
    }
}
