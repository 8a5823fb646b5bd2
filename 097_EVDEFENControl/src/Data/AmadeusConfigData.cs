/*
 * Mirrors an AmadeusBackendConfiguration as an editable, validated model on top of the shared
 * BackendConfig fields. One constructor copies from a live configuration and the other is used by
 * Newtonsoft.Json and System.Text.Json. GetConfiguration builds a fresh configuration back from
 * the edited values and converts each credential in Users along the way.
 */
using System.ComponentModel.DataAnnotations;

using BrivoLio.Configuration;
using EVDEFEN.Travel.Amadeus;

using Newtonsoft.Json;

namespace EVDEFEN.Control.Data
{
    public class AmadeusConfigData : BackendConfig
    {
        [Required]
        public string WSAP { get; set; }
        [Required]
        public string OrganizationId { get; set; }
        [Required]
        public string User { get; set; }
        [Required]
        public string Password { get; set; }
        /// <summary>
        /// RegularExpressionAttribute must match the whole value, so only word characters are
        /// allowed: "AB12" passes and "AB-12" fails.
        /// </summary>
        [Required]
        [RegularExpression("\\w+")]
        public string OfficeId { get; set; }
        [Required]
        [Url]
        public string BaseUrl { get; set; }
        public bool CloseCommonPoolOnExit { get; set; }
        public IEnumerable<SimpleCredentialData> Users { get; set; }

        public AmadeusConfigData(AmadeusBackendConfiguration configuration) : base(configuration)
        {
            WSAP = configuration.WSAP;
            OrganizationId = configuration.OrganizationId;
            User = configuration.User;
            Password = configuration.Password;
            OfficeId = configuration.OfficeId;
			BaseUrl = configuration.BaseUrl;
            CloseCommonPoolOnExit = configuration.CloseCommonPoolOnExit;
            // A null Users list becomes an empty array, so GetConfiguration can enumerate Users
            // after this constructor.
            Users = configuration.Users?.Select(x => new SimpleCredentialData(x)).ToArray() ?? Array.Empty<SimpleCredentialData>();
        }

        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public AmadeusConfigData(bool isEnabled, string displayName, string description, string wsap, string organizationId, string user, string password, string officeId, string baseUrl,
            bool closeCommonPoolOnExit, IEnumerable<SimpleCredentialData> users)
            :base(isEnabled, displayName, description)
        {
            WSAP = wsap;
            OrganizationId = organizationId;
            User = user;
            Password = password;
            OfficeId = officeId;
            BaseUrl = baseUrl;
            CloseCommonPoolOnExit = closeCommonPoolOnExit;
            // The list is kept as deserialized, without the null substitution the other
            // constructor does.
            Users = users;
        }

        public AmadeusBackendConfiguration GetConfiguration()
        {
            var res = new AmadeusBackendConfiguration
            {
                WSAP = WSAP,
                OrganizationId = OrganizationId,
                User = User,
                Password = Password,
                OfficeId = OfficeId,
				BaseUrl = BaseUrl,
                CloseCommonPoolOnExit = CloseCommonPoolOnExit
            };
            res.Description = Description;
            res.IsEnabled = IsEnabled;
            // Each credential is rebuilt. A null User or Password becomes an empty string, while
            // Pcc, Organization and Signature pass through unchanged and may be null.
            res.Users = Users.Select(x => new EVDEFEN.Configuration.SimpleCredential { User = x.User ?? "", Password = x.Password ?? "", Pcc = x.Pcc, Organization = x.Organization, Signature = x.Signature }).ToArray();
            return res;
        }
    }
}
