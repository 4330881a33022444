// Stand-in for the outside PPIComboBoxLib control library: a plain Windows Forms ComboBox.
using System.Windows.Forms;

namespace PPIComboBoxLib
{
    public class PPIComboBox : ComboBox
    {
    }
}
