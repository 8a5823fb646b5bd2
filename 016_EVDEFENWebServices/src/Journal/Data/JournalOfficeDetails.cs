/*
 * Groups an office's info, its agency list and its extra Telvonia info into one JSON object with
 * camelCase property names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Web.Services.Offices.Data;

namespace EVDEFEN.Web.Services.Journal.Data
{
    public class JournalOfficeDetails
    {
        [JsonProperty("office")]
        public GdsOfficeInfo Office { get; set; }
        
        [JsonProperty("agents")]
        public IList<TgAgency> Agents { get; set; }
        
        [JsonProperty("telvoniaExInfo")]
        public TelvoniaExInfo TelvoniaExInfo { get; set; }
    }
}
