/*
 * Start of the configurator: the splash shows first, and the main window runs only when the
 * splash is left through its continue button.
 */
using System;
using System.Windows.Forms;

namespace EMBU
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (SplashForm splash = new SplashForm())
            {
                if (splash.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new MainForm());
        }
    }
}
