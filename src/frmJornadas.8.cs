using System.Windows.Forms;

namespace Duty
{
    public partial class frmJornadas : Form
    {
    }
}
