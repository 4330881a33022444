// Stand-in for the outside DevComponents.DotNetBar control library: the few controls, enums and the
// message box the CalibrationTool uses, as plain Windows Forms controls.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        OrangeWithBackground
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled
    }

    public enum eCornerType
    {
        Square
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public eDotNetBarStyle Style { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; } = "";

        public eCornerType CornerType { get; set; }
    }

    /// <summary>A label whose text wraps when WordWrap is set and lines up as TextAlignment says.</summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter;
            flags |= WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            if (TextAlignment == StringAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            else if (TextAlignment == StringAlignment.Far)
                flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A combo box that draws its own items when DrawMode is owner-drawn.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
