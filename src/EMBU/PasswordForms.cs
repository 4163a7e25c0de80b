/*
 * Password dialog: the typed password is checked by the device itself (no password is kept in
 * the program). Accepted, the main form opens the service level and the dialog closes; refused,
 * a message is shown, the field is cleared and everything stays locked.
 */
using System;
using System.Windows.Forms;

namespace EMBU
{
    public partial class PasswordForms : Form
    {
        MainForm main;

        public PasswordForms(MainForm mainf)
        {
            InitializeComponent();
            main = mainf;
            this.Icon = main.Icon;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The menu item is enabled only while connected, but the device may be gone since.
            if (main.device == null || !main.device.connected)
            {
                MessageBox.Show("Нет подключения к прибору.");
                return;
            }
            if (main.isflagbackroung)
            {
                MessageBox.Show("Подождите, идёт операция...");
                return;
            }

            // CheckPassword blocks until the device answers (about a second), so the buttons are
            // locked and the wait cursor shown meanwhile.
            bool accepted;
            btnOk.Enabled = false;
            btnCancel.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                accepted = main.device.CheckPassword(TxtPassword.Text);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnOk.Enabled = true;
                btnCancel.Enabled = true;
            }

            if (accepted)
            {
                main.EnableAllForm();
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("Неверный пароль", "Ввод пароля", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TxtPassword.Clear();
                TxtPassword.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
