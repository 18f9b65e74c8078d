using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using SollaVan.Properties;

namespace SollaVan
{
    /// <summary>
    /// Calls to Tibber's GraphQL API. Each call returns null when the API refuses the key or fails.
    /// </summary>
    internal class TibberProcedures
    {
        public TibberLoggedInUser.Information FetchLoggedInUser(string apiKey)
        {
            string sJsonResponse = PostQuery(apiKey, "{ viewer { name login } }", null);
            TibberLoggedInUser.Information information = sJsonResponse == null ? null : TibberLoggedInUser.Information.FromJson(sJsonResponse);
            return information?.Data?.Viewer == null ? null : information;
        }

        public TibberHomes.Homes[] FetchHomesList(string apiKey)
        {
            string sJsonResponse = PostQuery(apiKey, "{ viewer { homes { id address { address1 postalCode city country } } } }", null);
            return sJsonResponse == null ? null : TibberHomes.Information.FromJson(sJsonResponse).Data?.Viewer?.Homes;
        }

        public TibberPrice.Price FetchCurrentPrice(string apiKey, string homeId)
        {
            string sJsonResponse = PostQuery(apiKey, "query($homeId: ID!) { viewer { home(id: $homeId) { currentSubscription { priceInfo { current { total startsAt } } } } } }", new { homeId });
            return sJsonResponse == null ? null : TibberPrice.Information.FromJson(sJsonResponse).Data?.Viewer?.Home?.CurrentSubscription?.PriceInfo?.Current;
        }

        public TibberConsumption.Node[] FetchConsumption(string apiKey, string homeId)
        {
            string sJsonResponse = PostQuery(apiKey, "query($homeId: ID!) { viewer { home(id: $homeId) { consumption(resolution: HOURLY, last: 24) { nodes { from to cost unitPrice unitPriceVAT consumption consumptionUnit } } } } }", new { homeId });
            return sJsonResponse == null ? null : TibberConsumption.Information.FromJson(sJsonResponse).Data?.Viewer?.Home?.Consumption?.Nodes;
        }

        /// <summary>
        /// Sends a push notification to the user's Tibber app. True when the API took the message.
        /// </summary>
        public bool SendPushNotification(string apiKey, string title, string message)
        {
            return PostQuery(apiKey, "mutation($title: String, $message: String!) { sendPushNotification(input: { title: $title, message: $message }) { successful pushedToNumberOfDevices } }", new { title, message }) != null;
        }

        private string PostQuery(string apiKey, string query, object variables)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(Resources.TibberApiUrl);
                request.UserAgent = "SollaVan/" + Application.ProductVersion;
                request.Method = "POST";
                request.Headers.Add("Authorization: Bearer " + apiKey);
                request.ContentType = "application/json";

                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { query, variables }));
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(body, 0, body.Length);
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
