using CommonResource;
using System.Windows.Forms;

namespace PathCamEditor
{
    public partial class SnapshotEditorControl
        : UserControl,
          IGridEditor
    {
    }
}
