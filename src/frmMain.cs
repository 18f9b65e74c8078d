using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SollaVan
{
    public partial class frmMain : Form
    {
        // Window drag coordinates
        private Point _start_point = new Point(0, 0);

        // The price period (startsAt) that the Tibber app was last warned about
        private DateTimeOffset? warnedPricePeriod;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = "SollaVan - v" + Application.ProductVersion;
            lblWindowTitle.Text = this.Text;
            Location = Program.Settings.m_MainWindowPos;
            TopMost = Program.Settings.m_MainWindowOnTop;
            UpdateAddress();
            tmrRefresh.Start();
        }

        /// <summary>
        /// Shows the selected home's address, and its price and consumption.
        /// </summary>
        public void UpdateAddress()
        {
            TibberProcedures tibberProcedures = new TibberProcedures();
            TibberHomes.Homes selectedHome = tibberProcedures.FetchHomesList(Program.Settings.m_AuthKey)?.FirstOrDefault(home => home.Id == Program.Settings.m_SelectedHome);
            lblAddress.Text = selectedHome == null ? "Fant ikke adressen" : selectedHome.Address.ToString();
            UpdatePriceAndConsumption();
        }

        private void UpdatePriceAndConsumption()
        {
            TibberProcedures tibberProcedures = new TibberProcedures();
            TibberPrice.Price price = tibberProcedures.FetchCurrentPrice(Program.Settings.m_AuthKey, Program.Settings.m_SelectedHome);
            if (price != null)
            {
                double priceInOre = price.Total * 100;
                lblPrice.Text = priceInOre.ToString("0.00") + " øre/kWh";

                // Warn once for each price period, not on every refresh
                if (Program.Settings.m_WarnAppIfPriceAbove && priceInOre > Program.Settings.m_WarnAppPrice && warnedPricePeriod != price.StartsAt)
                {
                    if (tibberProcedures.SendPushNotification(Program.Settings.m_AuthKey, "SollaVan: Høy strømpris",
                                                              "Strømprisen er nå " + priceInOre.ToString("0.00") + " øre/kWh, over grensen på " + Program.Settings.m_WarnAppPrice + " øre/kWh."))
                    {
                        warnedPricePeriod = price.StartsAt;
                    }
                }
            }

            TibberConsumption.Node[] nodes = tibberProcedures.FetchConsumption(Program.Settings.m_AuthKey, Program.Settings.m_SelectedHome);
            if (nodes != null)
            {
                // A node without consumption or cost adds nothing
                lblConsumption.Text = nodes.Sum(node => node.Consumption ?? 0).ToString("0.00") + " kWh";
                lblCost.Text = nodes.Sum(node => node.Cost ?? 0).ToString("0.00") + " kr";
            }
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            UpdatePriceAndConsumption();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // frmSettings reads its Owner as the main window when saving
            new frmSettings().Show(this);
        }

        #region Normal window events
        private void btnExitApplication_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Open at the same place next time
            Program.Settings.m_MainWindowPos = Location;
            Program.Settings.Save();
        }

        private void lblWindowTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _start_point = e.Location;
        }

        private void lblWindowTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Location = new Point(Location.X + e.X - _start_point.X, Location.Y + e.Y - _start_point.Y);
            }
        }
        #endregion
    }
}
