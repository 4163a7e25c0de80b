using System.Windows.Forms;

namespace EMBU
{
    public class SerialNum : Form
    {
        public SerialNum(MainForm main)
        {
        }
    }
}
