/*
 * Holds a test form whose layout comes entirely from its designer code.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Reloj.Mantenimientos
{
    public partial class TestRangeControl : DevExpress.XtraEditors.XtraForm
    {
        public TestRangeControl()
        {
            InitializeComponent();
        }
    }
}
