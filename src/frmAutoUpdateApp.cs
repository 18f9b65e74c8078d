/*
 * Downloads an installer package to the temp folder as soon as the form loads, shows progress in
 * the bar, and lets the user start the installer with Ok once the download succeeds. The Load and
 * Ok handlers each build the same file path, so both must change together. Exit stays disabled
 * until the download ends, whether it succeeds or fails.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace SollaVan
{
    public partial class frmAutoUpdateApp : Form
    {
        public frmAutoUpdateApp()
        {
            InitializeComponent();
        }
        private void frmAutoUpdateApp_Load(object sender, EventArgs e)
        {
            // Disable Ok button until update download has been completed
            btnDoUpdate.Enabled = false;

            // Download file and monitor progress
            WebClient wClient = new WebClient();

            // Both handlers are attached before DownloadFileAsync starts, so no progress or
            // completion event is missed.
            wClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wClient_DownloadProgressChanged);
            wClient.DownloadFileCompleted += new AsyncCompletedEventHandler(wClient_DownloadFileCompleted);

            // The version in the file name ties the file to the current build; for example,
            // version 1.2 gives SollaVan-x86-v1.2.msi under the temp path.
            wClient.DownloadFileAsync(new Uri(Program.APIConst.installUrl), Path.GetTempPath() + "SollaVan-x86-v" + Program.APIConst.currentVersion + ".msi");
            btnExitApplication.Enabled = false;
        }

        #region Normal window events
        private void btnExitApplication_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Download events
        private void wClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Update progress bar value
            double bytesIn = double.Parse(e.BytesReceived.ToString());
            double totBytes = double.Parse(e.TotalBytesToReceive.ToString());

            // A total that is not positive is skipped, which avoids a division by zero; for
            // example, 512 of 2048 bytes gives 25, and 99.9 percent is truncated to 99.
            if (totBytes > 0)
            {
                double percentage = bytesIn / totBytes * 100;

                pBarUpdateProgress.Value = int.Parse(Math.Truncate(percentage).ToString());
            }
        }

        private void wClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled download leaves Ok off, so no missing or partial installer is run
            if (e.Error != null || e.Cancelled)
            {
                lblUpdateInfo.Text = "Nedlasting av oppdatering feilet!";
                btnExitApplication.Enabled = true;
                return;
            }

            // Update label and enable Ok button after completd download
            lblUpdateInfo.Text = "Nedlasting av oppdatering komplett! Trykk på OK for å installere oppdateringen";
            btnDoUpdate.Enabled = true;
            btnExitApplication.Enabled = true;
        }

        private void btnDoUpdate_Click(object sender, EventArgs e)
        {
            // Run msi installation package and close application
            Process.Start(Path.GetTempPath() + "SollaVan-x86-v" + Program.APIConst.currentVersion + ".msi");
            // The shared flag is raised before Application.Exit, so it is already set while the
            // application shuts down.
            Program.missionAbort = true;
            Application.Exit();
        }
        #endregion
    }
}
