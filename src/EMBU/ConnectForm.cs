using System.Windows.Forms;

namespace EMBU
{
    public class ConnectForm : Form
    {
        public ConnectForm(MainForm main)
        {
        }
    }
}
