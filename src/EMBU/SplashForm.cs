/*
 * Shows a fixed-size splash dialog, sends clicks on the logos, device picture or website button to
 * the default browser, and returns OK only through the continue button.
 */
namespace EMBU {

  using System;
  using System.Windows.Forms;

  public partial class SplashForm : Form {

    public SplashForm() {
      this.InitializeComponent();
    }

    /// <summary>
    /// UseShellExecute lets the shell open the URL in the default browser instead of running it as
    /// a program.
    /// </summary>
    private void gardeLioPictureBox_Click(object sender, EventArgs e) => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = "https://vendor.example/", UseShellExecute = true });

    private void ralbelorPictureBox_Click(object sender, EventArgs e) => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = "https://vendor.example/", UseShellExecute = true });

    /// <summary>
    /// Unlike the other handlers, this one opens the product page.
    /// </summary>
    private void devicePictureBox_Click(object sender, EventArgs e) => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = "https://vendor.example/product/urovnemery-i-preobrazovateli-urovnya/tsifrovoy-buykovyy-urovnemer-tek-embu/tek-embu-tsifrovoy-buykovyy-urovnemer/", UseShellExecute = true });

    private void goToButton_Click(object sender, EventArgs e) => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = "https://vendor.example/", UseShellExecute = true });

    private void continueButton_Click(object sender, EventArgs e) {
      // A ShowDialog caller sees OK here, unlike closing by the title bar.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }
}
