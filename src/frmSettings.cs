/*
 * Shows the homes fetched for the stored auth key and the current application settings, then
 * writes any changes back to Program.Settings on save. Addresses and home ids are filled in the
 * same order, so a combo box index picks the id at the same list index. Saving also updates the
 * owning main window and adds or removes a registry Run entry for the current user. The window has
 * no border, so the title label handles dragging.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft;
using Microsoft.Win32;

namespace SollaVan
{
    public partial class frmSettings : Form
    {
        // Initiate internal variables
        private static List<string> tibHomesIdList = new List<string>();
        /// <summary>
        /// True from a left-button press on the title label until the button is released; while it
        /// is true, mouse moves drag the window.
        /// </summary>
        private bool mousedown;

        // Window drag coordinates
        private Point _start_point = new Point(0, 0);

        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // Fill the address comboBox with the user's registered addresses and select the one currently in use
            tibHomesIdList.Clear();

            TibberProcedures tibberProcedures = new TibberProcedures();
            
            // Each home adds its address to the combo box and its id to tibHomesIdList at the same
            // position, and btnSaveSettings_Click relies on this pairing.
            foreach (TibberHomes.Homes t in tibberProcedures.FetchHomesList(Program.Settings.m_AuthKey))
            {
                cboSelectAddress.Items.Add(t.Address.ToString());
                tibHomesIdList.Add(t.Id);
            }
            
            // If the saved home id is not among the fetched homes, IndexOf returns -1 and nothing
            // is selected, so saving keeps the old home.
            int selectedIndex = tibHomesIdList.IndexOf(Program.Settings.m_SelectedHome);
            cboSelectAddress.SelectedIndex = selectedIndex;

            // Checkbox settings
            if (Program.Settings.m_WarnAppIfPriceAbove)
            {
                chkWarnInApp.Checked = true;
                numWarnPrice.Enabled = true;
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum
                // and Maximum, so the stored price must fit that range.
                numWarnPrice.Value = (decimal)Program.Settings.m_WarnAppPrice;
                lblCurrencyInfo.Enabled = true;
            }
            else
            {
                chkWarnInApp.Checked = false;
                numWarnPrice.Enabled = false;
                numWarnPrice.Value = (decimal)Program.Settings.m_WarnAppPrice;
                lblCurrencyInfo.Enabled = false;
            }

            if (Program.Settings.m_StartWithWindows)
            {
                chkStartWithWindows.Checked = true;
            }
            else
            {
                chkStartWithWindows.Checked = false;
            }

            if (Program.Settings.m_MainWindowOnTop)
            {
                chkKeepMainOnTop.Checked = true;
            }
            else
            {
                chkKeepMainOnTop.Checked = false;
            }
        }

        #region Settings checkbox events
        private void chkWarnInApp_CheckedChanged(object sender, EventArgs e)
        {
            // Only enable numericUpDown and it's label if chkWarnInApp is checked
            if (chkWarnInApp.Checked)
            {
                numWarnPrice.Enabled = true;
                lblCurrencyInfo.Enabled = true;
            }
            else
            {
                numWarnPrice.Enabled = false;
                lblCurrencyInfo.Enabled = false;
            }
        }
        #endregion

        #region Normal window events
        private void btnExitApplication_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblWindowTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mousedown = true;
                _start_point = new Point(e.X, e.Y);
            }
        }

        private void lblWindowTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (mousedown)
            {
                // Subtracting the press offset keeps the same point of the label under the cursor;
                // for example, a press at (50,10) with p at (400,300) places the form at
                // (350,290).
                Point p = PointToScreen(e.Location);
                Location = new Point(p.X - _start_point.X, p.Y - _start_point.Y);
            }
        }

        private void lblWindowTitle_MouseUp(object sender, MouseEventArgs e)
        {
            mousedown = false;
        }
        #endregion

        #region Save settings to applicationSettings
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            // Save settings to applicationSettings
            if (cboSelectAddress.SelectedIndex >= 0)
            {
                Program.Settings.m_SelectedHome = tibHomesIdList[cboSelectAddress.SelectedIndex];
            }
            Program.Settings.m_StartWithWindows = chkStartWithWindows.Checked;
            Program.Settings.m_MainWindowOnTop = chkKeepMainOnTop.Checked;
            Program.Settings.m_WarnAppIfPriceAbove = chkWarnInApp.Checked;
            Program.Settings.m_WarnAppPrice = (double)numWarnPrice.Value;

            // MainWindow changes that have to be made directly
            frmMain owner = (frmMain)Owner;
            // The cast requires the window to have been shown with a frmMain as Owner, and this
            // call comes after the settings fields above are assigned.
            owner.UpdateAddress();
            owner.TopMost = chkKeepMainOnTop.Checked;

            // Set SollaVan to start with Windows if checked
            RegistryKey reg = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            if (chkStartWithWindows.Checked)
            {
                // The existence checks keep both branches repeatable: a present SollaVan value is
                // not rewritten, and a missing one is not deleted, since DeleteValue throws for an
                // unknown name.
                if (!reg.GetValueNames().Contains("SollaVan"))
                {
                    reg.SetValue("SollaVan", Application.ExecutablePath);
                }
            }
            else
            { 
                if (reg.GetValueNames().Contains("SollaVan"))
                {
                    reg.DeleteValue("SollaVan");
                }
            }
            reg.Close();

            // Save and reload settings
            Program.Settings.Save();
            // Save persists the values, and Reload then reads them back into Program.Settings.
            Program.Settings.Reload();

            // Close Settings window
            Close();
        }
        #endregion
    }
}
