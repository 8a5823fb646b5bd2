using Newtonsoft.Json;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Web.Services.Settings.Data
{
    /// <summary>
    /// One branding rule of the settings editor: the rule name and the brand it applies.
    /// </summary>
    public class BrandRuleDto
    {
        public BrandRuleDto(string name, Brand brand)
        {
            Name = name;
            Brand = brand;
        }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("brand")]
        public Brand Brand { get; set; }
    }
}
