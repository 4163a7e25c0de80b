using System.Windows.Forms;

namespace EMBU
{
    public class AboutDialog : Form
    {
        public AboutDialog(MainForm main)
        {
        }
    }
}
