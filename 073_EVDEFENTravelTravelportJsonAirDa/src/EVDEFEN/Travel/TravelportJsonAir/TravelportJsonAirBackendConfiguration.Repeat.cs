/*
 * Configuration for the Travelport JSON Air backend: OAuth endpoint, credentials, client id and
 * secret, PCC and base URL. Display Order sets the order in which these properties are listed.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Configuration;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.TravelportJsonAir
{
    public class TravelportJsonAirBackendConfiguration : BackendConfiguration
    {
        /// <summary>
        /// Placeholder credentials are set so the values are non-null until configuration or XML
        /// import overwrites them.
        /// </summary>
        public TravelportJsonAirBackendConfiguration() : base(TypeExtender.GetFullName(typeof(TravelportJsonAirBackend)), "TravelportJsonAir")
        {
            UserName = "CtorNullUser";
            Password = "CtorNullPass";
        }

        [Display(Order = 2)]
        public string? OAuthUrl { get; set; }

        [Display(Order = 3)]
        public string? UserName { get; set; }
        [Display(Order = 4)]
        public string? Password { get; set; }
        [Display(Order = 5)]
        public string? PCC { get; set; }
        [Display(Order = 6)]
        public string? BaseUrl { get; set; }
        [Display(Order = 7)]
        public string? ClientId { get; set; }
        [Display(Order = 8)]
        public string? ClientSecret { get; set; }

        /// <summary>
        /// XML keys "User", "Password" and "BaseUrl" map to properties here. Every key, mapped or
        /// not, is also passed to the base import.
        /// </summary>
        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "User":
                    UserName = value;
                    break;
                case "Password":
                    Password = value;
                    break;
                case "BaseUrl":
                    BaseUrl = value;
                    break;
            }
            base.ApplyXmlImport(key, value);
        }
    }
}
