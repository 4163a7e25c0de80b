using System.Windows.Forms;

namespace EMBU
{
    public class Calibration : UserControl
    {
        public ToolStripButton toolStripButton1 = new ToolStripButton(), toolStripButton2 = new ToolStripButton();
        public Button mass_500 = new Button(), mass_600 = new Button(), mass_700 = new Button(), mass_800 = new Button(), mass_900 = new Button(),
            mass_1000 = new Button(), mass_1100 = new Button(), mass_1200 = new Button(), mass_1300 = new Button(), mass_1400 = new Button(),
            mass_1500 = new Button(), mass_1600 = new Button(), mass_1700 = new Button(), mass_1800 = new Button(), mass_1900 = new Button(),
            mass_2000 = new Button(), mass_2100 = new Button(), mass_2200 = new Button(), mass_2250 = new Button(), resistancebutton38 = new Button(), resistancebutton69 = new Button();
        public Calibration(MainForm main) { Name = "Calibration"; }
        public void CalibCommand() { }
        public void UpdateCalibration() { }
    }
}
