using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SollaVan.Tests
{
    [Collection("app")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindow_OpensAtTheStoredPlaceWithTheHome_AndStoresItsPlaceOnClose()
        {
            TestEnvironment.UseSettings();
            Program.Settings.m_MainWindowPos = new Point(40, 60);

            Ui.Run(() =>
            {
                var window = new frmMain();
                window.Show();
                Assert.Equal(new Point(40, 60), window.Location);
                Assert.True(window.TopMost);
                Assert.Equal("[NO] Storgata 1, 0155 Oslo", window.Find<Label>("lblAddress").Text);

                window.Location = new Point(70, 90);
                window.ClickButton("btnExitApplication");
                Assert.True(window.IsDisposed);
            });

            Assert.Equal(new Point(70, 90), new Settings().m_MainWindowPos);
        }

        [Fact]
        public void SettingsWindow_ShowsTheStoredValues_AndTheWarningBoxTurnsThePriceFieldOnAndOff()
        {
            TestEnvironment.UseSettings(TestEnvironment.Home2);
            Program.Settings.m_WarnAppIfPriceAbove = true;
            Program.Settings.m_WarnAppPrice = 80;
            Program.Settings.m_MainWindowOnTop = false;

            Ui.Run(() =>
            {
                using (var window = new frmSettings())
                {
                    window.Show();
                    var homes = window.Find<ComboBox>("cboSelectAddress");
                    Assert.Equal(2, homes.Items.Count);
                    Assert.Equal("[NO] Fjellveien 7, 5019 Bergen", homes.SelectedItem);
                    Assert.Equal(80m, window.Find<NumericUpDown>("numWarnPrice").Value);
                    Assert.False(window.Find<CheckBox>("chkStartWithWindows").Checked);
                    Assert.False(window.Find<CheckBox>("chkKeepMainOnTop").Checked);

                    var warn = window.Find<CheckBox>("chkWarnInApp");
                    Assert.True(warn.Checked);
                    foreach (bool on in new[] { false, true })
                    {
                        warn.Checked = on;
                        Assert.Equal(on, window.Find<NumericUpDown>("numWarnPrice").Enabled);
                        Assert.Equal(on, window.Find<Label>("lblCurrencyInfo").Enabled);
                    }
                }
            });
        }

        [Fact]
        public void SettingsWindow_Save_StoresTheValues_SetsTheRunKey_AndTheMainWindowTakesThem()
        {
            TestEnvironment.UseSettings();
            RegistryKey run = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

            Ui.Run(() =>
            {
                var main = new frmMain();
                main.Show();
                foreach (bool startWithWindows in new[] { true, false })
                {
                    main.ClickButton("btnSettings");
                    frmSettings window = Application.OpenForms.OfType<frmSettings>().Single();
                    Assert.Same(main, window.Owner);
                    window.Find<ComboBox>("cboSelectAddress").SelectedIndex = 1;
                    window.Find<CheckBox>("chkWarnInApp").Checked = true;
                    window.Find<NumericUpDown>("numWarnPrice").Value = 90;
                    window.Find<CheckBox>("chkStartWithWindows").Checked = startWithWindows;
                    window.Find<CheckBox>("chkKeepMainOnTop").Checked = false;
                    window.ClickButton("btnSaveSettings");

                    Assert.True(window.IsDisposed);
                    Assert.Equal("[NO] Fjellveien 7, 5019 Bergen", main.Find<Label>("lblAddress").Text);
                    Assert.Equal(80.ToString("0.00") + " øre/kWh", main.Find<Label>("lblPrice").Text);
                    Assert.False(main.TopMost);
                    Assert.Equal(startWithWindows, run.GetValueNames().Contains("SollaVan"));

                    var stored = new Settings();
                    Assert.Equal(TestEnvironment.Home2, stored.m_SelectedHome);
                    Assert.True(stored.m_WarnAppIfPriceAbove);
                    Assert.Equal(90, stored.m_WarnAppPrice);
                    Assert.Equal(startWithWindows, stored.m_StartWithWindows);
                    Assert.False(stored.m_MainWindowOnTop);
                }
                main.Close();
            });
        }
    }
}
