using System.Windows.Forms;

namespace Radio_program_clock
{
    //The About box: the program's name, and that this copy is a trial
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }
    }
}
