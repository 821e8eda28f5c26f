/*
 * A dialog form that holds one property grid filling it, titled Connection String.
 */
using System.Windows.Forms;

namespace SQLMetalOSUICtrl
{
    public partial class frmResults : Form
    {
        public frmResults()
        {
            InitializeComponent();
        }
    }
}
