// To parse this JSON data, add NuGet 'Newtonsoft.Json' then do:
//
//    using SollaVan;
//
//    var information = APIError.Information.FromJson(jsonString);
namespace SollaVan
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Globalization;

    internal class APIError
    {
        //  Coding Cleanup - Added "internal" to classes for generating an inheritance related warning
        public class Information
        {
            [JsonProperty("Status")]    public string Status { get; set; }
            [JsonProperty("Error")]     public string Error { get; set; }
            [JsonProperty("Message")]   public string Message { get; set; }

            /// <summary>
            /// This parses a service error body. Status, Error and Message are null when the JSON
            /// omits them.
            /// </summary>
            public static Information FromJson(string json) => JsonConvert.DeserializeObject<Information>(json, APIError.Converter.Settings);
        }
    
        internal static class Converter
        {
            /// <summary>
            /// DateParseHandling.None keeps date-like text as plain strings.
            /// MetadataPropertyHandling.Ignore reads "$id"-style keys as ordinary properties. The
            /// ISO converter treats a date with no zone as UTC.
            /// </summary>
            public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
            {
                MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
                DateParseHandling = DateParseHandling.None,
                Converters =
                {
                    new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
                },
            };
        }
    }
}
