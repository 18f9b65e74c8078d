/*
 * Collects a Tibber API key and a license key, checks them, and saves the chosen home into
 * Program.Settings. On load, the address list and Register are disabled. The fetch button checks
 * the license key's format, loads the Tibber user and homes, and fills the combo box and tibHomes
 * in step. It then verifies the license against the fetched login, and only success enables
 * Register. Register copies the keys and the selected home Id into Program.Settings, then closes
 * the form, while Abort and Exit set Program.missionAbort and end the application.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using SollaVan.Properties;

namespace SollaVan
{
    public partial class frmFirstTimeSettings : Form
    {
        /// <summary>
        /// Holds home Ids in the same order as the items in cboSelectAddress, so a combo index
        /// selects the matching Id. It is static, so it is shared across instances of this form.
        /// </summary>
        private static System.Collections.Generic.List<string> tibHomes = new System.Collections.Generic.List<string>();

        public frmFirstTimeSettings()
        {
            InitializeComponent();
        }

        private void frmFirstTimeSettings_Load(object sender, EventArgs e)
        {
            this.Text = "SollaVan - v" + System.Windows.Forms.Application.ProductVersion + " - Førstegangsinstillinger";
            lblWindowTitle.Text = this.Text;
            // Both stay off until a fetch has filled the address list and passed the license
            // check.
            cboSelectAddress.Enabled = false;
            btnRegister.Enabled = false;
        }

        private void btnExitApplication_Click(object sender, EventArgs e)
        {
            // Marks the run as aborted in Program before ending the message loop, the same as
            // btnAbort_Click.
            Program.missionAbort = true;
            System.Windows.Forms.Application.Exit();
        }

        private void btnMinimizeApplication_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnGotoTibberURL_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Resources.TibberUrl);
        }

        private void btnGotoPayPalURL_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Resources.PayPalUrl);
        }

        private void btnFetchAPIInformation_Click(object sender, EventArgs e)
        {
            // Register is on only while the keys of the latest fetch have passed.
            btnRegister.Enabled = false;
            // If either field is empty, both status icons are reset to the cancel image, whichever
            // field was blank.
            if (txtLicenseKey.Text == "" || txtTibberApiKey.Text == "")
            {
                MessageBox.Show("Du må fylle ut begge feltene før du henter informasjonen fra API og lisens informasjon!",
                                "Innlasting feilet!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                picTibberApiKeyStatus.Image = Resources.CancelImage;
                picLicenseKeyStatus.Image = Resources.CancelImage;
            }
            else
            {
                // Format "D" accepts only 32 hex digits grouped by hyphens, which is 36 characters
                // and matches the MaxLength of txtLicenseKey. Returning here leaves the Tibber
                // icon as it was.
                if (!System.Guid.TryParseExact(txtLicenseKey.Text, "D", out _))
                {
                    MessageBox.Show("Lisensnøkkelen du har tastet er ikke korrekt format, vennligst prøv på nytt!",
                                "Lisensnøkkel feilet!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    picLicenseKeyStatus.Image = Resources.CancelImage;
                    return;
                }

                TibberProcedures tap = new TibberProcedures();
                TibberLoggedInUser.Information tibberLoggedBruker = tap.FetchLoggedInUser(txtTibberApiKey.Text);
                // A null result means the user fetch failed, so the name and email labels keep
                // their earlier text.
                if (tibberLoggedBruker != null)
                {
                    lblInformationName.Text = tibberLoggedBruker.Data.Viewer.Name;
                    lblInformationEmail.Text = tibberLoggedBruker.Data.Viewer.Login;

                    picTibberApiKeyStatus.Image = Resources.CheckedImage;

                    TibberHomes.Homes[] tibberFetchHomes = tap.FetchHomesList(txtTibberApiKey.Text);
                    if (tibberFetchHomes != null && tibberFetchHomes.Length > 0)
                    {
                        cboSelectAddress.Items.Clear();
                        tibHomes.Clear();
                        // The designer sets Sorted to true, which would reorder the addresses away
                        // from their positions in tibHomes and break the index mapping used by
                        // btnRegister_Click.
                        cboSelectAddress.Sorted = false;
                        foreach (var home in tibberFetchHomes)
                        {
                            cboSelectAddress.Items.Add(home.Address.ToString());
                            tibHomes.Add(home.Id);
                        }
                        // Selecting the first entry means SelectedIndex is never -1 once Register
                        // can be enabled.
                        cboSelectAddress.SelectedIndex = 0;
                        cboSelectAddress.Enabled = true;

                        LicenseKey verifisertLisens = new LicenseKey();
                        APIError.Information apiError = new APIError.Information();
                        // The license is checked against the login shown in the email label, so
                        // this depends on the user fetch above. On failure, apiError supplies the
                        // text for the message.
                        if (verifisertLisens.Check(txtLicenseKey.Text, lblInformationEmail.Text, ref apiError))
                        {
                            picLicenseKeyStatus.Image = Resources.CheckedImage;
                            btnRegister.Enabled = true;
                        }
                        else
                        {
                            picLicenseKeyStatus.Image = Resources.CancelImage;
                            MessageBox.Show("Lisensnøkkelen du har tastet stemmer ikke!\n\n" +
                                            "Følgende feilmelding fra internt API:\n" + apiError.Error + "\n" + apiError.Message + "\n\nVennligst prøv på nytt.");
                        }
                    }
                    else
                    {
                        // The license is not checked here, so Register stays disabled.
                        MessageBox.Show("Feilet henting av adresser");
                    }
                }
                else
                {
                    MessageBox.Show("API nøkkelen du har tastet er ikke korrekt, vennligst prøv på nytt!",
                                    "API nøkkel feilet!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    picTibberApiKeyStatus.Image = Resources.CancelImage;
                }
            }
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            Program.missionAbort = true;
            System.Windows.Forms.Application.Exit();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            Program.Settings.m_AuthKey = txtTibberApiKey.Text;
            Program.Settings.m_LicenseKey = txtLicenseKey.Text;
            // The combo index maps straight into tibHomes. For example, index 2 gives the third
            // home Id. CreateDefault runs only after all three fields are assigned.
            Program.Settings.m_SelectedHome = tibHomes[cboSelectAddress.SelectedIndex];
            Program.Settings.CreateDefault();
            this.Close();
        }
    }
}
