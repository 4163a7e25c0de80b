/*
 * Jobs 3 and 6: connect and disconnect through the toolbar button, the no-answer path, the HART
 * parameters page against the device stand-in, and the packing rules the exchange rests on.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ElsaZa;
using Xunit;

namespace EMBU.Tests
{
    /// <summary>
    /// Each test runs its window work inside Ui.Run. The tests that need a device create a StandIn
    /// in a using block, so it is disposed when the test ends. Every test closes its form before
    /// returning.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void ConnectFindsDeviceAndUnlocksPagesDisconnectLocksThem()
        {
            using (StandIn device = new StandIn())
                Ui.Run(() =>
                {
                    // The asserts below check the state after App.Connected. The status bar and
                    // the log must show the connected text, the toolbar label must carry the name,
                    // version and serial number, and four pages must be enabled.
                    MainForm form = App.Connected(device);
                    Assert.EndsWith("Подключено.", Ui.Field<ToolStripStatusLabel>(form, "StatusLabel1").Text);
                    Assert.Equal("TORRIRIX-ЭМБУ v. 1.3.7.123456", Ui.Field<ToolStripLabel>(form, "tsLabelInfo").Text);
                    Assert.True(form.wInformation.Enabled && form.wMainSettings.Enabled && form.wParametersHART.Enabled && form.wSettings.Enabled);
                    // Calibration stays locked after connecting; the password test in DialogTests
                    // is what unlocks it.
                    Assert.False(form.wCalibration.Enabled);
                    Assert.Contains("Подключено.", Ui.Field<RichTextBox>(form, "rtbLog").Text);
                    // The debug log is read from the folder of the assembly that holds MainForm.
                    // The expected text is the start of an outgoing frame as it is written there.
                    string debugLog = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "debug_logs.txt");
                    Assert.Contains("Output_data :[ FF FF FF FF FF 02 80 00 00 82", File.ReadAllText(debugLog));

                    // The same button toggles. A second click disconnects, which must lock the
                    // four pages again and clear the device's connected flag.
                    Ui.Click(form, "BtnPortConnect");
                    Assert.False(form.wInformation.Enabled || form.wMainSettings.Enabled || form.wParametersHART.Enabled || form.wSettings.Enabled);
                    Assert.False(form.device.connected);
                    App.Close(form);
                });
        }

        [Fact]
        public void NoAnswerShowsMessageAndKeepsPagesLocked()
        {
            // The StandIn gets --address 5 while App.Open is given 0 as its second argument, and
            // the test expects the connect to get no answer.
            using (StandIn device = new StandIn("--address 5"))
                Ui.Run(() =>
                {
                    MainForm form = App.Open(device.Port, 0);
                    // Dialogs collects the message boxes shown while it is alive and answers them
                    // with OK, so the no-connection message can be checked.
                    using (Dialogs dialogs = new Dialogs(answer: DialogResult.OK))
                    {
                        Ui.Click(form, "BtnPortConnect");
                        Assert.Contains(dialogs.Messages, m => m.StartsWith("Нет соединения."));
                    }
                    Assert.EndsWith("Нет соединения.", Ui.Field<ToolStripStatusLabel>(form, "StatusLabel1").Text);
                    Assert.False(form.wInformation.Enabled || form.wParametersHART.Enabled);
                    // A failed connect must leave the toolbar button unchecked, as well as the
                    // pages locked.
                    Assert.False(Ui.Field<ToolStripButton>(form, "BtnPortConnect").Checked);
                    App.Close(form);
                });
        }

        [Fact]
        public void HartParametersWrittenClearedAndReadBack()
        {
            // The device sends five preambles: the unique address must come from the reply's own
            // layout, or the requests after the first go unanswered.
            using (StandIn device = new StandIn("--preambles 5"))
                Ui.Run(() =>
                {
                    MainForm form = App.Open(device.Port);
                    ParametersHART page = form.wParametersHART;
                    using (Dialogs dialogs = new Dialogs(answer: DialogResult.OK))
                    {
                        // The click handler is called directly, before any connect. Reading
                        // without a device must only show the prompt to connect.
                        Ui.Call(page, "ReadtoolStripButton_Click", page.ReadtoolStripButton, EventArgs.Empty);
                        Assert.Contains("Подключитесь к устройству", dialogs.Messages);
                    }
                    Ui.Click(form, "BtnPortConnect");
                    App.Operate(form, () => Ui.Click(page, "ReadtoolStripButton"));
                    // The first read fills the page from the device's starting values: a short tag
                    // and the date below.
                    Assert.Equal("EMBU", Ui.Field<TextBox>(page, "txtShortTag").Text);
                    Assert.Equal(new DateTime(2024, 1, 1), Ui.Field<DateTimePicker>(page, "dateTimePicker1").Value.Date);
                    Ui.Field<TextBox>(page, "txtShortTag").Text = "LT-101";
                    Ui.Field<TextBox>(page, "txtDescriptor").Text = "Tank level";
                    Ui.Field<TextBox>(page, "txtMessage").Text = "CHECK WEEKLY";
                    Ui.Field<TextBox>(page, "txtLongTag").Text = "Separator V-3 level, east";
                    Ui.Field<DateTimePicker>(page, "dateTimePicker1").Value = new DateTime(2031, 5, 17);
                    App.Operate(form, () => Ui.Click(page, "SavetoolStripButton"));

                    Ui.Click(page, "toolStripButton1");
                    // Clearing empties the text boxes. The date is moved by hand to another value,
                    // so the later read must bring the saved date back from the device.
                    Ui.Field<DateTimePicker>(page, "dateTimePicker1").Value = new DateTime(2020, 1, 1);
                    Assert.Equal("", Ui.Field<TextBox>(page, "txtShortTag").Text);

                    App.Operate(form, () => Ui.Click(page, "ReadtoolStripButton"));
                    Assert.Equal("LT-101", Ui.Field<TextBox>(page, "txtShortTag").Text);
                    // The descriptor comes back in upper case, as the packed fields in the last
                    // test do, while the long tag below keeps the case it was typed in.
                    Assert.Equal("TANK LEVEL", Ui.Field<TextBox>(page, "txtDescriptor").Text);
                    Assert.Equal("CHECK WEEKLY", Ui.Field<TextBox>(page, "txtMessage").Text);
                    Assert.Equal("Separator V-3 level, east", Ui.Field<TextBox>(page, "txtLongTag").Text);
                    Assert.Equal(new DateTime(2031, 5, 17), Ui.Field<DateTimePicker>(page, "dateTimePicker1").Value.Date);

                    // A device with an unset date (day and month 0): the read still ends, and the
                    // next one shows the device's new values.
                    HartDate date = form.device.HARTDeviceData.Data;
                    date.day = 0;
                    date.month = 0;
                    App.Operate(form, () => form.device.WriteHartInfo());
                    App.Operate(form, () => Ui.Click(page, "ReadtoolStripButton"));
                    // A new tag and a valid day and month are written. The year stays from the
                    // earlier save, so the expected date keeps that year with month 2 and day 3.
                    form.device.HARTDeviceData.Tag = "TANK2";
                    date.day = 3;
                    date.month = 2;
                    App.Operate(form, () => form.device.WriteHartInfo());
                    App.Operate(form, () => Ui.Click(page, "ReadtoolStripButton"));
                    Assert.Equal("TANK2", Ui.Field<TextBox>(page, "txtShortTag").Text);
                    Assert.Equal(new DateTime(2031, 2, 3), Ui.Field<DateTimePicker>(page, "dateTimePicker1").Value.Date);
                    App.Close(form);
                });
        }

        [Fact]
        public void PackedAsciiHasFixedLengthsPaddingAndUpperCase()
        {
            // No device is needed here: Pack and Unpack are checked on their own through a
            // SELVERIA_Device built for HART.
            Ui.Run(() =>
            {
                MainForm form = App.Open();
                SELVERIA_Device device = new SELVERIA_Device(form, __Protocol.HART);
                // Packed ASCII puts four 6-bit characters into three bytes. A field of 8, 16 or 32
                // characters therefore takes 6, 12 or 24 bytes.
                Assert.Equal(6, device.Pack("ab", 8).Length);
                Assert.Equal(12, device.Pack("descriptor", 16).Length);
                Assert.Equal(24, device.Pack("message", 32).Length);
                // Longer text is cut to the field width. TOO-LONG-TAG still packs to 6 bytes and
                // unpacks as its first eight characters.
                Assert.Equal(6, device.Pack("TOO-LONG-TAG", 8).Length);
                // Short text is padded with spaces up to the field width, and lower case is
                // raised. So ab decodes as AB followed by six spaces.
                Assert.Equal("AB      ", device.hart.DecodeString(device.Pack("ab", 8)));
                Assert.Equal("TOO-LONG", device.Unpack(device.Pack("too-long-tag", 8), 0, 6));
                // A space is code 0x20, which is 100000 in six bits. Four of them give
                // 100000100000100000100000, and that splits into the bytes 0x82, 0x08 and 0x20.
                Assert.Equal(new byte[] { 0x82, 0x08, 0x20 }, device.Pack("  ", 4));
                form.Close();
            });
        }
    }
}
