using System.Windows.Forms;

namespace AIMSConfigurationTool
{
    /// <summary>A horizontal line between groups of controls; BorderStyle Fixed3D draws it sunken.</summary>
    public class LineSeparator : Label
    {
        public LineSeparator()
        {
            AutoSize = false;
            Height = 2;
        }
    }
}
