/*
 * Flat, mutable record of one consumption period, with amounts as decimal, times as DateTime and
 * the unit as raw text; the constructor takes all seven values.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace SollaVan
{
    class TibberConsumptionNodes
    {
        [JsonProperty("from")]
        public DateTime from { get; set; }
        [JsonProperty("to")]
        public DateTime to { get; set; }
        [JsonProperty("cost")]
        public decimal cost { get; set; }
        [JsonProperty("unitPrice")]
        public decimal unitPrice { get; set; }
        [JsonProperty("unitPriceVAT")]
        public decimal unitPriceVAT { get; set; }
        [JsonProperty("consumption")]
        public decimal consumption { get; set; }
        [JsonProperty("consumptionUnit")]
        public string consumptionUnit { get; set; }

        /// <summary>
        /// Copies each argument to the property of the same name without checking it. The JSON
        /// names match TibberConsumption.Node, but the types here are decimal and DateTime instead
        /// of double and DateTimeOffset.
        /// </summary>
        public TibberConsumptionNodes(DateTime from, DateTime to, decimal cost, decimal unitPrice, decimal unitPriceVAT, decimal consumption, string consumptionUnit)
        {
            this.from = from;
            this.to = to;
            this.cost = cost;
            this.unitPrice = unitPrice;
            this.unitPriceVAT = unitPriceVAT;
            this.consumption = consumption;
            this.consumptionUnit = consumptionUnit;
        }
    }
}
