using System.Windows.Forms;

namespace Garvolin
{
    // the earnings grid.
    public class DataGridViewTasks : DataGridView
    {
    }
}
