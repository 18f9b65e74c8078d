/*
 * Stores the app's user preferences as indented JSON in Program.settingsfile and mirrors them in
 * flat m_ properties. SettingsTypes is the on-disk shape: Save and CreateDefault build it from the
 * properties, and Load parses the file back into them. As a side effect, Load adds or removes a
 * "SollaVan" value under the current user's Run registry key to match StartWithWindows. The
 * constructor calls Load, so a new instance holds the file's values when the file exists and type
 * defaults otherwise.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace SollaVan
{
    internal class Settings
    {
        public Settings()
        {
            Load();
        }
        /// <summary>
        /// The window position is stored as two separate ints because JSON has no Point type.
        /// </summary>
        internal class SettingsTypes
        {
            [JsonProperty("AuthKey")]
            public string AuthKey { get; set; }
            [JsonProperty("LicenseKey")]
            public string LicenseKey { get; set; }
            [JsonProperty("SelectedHome")]
            public string SelectedHome { get; set; }
            [JsonProperty("MainWindowPosX")]
            public int MainWindowPosX { get; set; }
            [JsonProperty("MainWindowPosY")]
            public int MainWindowPosY { get; set; }
            [JsonProperty("MainWindowOnTop")]
            public bool MainWindowOnTop { get; set; }
            [JsonProperty("WarnAppIfPriceAbove")]
            public bool WarnAppIfPriceAbove { get; set; }
            [JsonProperty("StartWithWindows")]
            public bool StartWithWindows { get; set; }
            [JsonProperty("WarnAppPrice")]
            public double WarnAppPrice { get; set; }
        }

        public string m_AuthKey { set; get; }
        public string m_LicenseKey { set; get; }
        public string m_SelectedHome { set; get; }
        public System.Drawing.Point m_MainWindowPos { set; get; }
        public bool m_MainWindowOnTop { set; get; }
        public bool m_WarnAppIfPriceAbove { set; get; }
        public bool m_StartWithWindows { set; get; }
        public double m_WarnAppPrice { set; get; }

        /// <summary>
        /// Overwrites the file with defaults but keeps the current AuthKey, LicenseKey and
        /// SelectedHome. It then reloads, so the properties and the Run entry match the new file.
        /// With a working area 1920 wide, the window starts at X 1560, Y 50.
        /// </summary>
        public void CreateDefault()
        {
            //Display width to position for 360 in right side
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;

            var settings = new SettingsTypes
            {
                AuthKey = this.m_AuthKey,
                LicenseKey = this.m_LicenseKey,
                SelectedHome = this.m_SelectedHome,
                MainWindowPosX = (int)(screenWidth-360),
                MainWindowPosY = 50,
                MainWindowOnTop = true,
                WarnAppIfPriceAbove = false,
                StartWithWindows = false,
                WarnAppPrice = 100.0
            };

            var stringSettings = JsonConvert.SerializeObject(settings, Formatting.Indented);

            File.WriteAllText(Program.settingsfile, stringSettings);

            this.Load();
        }
        /// <summary>
        /// Writes the current property values. The Run registry entry only follows StartWithWindows
        /// on the next Load or Reload.
        /// </summary>
        public void Save()
        {
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;

            var settings = new SettingsTypes
            {
                AuthKey = this.m_AuthKey,
                LicenseKey = this.m_LicenseKey,
                SelectedHome = this.m_SelectedHome,
                MainWindowPosX = (int)this.m_MainWindowPos.X,
                MainWindowPosY = (int)this.m_MainWindowPos.Y,
                MainWindowOnTop = this.m_MainWindowOnTop,
                WarnAppIfPriceAbove = this.m_WarnAppIfPriceAbove,
                WarnAppPrice = this.m_WarnAppPrice,
                StartWithWindows = this.m_StartWithWindows
            };

            var stringSettings = JsonConvert.SerializeObject(settings, Formatting.Indented);

            File.WriteAllText(Program.settingsfile, stringSettings);
        }
        public bool Load()
        {
            if (File.Exists(Program.settingsfile))
            {
                // Every value is read as a string and then compared or parsed as text. If a key is
                // missing from the file, the dictionary indexer throws KeyNotFoundException.
                var loadSettings = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(Program.settingsfile));
                this.m_AuthKey = loadSettings["AuthKey"];
                this.m_LicenseKey = loadSettings["LicenseKey"];
                this.m_SelectedHome = loadSettings["SelectedHome"];
                // A flag is on only when its text is exactly "true".
                this.m_MainWindowOnTop = (loadSettings["MainWindowOnTop"] == "true");
                m_MainWindowPos = new System.Drawing.Point(x: int.Parse(loadSettings["MainWindowPosX"]), y: int.Parse(loadSettings["MainWindowPosY"]));
                this.m_WarnAppIfPriceAbove = loadSettings["WarnAppIfPriceAbove"] == "true";
                // The invariant culture makes "100.5" parse the same whatever the machine's
                // decimal separator is.
                this.m_WarnAppPrice = double.Parse(loadSettings["WarnAppPrice"], CultureInfo.InvariantCulture);
                this.m_StartWithWindows = loadSettings["StartWithWindows"] == "true";

                // The key is opened writable so SetValue and DeleteValue are allowed.
                RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

                if (this.m_StartWithWindows)
                {
                    // An existing entry is left as it is, even if it points at a different path.
                    if (!rkApp.GetValueNames().Contains("SollaVan"))
                    {
                        rkApp.SetValue("SollaVan", Application.ExecutablePath);
                    }
                }
                else
                {
                    if (rkApp.GetValueNames().Contains("SollaVan"))
                    {
                        rkApp.DeleteValue("SollaVan");
                    }
                }
                rkApp.Close();
            } else
            {
                // Without a file, the properties keep their current values and false is returned.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Always returns true, even when Load finds no file.
        /// </summary>
        public bool Reload()
        {
            this.Load();
            return true;
        }

    }
}
