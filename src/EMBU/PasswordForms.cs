using System.Windows.Forms;

namespace EMBU
{
    public class PasswordForms : Form
    {
        public PasswordForms(MainForm main)
        {
        }
    }
}
