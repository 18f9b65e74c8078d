using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SollaVan.Tests
{
    [Collection("app")]
    public class FirstTimeSettingsTests
    {
        private static readonly string LicenseKey = Guid.NewGuid().ToString();

        /// <summary>Shows the first-time window, as Program.Main does without a settings file, and runs the test on it.</summary>
        private static void WithWindow(Action<frmFirstTimeSettings> test)
        {
            TestEnvironment.SetData(data => { });
            File.Delete(TestEnvironment.SettingsFile);
            Program.settingsfile = TestEnvironment.SettingsFile;
            Program.Settings = new Settings();
            Ui.Run(() =>
            {
                using (var window = new frmFirstTimeSettings())
                {
                    window.Show();
                    test(window);
                }
            });
        }

        private static string Fetch(frmFirstTimeSettings window, string tibberKey, string licenseKey)
        {
            window.Find<TextBox>("txtTibberApiKey").Text = tibberKey;
            window.Find<TextBox>("txtLicenseKey").Text = licenseKey;
            return Assert.Single(Ui.Handle(() => window.ClickButton("btnFetchAPIInformation")));
        }

        [Fact]
        public void Fetch_WarnsOfAnEmptyFieldAndOfALicenceKeyThatIsNoGuid()
        {
            WithWindow(window =>
            {
                Assert.StartsWith("Du må fylle ut begge feltene", Fetch(window, TestEnvironment.TibberKey, ""));
                Assert.StartsWith("Lisensnøkkelen du har tastet er ikke korrekt format", Fetch(window, TestEnvironment.TibberKey, LicenseKey.Replace("-", " ")));
                Assert.Equal("N/A", window.Find<Label>("lblInformationName").Text);
            });
        }

        [Fact]
        public void Fetch_WithAKnownTibberKey_ShowsUserAndHomes_AndTheRefusedLicence()
        {
            WithWindow(window =>
            {
                string message = Fetch(window, TestEnvironment.TibberKey, LicenseKey);

                Assert.Equal("Kari Nordmann", window.Find<Label>("lblInformationName").Text);
                Assert.Equal("kari.nordmann@example.com", window.Find<Label>("lblInformationEmail").Text);
                var homes = window.Find<ComboBox>("cboSelectAddress");
                Assert.Equal(new object[] { "[NO] Storgata 1, 0155 Oslo", "[NO] Fjellveien 7, 5019 Bergen" }, homes.Items.Cast<object>());
                Assert.Equal(0, homes.SelectedIndex);
                Assert.Contains("Unauthorized\nThe licence key is not known by the stand-in licence server.", message);
                Assert.False(window.Find<Button>("btnRegister").Enabled);
            });
        }

        [Fact]
        public void Fetch_WithATibberKeyThatTheApiRefuses_Warns()
        {
            WithWindow(window =>
            {
                Assert.StartsWith("API nøkkelen du har tastet er ikke korrekt", Fetch(window, "unknown-key", LicenseKey));
                Assert.False(window.Find<ComboBox>("cboSelectAddress").Enabled);
            });
        }

        [Fact]
        public void Fetch_ForAnAccountWithoutHomes_Warns_AndTurnsRegisterOff()
        {
            WithWindow(window =>
            {
                Fetch(window, TestEnvironment.TibberKey, LicenseKey);
                // The stand-in refuses every licence: the test itself passes the check of that fetch
                window.Find<Button>("btnRegister").Enabled = true;
                TestEnvironment.SetData(data => data["accounts"]["no-homes-key"] = new JObject { ["name"] = "Ola Nordmann", ["login"] = "ola@example.com", ["homes"] = new JArray() });

                Assert.Equal("Feilet henting av adresser", Fetch(window, "no-homes-key", LicenseKey));
                Assert.False(window.Find<Button>("btnRegister").Enabled);
            });
        }

        [Fact]
        public void Register_BehindTheLicenceCheck_WritesTheSettingsFile()
        {
            WithWindow(window =>
            {
                Fetch(window, TestEnvironment.TibberKey, LicenseKey);
                window.Find<ComboBox>("cboSelectAddress").SelectedIndex = 1;
                // The stand-in refuses every licence: the test itself passes the check
                window.Find<Button>("btnRegister").Enabled = true;
                window.ClickButton("btnRegister");

                var stored = new Settings();
                Assert.Equal(TestEnvironment.TibberKey, stored.m_AuthKey);
                Assert.Equal(LicenseKey, stored.m_LicenseKey);
                Assert.Equal(TestEnvironment.Home2, stored.m_SelectedHome);
            });
        }
    }
}
