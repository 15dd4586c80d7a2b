/*
 * Shows a fixed message dialog whose only button closes it with OK.
 */
using System.Windows.Forms;

namespace PathCamEditor
{
    public partial class FormScalingChipMissing : Form
    {
        public FormScalingChipMissing()
        {
            InitializeComponent();
        }
    }
}
