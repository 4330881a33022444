// Stand-in for the outside PPINumericUpDownLib control library: a plain Windows Forms NumericUpDown.
using System.Windows.Forms;

namespace PPINumericUpDownLib
{
    public class PPINumericUpDown : NumericUpDown
    {
    }
}
