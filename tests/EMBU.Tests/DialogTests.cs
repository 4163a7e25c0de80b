/*
 * Jobs 2, 10, 12 and 15: the connection settings dialog, the password dialog, the serial number
 * dialog and the About dialog, each opened from its menu in the main window.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace EMBU.Tests
{
    /// <summary>
    /// Each test opens a dialog from the main window and handles it in the callback given to
    /// Dialogs.On, which runs while the dialog is shown. Values read or set in the callback are
    /// checked after the using block ends.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void ConnectionSettingsAreStoredAndUsedByTheNextConnect()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm first = App.Open();
                    // The settings dialog is filled with the StandIn port, baud rate 1200 and
                    // address 0, then confirmed. The first window must take the new port at once.
                    using (new Dialogs(Dialogs.On<ConnectForm>(dialog =>
                    {
                        Ui.Field<ComboBox>(dialog, "cbPort").Text = device.Port;
                        Ui.Field<ComboBox>(dialog, "cbBaudRate").Text = "1200";
                        Ui.Field<NumericUpDown>(dialog, "numAddress").Value = 0;
                        Ui.Click(dialog, "btnOk");
                    })))
                        Ui.Click(first, "TSMenuItemConnectSettings");
                    Assert.Equal(device.Port, first.Port);
                    first.Close();

                    // A fresh window must load the same port and baud rate, so the settings
                    // outlive the window that set them, and a connect with them must succeed.
                    MainForm second = App.Open();
                    Assert.Equal(device.Port, second.Port);
                    Assert.Equal(1200, second.BaudRate);
                    Ui.Click(second, "BtnPortConnect");
                    Assert.True(second.device.FlagConnect);
                    App.Close(second);
                });
        }

        [Fact]
        public void WrongPasswordKeepsCalibrationLockedRightOneOpensIt()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    GroupBox service = Ui.Field<GroupBox>(form.wInformation, "gbService");
                    Assert.False(service.Visible);
                    // This is set inside the callback after the wrong password. It is true only if
                    // calibration is still locked and the dialog has stayed open for another try.
                    bool lockedAfterWrong = false;
                    using (Dialogs dialogs = new Dialogs(Dialogs.On<PasswordForms>(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "TxtPassword").Text = "4321";
                        Ui.Click(dialog, "btnOk");
                        lockedAfterWrong = !form.wCalibration.Enabled && dialog.Visible;
                        Ui.Field<TextBox>(dialog, "TxtPassword").Text = "1234";
                        Ui.Click(dialog, "btnOk");
                    }), DialogResult.OK))
                    {
                        // The error message for the wrong password is captured by Dialogs and
                        // answered with OK.
                        Ui.Click(form, "PasswordMenuItem");
                        Assert.Contains("Неверный пароль", dialogs.Messages);
                    }
                    Assert.True(lockedAfterWrong);
                    // The right password unlocks calibration and the serial number menu. It also
                    // shows the service group on the information page, which was hidden before.
                    Assert.True(form.wCalibration.Enabled);
                    Assert.True(form.TSMenuItemSetSerialNum.Enabled);
                    Assert.True(service.Visible);
                    App.Close(form);
                });
        }

        [Fact]
        public void NewSerialNumberAppearsInTheToolbar()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    // EnableAllForm is called before the menu click, so the test does not depend
                    // on the password dialog to unlock the serial number menu.
                    form.EnableAllForm();
                    using (new Dialogs(Dialogs.On<SerialNum>(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "TxtSerial").Text = "654321";
                        Ui.Click(dialog, "btnOk");
                    })))
                        App.Operate(form, () => form.TSMenuItemSetSerialNum.PerformClick());
                    // The new serial number replaces the old one at the end of the toolbar label
                    // and also becomes the device ID.
                    Assert.Equal("TORRIRIX-ЭМБУ v. 1.3.7.654321", Ui.Field<ToolStripLabel>(form, "tsLabelInfo").Text);
                    Assert.Equal(654321, form.device.HARTDeviceData.Device_ID);
                    App.Close(form);
                });
        }

        [Fact]
        public void SerialNumberThatIsNotANumberIsRefusedAndNothingSent()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    form.EnableAllForm();
                    // The log text is kept here so that the end of the test can show nothing new
                    // was logged.
                    string log = Ui.Field<RichTextBox>(form, "rtbLog").Text;
                    bool stayed = false;
                    using (Dialogs dialogs = new Dialogs(Dialogs.On<SerialNum>(dialog =>
                    {
                        Ui.Field<TextBox>(dialog, "TxtSerial").Text = "65x321";
                        // OK with a non-numeric serial number shows an error and must leave the
                        // dialog open; Cancel then closes it.
                        Ui.Click(dialog, "btnOk");
                        stayed = dialog.Visible;
                        Ui.Click(dialog, "btnCancel");
                    })))
                    {
                        form.TSMenuItemSetSerialNum.PerformClick();
                        Assert.Contains("Введите корректное число!", dialogs.Messages);
                    }
                    Assert.True(stayed);
                    // The flag staying false and the log staying the same are the test's evidence
                    // that nothing was sent.
                    Assert.False(form.isflagbackroung);
                    Assert.Equal(log, Ui.Field<RichTextBox>(form, "rtbLog").Text);
                    App.Close(form);
                });
        }

        [Fact]
        public void AboutShowsTheNameAndVersionAndOkClosesIt()
        {
            // No device is needed here. The About dialog must show the product name and the
            // version of the assembly that holds MainForm, and OK closes it.
            Ui.Run(() =>
            {
                MainForm form = App.Open();
                string name = null, version = null;
                using (new Dialogs(Dialogs.On<AboutDialog>(dialog =>
                {
                    name = Ui.Field<Label>(dialog, "lblName").Text;
                    version = Ui.Field<Label>(dialog, "lblVersion").Text;
                    Ui.Click(dialog, "btnOk");
                })))
                    Ui.Click(form, "aboutToolStripMenuItem");
                Assert.Equal("TORRIRIX-ЭМБУ Конфигуратор", name);
                Assert.Equal("Версия " + typeof(MainForm).Assembly.GetName().Version, version);
                App.Close(form);
            });
        }
    }
}
