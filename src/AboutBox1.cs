using System.Windows.Forms;

namespace creaxin_merger
{
    /*
     * About dialog: the program's name and version as the assembly gives them
     */
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            this.Text = "About " + Application.ProductName;
            lProductName.Text = Application.ProductName;
            lVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
