/*
 * Holds the settings that SabreNdcBackend.OnInitSettings reads. The constructor registers them
 * under the backend type's full name and fills defaults for both endpoints, the client URL, one
 * credential entry and an empty home-place map.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Travel.Sabre.NDC.DataFabric;
using BrivoLio.Configuration;
using BelbeRix;

namespace EVDEFEN.Travel.Sabre.NDC
{
    public class SabreNdcBackendConfiguration : BackendConfiguration
    {
        public SabreNdcBackendConfiguration() : base(typeof(SabreNdcBackend).GetFullName(), "SabreNDC")
        {
            RestApiBaseUrl = "https://api.cert.platform.sabre.com/v1";
            TokenEndpoint = "https://api.cert.platform.sabre.com/v3/auth/token";
            ClientUrl = "client.example";
            Users = new EVDEFEN.Configuration.SimpleCredential[]
            {
                new EVDEFEN.Configuration.SimpleCredential
                {
                    User = "<user>",
                    Password = "<password>",
                    Pcc = "<pcc>"
                }
            };
            HomePlaces = new Dictionary<string, string>();
        }

        /// <summary>
        /// PCC, RestApiBaseUrl and TokenEndpoint are marked Required; the remaining settings are
        /// optional.
        /// </summary>
        [Required]
        public string PCC { get; set; } = string.Empty;

        [Required]
        public string RestApiBaseUrl { get; set; }

        [Required]
        public string TokenEndpoint { get; set; }

        public string ClientUrl { get; set; }

        public string ClientId { get; set; } = string.Empty;

        public string ClientSecret { get; set; } = string.Empty;

        public string IataNumber { get; set; } = string.Empty;

        /// <summary>
        /// The backend reads only the first entry's User and Password.
        /// </summary>
        [UIHint("SimpleCredentials")]
        public EVDEFEN.Configuration.SimpleCredential[] Users { get; set; }

        /// <summary>
        /// Keys are PCCs and values are home place codes; OnGetHomePlaceCode looks them up, and a
        /// null value becomes an empty map at initialisation.
        /// </summary>
        [UIHint("HomePlaces")]
        public Dictionary<string, string> HomePlaces { get; set; }
    }
}
