/*
 * A window titled for debugging, holding one panel that fills it.
 */
namespace TuneCP9010_IND
{
    using System.Windows.Forms;

    public partial class FormDebug : Form
    {
        public FormDebug()
        {
            InitializeComponent();
        }
    }
}
