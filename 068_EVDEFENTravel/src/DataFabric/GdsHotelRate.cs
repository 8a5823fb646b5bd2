/*
 * Holds one hotel rate: its type, an optional amount, a plan name and detail entries, plus two
 * text formatters.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    public class GdsHotelRate
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public GdsHotelRateTypeEnum RateType { get; set; }
        public MoneyValue? Amount { get; set; }
        public string? RatePlan { get; set; }
        
        public string ToHumanString()
        {
            // When Amount is null, the text after the dash is left empty.
            return $"{RatePlan}({RateType.ToHumanString()}) - {Amount?.ToMoneyString()}";
        }
        
        /// <summary>
        /// Returns null, not an empty string, when no amount is set.
        /// </summary>
        public string? ToMoneyOnlyString()
        {
            return Amount?.ToMoneyString();
        }
        
        public List<GdsHotelRateDetail> Details { get; set; } = new List<GdsHotelRateDetail>();
    }

}
