using System.Windows.Forms;

namespace EMBU
{
    public class Information : UserControl
    {
        public ToolStripButton StartButton = new ToolStripButton();
        public PictureBox pictureBoxInfo = new PictureBox();
        public bool oprosflag;
        public Information(MainForm main) { Name = "Information"; }
        public void Updatestatus() { }
        public void UpdateVals(int mode = 0) { }
        public void StopAutoRequest() { }
        public void SetGroupBoxVisibility(bool visible) { }
    }
}
