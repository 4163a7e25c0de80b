using System.Windows.Forms;

namespace EMBU
{
    public class Setting : UserControl
    {
        public Button Installzero = new Button(), Calculate_density_low = new Button(), Calculate_density_high = new Button(),
            btnCurManagON = new Button(), btnCurManagOFF = new Button(), CalibHighcurrbt = new Button(), CalibLowcurrbt = new Button();
        public Setting(MainForm main) { Name = "Setting"; }
    }
}
