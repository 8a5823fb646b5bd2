/*
 * Wraps the single Password of a CorporateCardsConfiguration for editing and converts it back; a
 * null password passes through both directions unchanged.
 */
using Newtonsoft.Json;
using VCard.Configuration;

namespace EVDEFEN.Control.Data
{
    public class CorporateCardsConfigurationData
    {
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public CorporateCardsConfigurationData(string password)
        {
            Password = password;
        }

        public CorporateCardsConfigurationData(CorporateCardsConfiguration corporateCardsConfiguration)
        {
            Password = corporateCardsConfiguration.Password;
        }

        public string? Password { get; set; }

        /// <summary>
        /// Returns a new configuration on each call, so changes to it do not reach this object.
        /// </summary>
        public CorporateCardsConfiguration GetCorporateCardsConfiguration()
        {
            return new CorporateCardsConfiguration
            {
                Password = Password
            };
        }
    }
}
