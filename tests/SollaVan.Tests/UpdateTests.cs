/*
 * Checks the update flow against the server's version constants. The theory sets the server's
 * current revision to the assembly's revision plus 0 or 1, runs Program.RunLicensed, and records
 * each window as it is closed. Only a newer revision with a license key shows the update window
 * before the main window. The fact opens the update window directly, waits for the download, and
 * compares the saved installer with the fixture's copy. It then points installUrl at a file the
 * server lacks and expects an error text with OK still disabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SollaVan.Tests
{
    [Collection("app")]
    public class UpdateTests
    {
        [Theory]
        [InlineData(0, true, "frmMain")]
        [InlineData(1, true, "frmAutoUpdateApp frmMain")]
        [InlineData(1, false, "frmMain")]
        public void Start_OffersTheUpdateOnlyForANewerVersion(int newerRevision, bool withLicenseKey, string expectedWindows)
        {
            TestEnvironment.UseSettings();
            Version current = typeof(Program).Assembly.GetName().Version;
            // For example, with assembly revision 5, adding 1 gives 6, which is newer, while
            // adding 0 gives an equal revision and no update.
            TestEnvironment.SetData(data => data["constants"]["currentVersionRevision"] = current.Revision + newerRevision);
            if (!withLicenseKey)
            {
                // The version API refuses a query without the key, and Load returns false
                Program.Settings.m_LicenseKey = "";
            }
            var windows = new List<string>();

            Ui.Run(() => Ui.Handle(Program.RunLicensed, window =>
            {
                if (!window.Find<Button>("btnExitApplication").Enabled)
                {
                    // The update window's close button waits for the download
                    return false;
                }
                windows.Add(window.Name);
                // Closing each window lets RunLicensed go on to the next one, so windows holds
                // them in order of appearance.
                window.ClickButton("btnExitApplication");
                return true;
            }));

            // The windows are joined with spaces to match the expected string, for example
            // "frmAutoUpdateApp frmMain".
            Assert.Equal(expectedWindows, string.Join(" ", windows));
        }

        [Fact]
        public void UpdateWindow_DownloadsTheInstaller_AndThenEnablesOk_ButNotAfterAFailedDownload()
        {
            TestEnvironment.UseSettings();
            // Load reads the constants from the server, and currentVersion then names the
            // installer path checked below.
            Program.APIConst = new APIConstants();
            Assert.True(Program.APIConst.Load());
            string installer = Path.GetTempPath() + "SollaVan-x86-v" + Program.APIConst.currentVersion + ".msi";
            // Removing an old file first means the byte comparison proves a fresh download.
            File.Delete(installer);

            Ui.Run(() =>
            {
                using (var window = new frmAutoUpdateApp())
                {
                    window.Show();
                    // Right after Show, OK is still disabled because the download has not
                    // finished.
                    Assert.False(window.Find<Button>("btnDoUpdate").Enabled);
                    // PumpUntil keeps the message loop running, so the download's progress and
                    // completion reach the window.
                    Ui.PumpUntil(() => window.Find<Button>("btnDoUpdate").Enabled);
                    Assert.Equal(100, window.Find<ProgressBar>("pBarUpdateProgress").Value);
                    Assert.True(window.Find<Button>("btnExitApplication").Enabled);
                }
            });

            Assert.Equal(File.ReadAllBytes(Path.Combine(TestEnvironment.Folder, "installer-placeholder.msi")), File.ReadAllBytes(installer));
            File.Delete(installer);

            // The server no longer has the installer that the version API named
            TestEnvironment.SetData(data => data["constants"]["installUrl"] = "http://localhost:8765/download/withdrawn.msi");
            Ui.Run(() =>
            {
                using (var window = new frmAutoUpdateApp())
                {
                    window.Show();
                    // After a failed download OK stays disabled, so the wait is on the exit button
                    // instead.
                    Ui.PumpUntil(() => window.Find<Button>("btnExitApplication").Enabled);
                    Assert.Equal("Nedlasting av oppdatering feilet!", window.Find<Label>("lblUpdateInfo").Text);
                    Assert.False(window.Find<Button>("btnDoUpdate").Enabled);
                }
            });
        }
    }
}
