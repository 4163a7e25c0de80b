/*
 * About dialog: shows the program's name and the version the main form read from the assembly;
 * OK closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace EMBU
{
    public partial class AboutDialog : Form
    {
        MainForm main;

        public AboutDialog(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
            this.Icon = main.Icon;
            // ProgVersion is set in MainForm_Load; the assembly is asked directly should it still
            // be unset.
            Version version = main.ProgVersion ?? Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = "Версия " + version.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
