using System.Windows.Forms;

namespace 极耳切割
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
    }
}
