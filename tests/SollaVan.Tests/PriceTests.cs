/*
 * Tests the main window's price, consumption and cost labels, and when it sends a price warning.
 * Each test first resets settings with TestEnvironment.UseSettings, then runs window code on the
 * shared UI thread through Ui.Run. The push log grows over the whole run, so push counts are
 * compared with a baseline taken before the window opens. A new price period is made by rewriting
 * currentPrice's startsAt in the server data. A refresh is a reflected call to the window's
 * private timer's OnTick.
 */
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace SollaVan.Tests
{
    /// <summary>
    /// Joining the "app" collection gives the class the one shared TestEnvironment, with its server
    /// and push log.
    /// </summary>
    [Collection("app")]
    public class PriceTests
    {
        private readonly TestEnvironment environment;

        public PriceTests(TestEnvironment environment)
        {
            this.environment = environment;
        }

        [Fact]
        public void MainWindow_ShowsThePriceInOre_AndTheDaysConsumptionAndCost()
        {
            TestEnvironment.UseSettings();

            Ui.Run(() =>
            {
                using (var window = new frmMain())
                {
                    window.Show();
                    // The expected texts are formatted with the running culture, so 123.45 is
                    // "123,45" under a comma-separator culture.
                    Assert.Equal(123.45.ToString("0.00") + " øre/kWh", window.Find<Label>("lblPrice").Text);
                    // The node without consumption and cost adds nothing
                    Assert.Equal(2.75.ToString("0.00") + " kWh", window.Find<Label>("lblConsumption").Text);
                    Assert.Equal(3.75.ToString("0.00") + " kr", window.Find<Label>("lblCost").Text);
                }
            });

            // A consumption node keeps its VAT under the API's name both ways
            var node = JsonConvert.DeserializeObject<TibberConsumptionNodes>("{\"unitPrice\": 1.2, \"unitPriceVAT\": 0.24}");
            Assert.Equal(0.24m, node.unitPriceVAT);
            Assert.Contains("\"unitPriceVAT\":0.24", JsonConvert.SerializeObject(node));
        }

        [Fact]
        public void PriceWarning_IsSentAboveTheLimit_OncePerPricePeriod_AndNotBelowItOrWithTheBoxOff()
        {
            TestEnvironment.UseSettings();
            Program.Settings.m_WarnAppIfPriceAbove = true;
            Program.Settings.m_WarnAppPrice = 100;
            // The baseline is taken because Pushes counts every push logged since the server
            // started, including those from earlier tests.
            int sent = environment.Pushes();

            Ui.Run(() =>
            {
                using (var window = new frmMain())
                {
                    window.Show();
                    // Showing the window is enough for the first price check, so one warning goes
                    // out before any timer tick.
                    Assert.Equal(sent + 1, environment.Pushes());

                    // A refresh within the same price period must not warn again.
                    Refresh(window);
                    Assert.Equal(sent + 1, environment.Pushes());

                    // A different startsAt counts as a new period, so the next refresh warns once
                    // more.
                    NewPricePeriod("2026-12-13T19:00:00.000+01:00");
                    Refresh(window);
                    Assert.Equal(sent + 2, environment.Pushes());

                    NewPricePeriod("2026-12-13T20:00:00.000+01:00");
                    // A limit of 150, above the 123.45 price checked in the other test, suppresses
                    // the warning for this period.
                    Program.Settings.m_WarnAppPrice = 150;
                    Refresh(window);
                    Program.Settings.m_WarnAppPrice = 100;
                    // With the limit back at 100 but the box unchecked, the refresh must still
                    // send nothing, so the count stays at two.
                    Program.Settings.m_WarnAppIfPriceAbove = false;
                    Refresh(window);
                    Assert.Equal(sent + 2, environment.Pushes());
                }
            });
        }

        private static void NewPricePeriod(string startsAt)
        {
            // SetData starts again from the sample data, so only startsAt differs from it and
            // earlier edits are dropped.
            TestEnvironment.SetData(data => data["accounts"][TestEnvironment.TibberKey]["homes"][0]["currentPrice"]["startsAt"] = startsAt);
        }

        /// <summary>A tick of the main window's refresh timer.</summary>
        private static void Refresh(frmMain window)
        {
            // The timer field is private, so it is read by reflection. Calling Timer.OnTick raises
            // Tick at once on this thread, without waiting for the interval.
            var timer = (Timer)typeof(frmMain).GetField("tmrRefresh", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { System.EventArgs.Empty });
        }
    }
}
