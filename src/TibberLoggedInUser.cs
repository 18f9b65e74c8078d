using Newtonsoft.Json;

namespace SollaVan
{
    internal class TibberLoggedInUser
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
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("login")]
            public string Login { get; set; }
        }
    }
}
