/*
 * Holds the Amadeus backend settings: connection fields, an option for closing the common pool on
 * exit, and extra credentials, each ordered for display by its Display attribute. Values start
 * from constructor defaults and can then be overwritten key by key from an XML import, which also
 * passes each key on to the base class.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric;

namespace EVDEFEN.Travel.Amadeus
{
    public class AmadeusBackendConfiguration : BackendConfiguration
    {
        /// <summary>
        /// The Users initializer runs before this body, so its empty array is replaced here by one
        /// placeholder credential entry.
        /// </summary>
        public AmadeusBackendConfiguration() : base(typeof(AmadeusBackend).GetFullName(), "Amadeus")
        {
            BaseUrl = "https://noded1.production.webservices.amadeus.com/";
            Users = new SimpleCredential[]
            {
                new SimpleCredential() { User = "user", Password = "password", Pcc = "officeId", Organization = "organizationId" }
            };
        }

        [Display(Order = 1)]
        public string WSAP { get; set; }
        [Display(Order = 2)]
        public string OrganizationId { get; set; }
        [Display(Order = 3)]
        public string User { get; set; }
        [Display(Order = 4)]
        public string Password { get; set; }
        [Display(Order = 5)]
        public string OfficeId { get; set; }
        [Display(Order = 6)]
        public string BaseUrl { get; set; }
        [Display(Order = 7)]
        public bool CloseCommonPoolOnExit { get; set; } = false;

        [Display(Order = 8, Name = "Additional credentials")]
        [UIHint("SimpleCredentials")]
        public SimpleCredential[] Users { get; set; } = [];

        /// <summary>
        /// Keys match case-sensitively, and the key PCC fills OfficeId. A key not listed here
        /// changes nothing in this class.
        /// </summary>
        protected override void ApplyXmlImport(string key, string value)
        {
            switch(key)
            {
                case "WSAP": WSAP = value; break;
                case "OrganizationId": OrganizationId = value; break;
                case "User": User = value; break;
                case "Password": Password = value; break;
                case "PCC": OfficeId = value; break;
                case "BaseUrl": BaseUrl = value; break;
                // A value that does not parse as a boolean leaves the current setting unchanged.
                case "CloseCommonPoolOnExit": if(bool.TryParse(value, out bool b)) CloseCommonPoolOnExit = b; break;
            }
            // Runs for every key, including the ones handled above, so the base class can apply
            // its own settings too.
            base.ApplyXmlImport(key, value);
        }
    }
}
