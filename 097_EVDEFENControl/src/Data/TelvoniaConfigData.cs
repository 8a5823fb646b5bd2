/*
 * Turns the home-place dictionary of the configuration into a list of Pcc and home city code pairs
 * a form can edit. The JSON constructor takes that list as given, while GetConfiguration rebuilds
 * the dictionary from it. Because of that rebuild, Pcc values in the list must be unique and
 * non-null.
 */
using System.ComponentModel.DataAnnotations;

using BrivoLio.Configuration;
using EVDEFEN.Travel.Telvonia;

using Newtonsoft.Json;

namespace EVDEFEN.Control.Data
{
    /// <summary>
    /// Editable form model for an Telvonia booking connection. It converts to and from
    /// TelvoniaBackendConfiguration.
    /// </summary>
    public class TelvoniaConfigData : BackendConfig
    {
        /// <summary>
        /// Whole-value match, so only word characters are allowed: "AB12" passes and "AB-12" fails.
        /// </summary>
        [RegularExpression("\\w+")]
        [Required]
        public string Pcc { get; set; }
        [Required]
        public string NdcVersion { get; set; }
        [Required]
        public string FlxVersion { get; set; }
        [Required]
        public string TelvoniaTZ { get; set; }

        public IEnumerable<HomePlaceData> HomePlaces { get; set; }

        public TelvoniaConfigData(TelvoniaBackendConfiguration configuration) : base(configuration)
        {
            Pcc = configuration.PCC;
            NdcVersion = configuration.NdcVersion;
            FlxVersion = configuration.FlxVersion;
            TelvoniaTZ = configuration.TelvoniaTZ;
            // Each entry's key becomes Pcc and its value HomeCityCode; a null dictionary gives an
            // empty list.
            HomePlaces = configuration.HomePlaces?.Select(x => new HomePlaceData { Pcc = x.Key, HomeCityCode = x.Value })
                                                 .ToArray()
                         ?? Array.Empty<HomePlaceData>();
        }

        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public TelvoniaConfigData(bool isEnabled, string displayName, string description, string pcc, string ndcVersion, string flxVersion, string telvoniaTz, IEnumerable<HomePlaceData> homePlaces)
            : base(isEnabled, displayName, description)
        {
            Pcc = pcc;
            NdcVersion = ndcVersion;
            FlxVersion = flxVersion;
            TelvoniaTZ = telvoniaTz;
            HomePlaces = homePlaces;
        }

        public TelvoniaBackendConfiguration GetConfiguration()
        {
            var res = new TelvoniaBackendConfiguration();
            res.Description = Description;
            res.IsEnabled = IsEnabled;
            res.PCC = Pcc;
            res.NdcVersion = NdcVersion;
            res.FlxVersion = FlxVersion;
            res.TelvoniaTZ = TelvoniaTZ;
            // ToDictionary throws ArgumentException on a repeated Pcc and ArgumentNullException on
            // a null one, so the whole conversion fails rather than keeping one entry.
            res.HomePlaces = HomePlaces.ToDictionary(x => x.Pcc, y => y.HomeCityCode);
            return res;
        }
    }
}
