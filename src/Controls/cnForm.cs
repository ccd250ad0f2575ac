using System.Windows.Forms;

namespace Mosfit.Controls
{
    public partial class cnForm : Form
    {
    }
}
