/*
 * Holds the connection settings for the Travelport JSON Air backend, registered under the full
 * type name of TravelportJsonAirBackend with the label "TravelportJsonAir". The Display Order
 * values 2 to 9 set the order in which the properties are shown. ApplyXmlImport copies some
 * imported XML keys into properties and then hands every key to the base class.
 */
using BrivoLio.Configuration;
using BelbeRix
    ;

namespace EVDEFEN.Travel.TravelportJsonAir
{
    /// <summary>
    /// Travelport JSONAir
    /// </summary>
    public class TravelportJsonAirBackendConfiguration : BackendConfiguration
    {
        /// <summary>
        /// Placeholder credentials keep UserName and Password non-null until the configuration or
        /// an import replaces them.
        /// </summary>
        public TravelportJsonAirBackendConfiguration() : base(typeof(DataFabric.TravelportJsonAirBackend).GetFullName(), "TravelportJsonAir")
        {
            UserName = "CtorNullUser";
            Password = "CtorNullPass";
        }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 2)]
        public string? OAuthUrl { get; set; }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 3)]
        public string? UserName { get; set; }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 4)]
        public string? Password { get; set; }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 5)]
        public string? PCC { get; set; }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 6)]
        public string? BaseUrl { get; set; }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 7)]
        public string? ClientId { get; set; }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 8)]
        public string? ClientSecret { get; set; }

        [global::System.ComponentModel.DataAnnotations.Display(Order = 9)]
        public string Version { get; set; }

        protected override void ApplyXmlImport(string key, string value)
        {
            switch(key)
            {
                // The XML key is "User", not the property name; the other handled keys match their
                // property names.
                case "User":
                    UserName = value;
                    break;
                case nameof(Password):
                    Password = value;
                    break;
                // OAuthUrl, PCC, ClientId and ClientSecret have no case here, so those keys only
                // reach the base class.
                case nameof(BaseUrl):
                    BaseUrl = value;
                    break;
                case nameof(Version):
                    Version = value;
                    break;
            }
            // Runs for every key, including those handled above, after the local assignment.
            base.ApplyXmlImport(key, value);
        }
    }
}
