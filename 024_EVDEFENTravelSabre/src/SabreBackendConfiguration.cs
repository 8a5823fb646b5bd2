using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Sabre.DataFabric;

namespace EVDEFEN.Travel.Sabre
{
    /// <summary>
    /// Settings of the Sabre backend: the home PCC, the client and web service addresses, the
    /// users the sessions sign in with, and the home city of each PCC.
    /// </summary>
    public class SabreBackendConfiguration : BackendConfiguration
    {
        public SabreBackendConfiguration() : base(typeof(SabreBackend).GetFullName(), "Sabre")
        {
            BaseUrl = "https://webservices.platform.sabre.com";
            Users = new SimpleCredential[]
            {
                new SimpleCredential() { User = "user", Password = "password", Signature = "signature" }
            };
        }

        [Display(Order = 1)]
        public string PCC { get; set; }
        [Display(Order = 2)]
        public string ClientUrl { get; set; }
        [Display(Order = 3)]
        public string BaseUrl { get; set; }
        [Display(Order = 4)]
        public bool CloseCommonPoolOnExit { get; set; } = false;

        [Display(Order = 5, Name = "Users")]
        [UIHint("SimpleCredentials")]
        public SimpleCredential[] Users { get; set; } = [];

        /// <summary>
        /// Home city code of each PCC.
        /// </summary>
        [Display(Order = 6, Name = "Home places")]
        public Dictionary<string, string> HomePlaces { get; set; } = new Dictionary<string, string>();

        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "PCC": PCC = value; break;
                case "ClientUrl": ClientUrl = value; break;
                case "BaseUrl": BaseUrl = value; break;
                case "CloseCommonPoolOnExit": if (bool.TryParse(value, out bool b)) CloseCommonPoolOnExit = b; break;
            }
            base.ApplyXmlImport(key, value);
        }
    }
}
