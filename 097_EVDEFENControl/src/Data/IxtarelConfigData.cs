/*
 * Converts between the Ixtarel backend configuration and a form that can be serialized to JSON and
 * validated, in both directions. The dictionary of home places keyed by PCC becomes a list of
 * HomePlaceData pairs, and GetConfiguration turns that list back into a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using EVDEFEN.Configuration;
using BrivoLio.Configuration;
using EVDEFEN.Travel.Ixtarel;

namespace EVDEFEN.Control.Data
{
    public class IxtarelConfigData : BackendConfig
    {
        public IxtarelConfigData(IxtarelBackendConfiguration configuration) : base(configuration)
        {
            Pcc = configuration.PCC;
            // Each dictionary entry becomes one HomePlaceData, with the key as Pcc and the value
            // as HomeCityCode; a null dictionary becomes an empty array, so HomePlaces is never
            // null after this constructor.
            HomePlaces = configuration.HomePlaces?.Select(x => new HomePlaceData { Pcc = x.Key, HomeCityCode = x.Value }).ToArray() ?? Array.Empty<HomePlaceData>();
        }

        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public IxtarelConfigData(bool isEnabled, string displayName, string description, string pcc,
            IEnumerable<HomePlaceData> homePlaces) : base(isEnabled, displayName, description)
        {
            Pcc = pcc;
            HomePlaces = homePlaces;
        }

        [Required]
        [RegularExpression(@"\w+")]
        public string Pcc { get; set; }
        public IEnumerable<HomePlaceData> HomePlaces { get; set; }

        public IxtarelBackendConfiguration GetConfiguration()
        {
            var cfg = new IxtarelBackendConfiguration();
            
            cfg.Description = Description;
            cfg.IsEnabled = IsEnabled;
            cfg.PCC = Pcc;
            // ToDictionary throws if two entries share the same Pcc, so each PCC may appear only
            // once in the list.
            cfg.HomePlaces = HomePlaces.ToDictionary(x => x.Pcc, y => y.HomeCityCode);
            
            return cfg;
        }
    }
}
