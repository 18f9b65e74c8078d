using Newtonsoft.Json;

namespace SollaVan
{
    internal class TibberHomes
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
            [JsonProperty("homes")]
            public Homes[] Homes { get; set; }
        }

        public class Homes
        {
            [JsonProperty("id")]
            public string Id { get; set; }

            [JsonProperty("address")]
            public Address Address { get; set; }
        }

        public class Address
        {
            [JsonProperty("address1")]
            public string Address1 { get; set; }

            [JsonProperty("postalCode")]
            public string PostalCode { get; set; }

            [JsonProperty("city")]
            public string City { get; set; }

            [JsonProperty("country")]
            public string Country { get; set; }

            // The form the address has in the address combos
            public override string ToString() => "[" + Country + "] " + Address1 + ", " + PostalCode + " " + City;
        }
    }
}
