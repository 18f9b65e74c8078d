/*
 * Tests how Program.Main starts. With no settings file, only the first-time window opens, and its
 * abort or exit button ends the program without writing settings. With settings present, the
 * license server refuses the new random key, and one message box with the API's error is the only
 * thing shown. Ui.Handle records the windows and message boxes while Main runs on the UI thread.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SollaVan.Tests
{
    [Collection("app")]
    public class StartTests
    {
        [Theory]
        [InlineData("btnAbort")]
        [InlineData("btnExitApplication")]
        public void WithoutSettings_FirstTimeWindowOpens_AndItsAbortEndsTheProgram(string button)
        {
            // With the file gone, Main takes the first-time path. missionAbort is static, so it is
            // reset from earlier tests.
            File.Delete(TestEnvironment.SettingsFile);
            Program.missionAbort = false;
            var windows = new List<string>();
            List<string> messages = null;

            // messages is assigned inside the lambda, and Ui.Run waits for it to finish, so it is
            // set before the assertions.
            Ui.Run(() => messages = Ui.Handle(Program.Main, form =>
            {
                windows.Add(form.Name);
                form.ClickButton(button);
                // Returning true marks the window as handled, so it is not clicked again on later
                // ticks.
                return true;
            }));

            Assert.Equal(new[] { "frmFirstTimeSettings" }, windows);
            Assert.Empty(messages);
            Assert.True(Program.missionAbort);
            // Main sets settingsfile to the path under XDG_CONFIG_HOME even when setup is aborted.
            Assert.Equal(TestEnvironment.SettingsFile, Program.settingsfile);
            Assert.False(File.Exists(TestEnvironment.SettingsFile));
        }

        [Fact]
        public void WithSettings_RefusedLicence_ShowsTheApiErrorAndEnds()
        {
            TestEnvironment.UseSettings();
            var windows = new List<string>();
            List<string> messages = null;

            // Any window is closed so the run cannot hang, and the assertion then expects none to
            // have opened.
            Ui.Run(() => messages = Ui.Handle(Program.Main, form => { windows.Add(form.Name); form.Close(); return true; }));

            Assert.Empty(windows);
            string message = Assert.Single(messages);
            Assert.Contains("Unauthorized", message);
            Assert.Contains("The licence key is not known by the stand-in licence server.", message);
        }
    }
}
