/*
 * Jobs 4, 5, 7, 8, 9 and 11: the Information, main settings, calibration and internal programs
 * pages, the density menu and the factory settings, each through the main window against the
 * device stand-in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EMBU.Tests
{
    /// <summary>
    /// Each test starts its own StandIn on its own pty and gets a MainForm connected to it through
    /// App.Connected. App.Close disconnects before the using block's Dispose kills the socat
    /// process.
    /// </summary>
    public class PageTests
    {
        /// <summary>
        /// Values are formatted in the current culture because the pages show and parse text that
        /// way. For example, 1.25 becomes "1,25" under ru-RU.
        /// </summary>
        private static string Num(double value)
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The whole log text. Comparing it before and after an action shows whether anything was
        /// exchanged with the device.
        /// </summary>
        private static string Log(MainForm form)
        {
            return Ui.Field<RichTextBox>(form, "rtbLog").Text;
        }

        [Fact]
        public void PollingShowsChangingValuesUntilStopped()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    Information page = form.wInformation;
                    Assert.Contains("Холодный старт", Ui.Field<ListBox>(page, "lbDeviceStatus").Items.Cast<string>());

                    int received = 0;
                    HashSet<string> shown = new HashSet<string>();
                    // ValuesReceived counts poll replies. TextChanged on txtSV gathers the
                    // distinct texts shown, so two entries prove the value changed between polls.
                    form.ValuesReceived += (s, e) => received++;
                    Ui.Field<TextBox>(page, "txtSV").TextChanged += (s, e) => shown.Add(((TextBox)s).Text);
                    Ui.Click(page, "StartButton");
                    Assert.True(page.oprosflag);
                    // While polling runs, the factory load item is disabled. It is re-enabled once
                    // StopAutoRequest ends polling.
                    Assert.False(Ui.Field<ToolStripMenuItem>(form, "TSMenuItemLoadFactory").Enabled);
                    // WaitFor keeps the message loop turning for up to 20 s, so that poll replies
                    // can reach the form and raise ValuesReceived.
                    Assert.True(Ui.WaitFor(() => received >= 3, 20000));
                    Assert.True(shown.Count >= 2);
                    // Only the first four characters are compared, for example "10,8" under ru-RU,
                    // because the shown current may carry more digits.
                    Assert.Equal(Num(10.8).Substring(0, 4), Ui.Field<TextBox>(page, "txtCurrent").Text.Substring(0, 4));

                    page.StopAutoRequest();
                    Assert.False(page.oprosflag);
                    Assert.True(Ui.Field<ToolStripMenuItem>(form, "TSMenuItemLoadFactory").Enabled);
                    // The first 1.5 s pump lets a reply already in flight land. After that, the
                    // count must stay fixed for the next 2.5 s.
                    Ui.Pump(1500);
                    int after = received;
                    Ui.Pump(2500);
                    Assert.Equal(after, received);
                    App.Close(form);
                });
        }

        [Fact]
        public void MainSettingsSavedAreReadBackAndDensityMenuFollowsConfiguration()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    MainSettings page = form.wMainSettings;
                    // The adjustment menu's click handler recomputes which sub-items are enabled.
                    // Before EnableAllForm, all three stay off.
                    Ui.Call(form, "AdjustmentMenuItem_Click", null, EventArgs.Empty);
                    Assert.False(form.AdjustmentdensityMenuItem.Enabled || form.AdjustmenthighMenuItem.Enabled || form.AdjustmentlowMenuItem.Enabled);
                    form.EnableAllForm();
                    Ui.Call(form, "AdjustmentMenuItem_Click", null, EventArgs.Empty);
                    // With the configuration read at connect, only the density item is enabled.
                    Assert.True(form.AdjustmentdensityMenuItem.Enabled && !form.AdjustmenthighMenuItem.Enabled && !form.AdjustmentlowMenuItem.Enabled);

                    // Configuration 1 is saved with three densities, then the fields are blanked
                    // and the combo cleared. The read-back must therefore refill them from the
                    // device, not keep the typed text.
                    Ui.Field<ComboBox>(page, "cbConfiguration").SelectedIndex = 1;
                    Ui.Field<TextBox>(page, "txtDensityMedium").Text = Num(1.25);
                    Ui.Field<TextBox>(page, "txtDensityUpper").Text = Num(0.75);
                    Ui.Field<TextBox>(page, "txtDensityLower").Text = Num(1.125);
                    // App.Operate returns only after isflagbackroung drops, that is, after the
                    // background exchange has finished.
                    App.Operate(form, () => page.SaveStripButton.PerformClick());
                    foreach (string box in new[] { "txtDensityMedium", "txtDensityUpper", "txtDensityLower" })
                        Ui.Field<TextBox>(page, box).Text = "";
                    Ui.Field<ComboBox>(page, "cbConfiguration").SelectedIndex = -1;

                    App.Operate(form, () => page.ReadStripButton.PerformClick());
                    Assert.Equal(1, Ui.Field<ComboBox>(page, "cbConfiguration").SelectedIndex);
                    Assert.Equal(Num(1.25), Ui.Field<TextBox>(page, "txtDensityMedium").Text);
                    Assert.Equal(Num(0.75), Ui.Field<TextBox>(page, "txtDensityUpper").Text);
                    Assert.Equal(Num(1.125), Ui.Field<TextBox>(page, "txtDensityLower").Text);

                    // Once configuration 1 has been read back, the menu flips: density off, high
                    // and low on.
                    Ui.Call(form, "AdjustmentMenuItem_Click", null, EventArgs.Empty);
                    Assert.True(!form.AdjustmentdensityMenuItem.Enabled && form.AdjustmenthighMenuItem.Enabled && form.AdjustmentlowMenuItem.Enabled);

                    // A second click on the connect button, while connected, must leave all three
                    // adjustment items off.
                    Ui.Click(form, "BtnPortConnect");
                    Ui.Call(form, "AdjustmentMenuItem_Click", null, EventArgs.Empty);
                    Assert.False(form.AdjustmentdensityMenuItem.Enabled || form.AdjustmenthighMenuItem.Enabled || form.AdjustmentlowMenuItem.Enabled);
                    App.Close(form);
                });
        }

        [Fact]
        public void DensityTypedWithCommaReachesTheDeviceAndABadOneSendsNothing()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    // The culture is switched to ru-RU so that the comma is the decimal separator.
                    // It is restored in finally because the UI thread is shared with later tests.
                    CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
                    try
                    {
                        MainForm form = App.Connected(device);
                        form.EnableAllForm();
                        string log = Log(form);
                        // Dialogs.On runs the actions through BeginInvoke after the calculator is
                        // up. This lets the message box raised inside Calculate_Ok be answered
                        // with OK by the same Dialogs while the click is still running.
                        using (Dialogs dialogs = new Dialogs(Dialogs.On<CalculaterDensity>(dialog =>
                        {
                            // "1,5x" does not parse, and after the message box is answered,
                            // btn_Off_Calcul closes the calculator without sending anything.
                            Ui.Field<TextBox>(dialog, "TxtCalculater").Text = "1,5x";
                            Ui.Click(dialog, "Calculate_Ok");
                            Ui.Click(dialog, "btn_Off_Calcul");
                        }), DialogResult.OK))
                        {
                            Ui.Call(form, "AdjustmentMenuItem_Click", null, EventArgs.Empty);
                            form.AdjustmentdensityMenuItem.PerformClick();
                            Assert.Contains("Введите корректное число!", dialogs.Messages);
                        }
                        // An unchanged log and a cleared background flag show that nothing was
                        // sent to the device.
                        Assert.Equal(log, Log(form));
                        Assert.False(form.isflagbackroung);

                        using (new Dialogs(Dialogs.On<CalculaterDensity>(dialog =>
                        {
                            // "1,5" parses as 1.5 under ru-RU. The log must then gain the
                            // completion line for internal program 45, and the main settings
                            // read-back shows 1,5 as the medium density.
                            Ui.Field<TextBox>(dialog, "TxtCalculater").Text = "1,5";
                            Ui.Click(dialog, "Calculate_Ok");
                        })))
                            App.Operate(form, () => form.AdjustmentdensityMenuItem.PerformClick());
                        Assert.Contains("Внутренняя программа 45: выполнено", Log(form));
                        App.Operate(form, () => form.wMainSettings.ReadStripButton.PerformClick());
                        Assert.Equal("1,5", Ui.Field<TextBox>(form.wMainSettings, "txtDensityMedium").Text);
                        App.Close(form);
                    }
                    finally
                    {
                        Thread.CurrentThread.CurrentCulture = culture;
                    }
                });
        }

        [Fact]
        public void FactorySettingsSavedAtServiceLevelAreLoadedBack()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    form.EnableAllForm();
                    MainSettings page = form.wMainSettings;
                    App.Operate(form, () => page.ReadStripButton.PerformClick());
                    TextBox medium = Ui.Field<TextBox>(page, "txtDensityMedium");
                    // Any message box raised while saving or loading factory settings is answered
                    // with Yes.
                    using (new Dialogs())
                    {
                        // Order matters here: 2 is written and stored as factory, then 3 is
                        // written over it. Reading 2 back after the factory load proves the load
                        // replaced the current value.
                        medium.Text = Num(2);
                        App.Operate(form, () => page.SaveStripButton.PerformClick());
                        App.Operate(form, () => form.TSMenuItemSaveAsFactory.PerformClick());
                        medium.Text = Num(3);
                        App.Operate(form, () => page.SaveStripButton.PerformClick());
                        Assert.Equal(Num(3), medium.Text);
                        App.Operate(form, () => Ui.Field<ToolStripMenuItem>(form, "TSMenuItemLoadFactory").PerformClick());
                    }
                    App.Operate(form, () => page.ReadStripButton.PerformClick());
                    Assert.Equal(Num(2), medium.Text);
                    App.Close(form);
                });
        }

        [Fact]
        public void FactoryItemsRefuseWhileAnOperationRuns()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    form.EnableAllForm();
                    // toolStripButton1 starts a background calibration read. Both factory items
                    // clicked while it runs must each show the wait message, exactly twice in all.
                    using (Dialogs dialogs = new Dialogs())
                    {
                        App.Operate(form, () =>
                        {
                            form.wCalibration.toolStripButton1.PerformClick();
                            Ui.Field<ToolStripMenuItem>(form, "TSMenuItemLoadFactory").PerformClick();
                            form.TSMenuItemSaveAsFactory.PerformClick();
                        });
                        Assert.Equal(new[] { "Подождите, идёт операция...", "Подождите, идёт операция..." }, dialogs.Messages.FindAll(m => m.StartsWith("Подождите")));
                    }
                    // The factory load must not have started at all.
                    Assert.DoesNotContain("Загрузка заводских настроек", Log(form));
                    App.Close(form);
                });
        }

        [Fact]
        public void CalibrationWrittenIsReadBackAndAMassPointRecordsTheSensorValue()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    form.EnableAllForm();
                    Calibration page = form.wCalibration;
                    // toolStripButton1 reads the calibration from the device and toolStripButton2
                    // writes it. With this device, the 700 point starts at 2120.
                    App.Operate(form, () => page.toolStripButton1.PerformClick());
                    TextBox box700 = Ui.Field<TextBox>(page, "txtMass700");
                    Assert.Equal(Num(2120), box700.Text);

                    box700.Text = Num(5.5);
                    App.Operate(form, () => page.toolStripButton2.PerformClick());
                    box700.Text = "";
                    App.Operate(form, () => page.toolStripButton1.PerformClick());
                    Assert.Equal(Num(5.5), box700.Text);

                    // mass_700 takes the sensor value for that point, which sets the box back to
                    // 2120. The read-back that follows shows the device kept 2120 rather than 5.5.
                    App.Operate(form, () => page.mass_700.PerformClick());
                    Assert.Equal(Num(2120), box700.Text);
                    box700.Text = "";
                    App.Operate(form, () => page.toolStripButton1.PerformClick());
                    Assert.Equal(Num(2120), box700.Text);
                    App.Close(form);
                });
        }

        [Fact]
        public void ResistanceButtonsStayDisabledUntilFactoryLoad()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    form.EnableAllForm();
                    Calibration page = form.wCalibration;
                    // Neither a resistance button's own click nor a mass point enables the two
                    // resistance buttons. Only the factory load below does.
                    App.Operate(form, () => page.resistancebutton38.PerformClick());
                    Assert.False(page.resistancebutton38.Enabled || page.resistancebutton69.Enabled);
                    App.Operate(form, () => page.mass_500.PerformClick());
                    Assert.False(page.resistancebutton38.Enabled || page.resistancebutton69.Enabled);

                    using (new Dialogs())
                        App.Operate(form, () => Ui.Field<ToolStripMenuItem>(form, "TSMenuItemLoadFactory").PerformClick());
                    Assert.True(page.resistancebutton38.Enabled && page.resistancebutton69.Enabled);
                    App.Close(form);
                });
        }

        [Fact]
        public void FixedCurrentTrimAndZeroChangeWhatTheDeviceReports()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    Setting page = form.wSettings;
                    // btnCurManagON fixes the output at the typed current. ReadDeviceVals is
                    // called directly to get a fresh reading together with the analog-fixed flag.
                    Ui.Field<TextBox>(page, "txtFixCurrent").Text = Num(12.5);
                    App.Operate(form, () => page.btnCurManagON.PerformClick());
                    Assert.True(form.device.ReadDeviceVals());
                    Assert.Equal(12.5f, form.device.HartValueDevice.Current, 3);
                    Assert.True(form.device.ProcessParams.ANALOG_FIXED);

                    App.Operate(form, () => page.btnCurManagOFF.PerformClick());
                    Assert.True(form.device.ReadDeviceVals());
                    // Releasing the fixed current brings the reading back to 10.8.
                    Assert.Equal(10.8f, form.device.HartValueDevice.Current, 3);

                    Ui.Field<TextBox>(page, "txtCurrentLow").Text = Num(4.1);
                    // Trimming the low end with 4.1 must lower the reported current. The 10.79
                    // bound leaves a 0.01 margin below the earlier 10.8.
                    App.Operate(form, () => page.CalibLowcurrbt.PerformClick());
                    Assert.True(form.device.ReadDeviceVals());
                    Assert.True(form.device.HartValueDevice.Current < 10.79f);

                    // Installzero must make PV read 0, compared to three decimal places.
                    App.Operate(form, () => page.Installzero.PerformClick());
                    Assert.True(form.device.ReadDeviceVals());
                    Assert.Equal(0f, form.device.HartValueDevice.PV, 3);
                    App.Close(form);
                });
        }

        [Fact]
        public void CurrentThatIsNotANumberSendsNothing()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    MainForm form = App.Connected(device);
                    string log = Log(form);
                    // "12mA" does not parse, so the click must show the error message, answered
                    // with OK. The background flag and the log must stay untouched.
                    Ui.Field<TextBox>(form.wSettings, "txtFixCurrent").Text = "12mA";
                    using (Dialogs dialogs = new Dialogs(answer: DialogResult.OK))
                    {
                        form.wSettings.btnCurManagON.PerformClick();
                        Assert.Contains("Введите корректное число!", dialogs.Messages);
                    }
                    Assert.False(form.isflagbackroung);
                    Assert.Equal(log, Log(form));
                    App.Close(form);
                });
        }
    }
}
