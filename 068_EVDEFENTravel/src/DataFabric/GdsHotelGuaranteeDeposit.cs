/*
 * Holds hotel guarantee or deposit terms; Json.NET writes Fop even when it holds the enum's
 * default value.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric
{
    public class GdsHotelGuaranteeDeposit
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public GdsHotelGuaranteeDepositFopEnum Fop { get; set; }
        public bool IsGuarantee { get; set; }
        public string? Text { get; set; }
    }

}
