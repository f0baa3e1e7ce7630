/*
 * Window showing the usage instructions, built by its designer-generated layout.
 */
using System.Windows.Forms;

namespace Line_function_Test
{
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }
    }
}
