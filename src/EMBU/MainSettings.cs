using System.Windows.Forms;

namespace EMBU
{
    public class MainSettings : UserControl
    {
        public ToolStripButton ReadStripButton = new ToolStripButton();
        public ToolStripButton SaveStripButton = new ToolStripButton();
        public MainSettings(MainForm main) { Name = "MainSettings"; }
        public void UpdateSettings() { }
        public void SetSomeFieldsVisibility(bool visible) { }
    }
}
