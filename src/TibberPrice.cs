using System;
using Newtonsoft.Json;

namespace SollaVan
{
    internal class TibberPrice
    {
        public class Information
        {
            [JsonProperty("data")]
            public Data Data { get; set; }

            public static Information FromJson(string json) => JsonConvert.DeserializeObject<Information>(json, TibberConsumption.Converter.Settings);
        }

        public class Data
        {
            [JsonProperty("viewer")]
            public Viewer Viewer { get; set; }
        }

        public class Viewer
        {
            [JsonProperty("home")]
            public Home Home { get; set; }
        }

        public class Home
        {
            [JsonProperty("currentSubscription")]
            public Subscription CurrentSubscription { get; set; }
        }

        public class Subscription
        {
            [JsonProperty("priceInfo")]
            public PriceInfo PriceInfo { get; set; }
        }

        public class PriceInfo
        {
            [JsonProperty("current")]
            public Price Current { get; set; }
        }

        public class Price
        {
            // Kroner per kWh, taxes included
            [JsonProperty("total")]
            public double Total { get; set; }

            [JsonProperty("startsAt")]
            public DateTimeOffset StartsAt { get; set; }
        }
    }
}
