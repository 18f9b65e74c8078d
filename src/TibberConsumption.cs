/*
 * Typed model for a JSON reply nested as data, viewer, home, consumption, nodes, where each node
 * is one consumption period with its times, prices, cost and amount. Information.FromJson is the
 * entry point. It deserializes with Converter.Settings, which sends consumptionUnit strings
 * through ConsumptionUnitConverter and timestamps through an IsoDateTimeConverter.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SollaVan
{
    internal class TibberConsumption
    {
        public class Information
        {
            [JsonProperty("data")]
            public Data Data { get; set; }

            public static Information FromJson(string json) => JsonConvert.DeserializeObject<Information>(json, Converter.Settings);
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
            [JsonProperty("consumption")]
            public Consumption Consumption { get; set; }
        }

        public class Consumption
        {
            [JsonProperty("nodes")]
            public Node[] Nodes { get; set; }
        }

        public class Node
        {
            [JsonProperty("from")]
            public DateTimeOffset From { get; set; }

            [JsonProperty("to")]
            public DateTimeOffset To { get; set; }

            /// <summary>
            /// Cost and Consumption are nullable, so a JSON null becomes null instead of failing;
            /// the unit prices must be numbers.
            /// </summary>
            [JsonProperty("cost")]
            public double? Cost { get; set; }

            [JsonProperty("unitPrice")]
            public double UnitPrice { get; set; }

            [JsonProperty("unitPriceVAT")]
            public double UnitPriceVat { get; set; }

            [JsonProperty("consumption")]
            public double? Consumption { get; set; }

            [JsonProperty("consumptionUnit")]
            public ConsumptionUnit ConsumptionUnit { get; set; }
        }

        /// <summary>
        /// KWh is the only unit the converter accepts.
        /// </summary>
        public enum ConsumptionUnit { KWh };

        internal static class Converter
        {
            /// <summary>
            /// DateParseHandling.None keeps timestamps as strings until the IsoDateTimeConverter
            /// parses them, and AssumeUniversal treats times without a zone as UTC.
            /// MetadataPropertyHandling.Ignore makes names such as "$type" ordinary properties.
            /// </summary>
            public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
            {
                MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
                DateParseHandling = DateParseHandling.None,
                Converters =
                {
                    ConsumptionUnitConverter.Singleton,
                    new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
                }
            };
        }
        internal class ConsumptionUnitConverter : JsonConverter
        {
            public override bool CanConvert(Type t) => t == typeof(ConsumptionUnit) || t == typeof(ConsumptionUnit?);

            /// <summary>
            /// Null maps to null. Only the exact, case-sensitive text "kWh" maps to KWh; "KWH" or
            /// any other string throws.
            /// </summary>
            public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
            {
                if (reader.TokenType == JsonToken.Null) return null;
                var value = serializer.Deserialize<string>(reader);
                if (value == "kWh")
                {
                    return ConsumptionUnit.KWh;
                }
                throw new Exception("Cannot unmarshal type ConsumptionUnit");
            }

            /// <summary>
            /// Mirrors ReadJson: null is written as null and KWh as "kWh", and any other value
            /// throws.
            /// </summary>
            public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
            {
                if (untypedValue == null)
                {
                    serializer.Serialize(writer, null);
                    return;
                }
                var value = (ConsumptionUnit)untypedValue;
                if (value == ConsumptionUnit.KWh)
                {
                    serializer.Serialize(writer, "kWh");
                    return;
                }
                throw new Exception("Cannot marshal type ConsumptionUnit");
            }

            /// <summary>
            /// The converter keeps no state, so this one shared instance serves every
            /// deserialization.
            /// </summary>
            public static readonly ConsumptionUnitConverter Singleton = new ConsumptionUnitConverter();
        }
    }
}
