/*
 * Jobs 1, 13 and 14: the start through Program, the settings file written on close and read at
 * start, and the exchange log.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EMBU.Tests
{
    /// <summary>
    /// Each test does its window work inside Ui.Run, so every form lives on the one STA thread.
    /// Tests never run in parallel, which matters because two of them share the settings file in
    /// the working directory.
    /// </summary>
    public class MainWindowTests
    {
        private static void RunProgram()
        {
            // Program.Main is static and non-public and takes no parameters, so Invoke(null, null)
            // runs it. The tests rely on the call returning only when the program's windows are
            // gone.
            typeof(MainForm).Assembly.GetType("EMBU.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void StartShowsSplashThenLockedMainWindowOnContinue()
        {
            Ui.Run(() =>
            {
                bool splashSeen = false, pagesLocked = false, calibrationTagged = false;
                using (new Dialogs(form =>
                {
                    if (form is SplashForm)
                    {
                        splashSeen = true;
                        // Clicking continue from the Dialogs tick lets Program go on to the main
                        // window. Returning true marks the splash as handled, so it is not offered
                        // again.
                        Ui.Field<Button>(form, "continueButton").PerformClick();
                        return true;
                    }
                    return false;
                }))
                using (Timer close = new Timer { Interval = 300 })
                {
                    // RunProgram blocks this thread inside the program's own message loop, so the
                    // check has to arrive as a timer tick from that loop. The timer is stopped
                    // before Close so it does not fire again on a closing form.
                    close.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                            if (open is MainForm main && main.Visible)
                            {
                                close.Stop();
                                // All five pages must be disabled straight after start, before any
                                // connection exists.
                                pagesLocked = !main.wInformation.Enabled && !main.wMainSettings.Enabled && !main.wParametersHART.Enabled && !main.wSettings.Enabled && !main.wCalibration.Enabled;
                                // The fourth child of the first root node must carry the "Disable"
                                // tag. Both sides are strings, so == compares their text.
                                calibrationTagged = (string)Ui.Field<TreeView>(main, "NavigationtreeView").Nodes[0].Nodes[3].Tag == "Disable";
                                main.Close();
                                return;
                            }
                    };
                    close.Start();
                    RunProgram();
                }
                Assert.True(splashSeen);
                Assert.True(pagesLocked);
                Assert.True(calibrationTagged);
            });
        }

        [Fact]
        public void SplashClosedWithoutContinueEndsTheProgram()
        {
            Ui.Run(() =>
            {
                bool mainShown = false;
                using (new Dialogs(form =>
                {
                    if (form is SplashForm)
                    {
                        // Closing the splash instead of clicking continue must end Program, and
                        // RunProgram must return without a main window ever being shown.
                        form.Close();
                        return true;
                    }
                    mainShown |= form is MainForm;
                    return false;
                }))
                {
                    RunProgram();
                }
                Assert.False(mainShown);
            });
        }

        [Fact]
        public void PageFieldsAreWrittenOnCloseAndLoadedAtNextStart()
        {
            Ui.Run(() =>
            {
                MainForm first = App.Open();
                Ui.Field<TextBox>(first.wParametersHART, "txtShortTag").Text = "TANK7";
                // Close writes BELTARA_EMBU.xml in the working directory, and the typed short tag
                // must be in it.
                first.Close();
                Assert.Contains("TANK7", File.ReadAllText("BELTARA_EMBU.xml"));

                // A fresh MainForm reads that file at start, so the tag comes back without being
                // typed again.
                MainForm second = App.Open();
                Assert.Equal("TANK7", Ui.Field<TextBox>(second.wParametersHART, "txtShortTag").Text);
                // The tag is blanked before the second close, so the file written then does not
                // carry TANK7 into later runs.
                Ui.Field<TextBox>(second.wParametersHART, "txtShortTag").Text = "";
                second.Close();
            });
        }

        [Fact]
        public void LogShowsHidesAndClears()
        {
            Ui.Run(() =>
            {
                MainForm form = App.Open();
                ToolStripMenuItem view = Ui.Field<ToolStripMenuItem>(form, "TSMenuItemViewLog");
                GroupBox gbLog = Ui.Field<GroupBox>(form, "gbLog");
                // Each click toggles the menu item's Checked state and the log group's visibility
                // together.
                view.PerformClick();
                Assert.True(view.Checked && gbLog.Visible);
                view.PerformClick();
                Assert.False(gbLog.Visible);

                // logprintln appends to rtbLog, and ButtonClear empties it completely.
                form.logprintln("обмен");
                RichTextBox log = Ui.Field<RichTextBox>(form, "rtbLog");
                Assert.Contains("обмен", log.Text);
                Ui.Click(form, "ButtonClear");
                Assert.Equal("", log.Text);
                form.Close();
            });
        }
    }
}
