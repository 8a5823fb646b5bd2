/*
 * Editable, validated model of a GalileoBackendConfiguration layered on the BackendConfig fields.
 * It is filled from an existing configuration or by the JSON libraries. GetConfiguration copies
 * the values into a new configuration and maps the Pcc property to the configuration's PCC.
 */
using System.ComponentModel.DataAnnotations;

using BrivoLio.Configuration;
using EVDEFEN.Travel.Travelport;

using Newtonsoft.Json;

namespace EVDEFEN.Control.Data
{
    public class GalileoConfigData : BackendConfig
    {
        [Required]
        public string TargetBranch { get; set; }
        [Required]
        public string OriginApplication { get; set; }
        [Required]
        public string User { get; set; }
        [Required]
        public string Password { get; set; }
        /// <summary>
        /// RegularExpressionAttribute matches the whole value, so Pcc must be word characters only:
        /// "AB12" passes and "AB 12" fails. An empty value is left to Required.
        /// </summary>
        [Required]
        [RegularExpression("\\w+")]
        public string Pcc { get; set; }
        [Required]
        [Url]
        public string BaseUrl { get; set; }
        public bool CloseCommonPoolOnExit { get; set; }

        public GalileoConfigData(GalileoBackendConfiguration configuration) : base(configuration)
        {
            TargetBranch = configuration.TargetBranch;
            OriginApplication = configuration.OriginApplication;
            User = configuration.User;
            Password = configuration.Password;
            // The configuration spells the property PCC; the model uses Pcc.
            Pcc = configuration.PCC;
			BaseUrl = configuration.BaseUrl;
            CloseCommonPoolOnExit = configuration.CloseCommonPoolOnExit;
        }

        /// <summary>
        /// System.Text.Json needs each parameter to match a property name, ignoring case, so pcc
        /// binds to Pcc.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public GalileoConfigData(bool isEnabled,
            string displayName,
            string description,
            string targetBranch,
            string originApplication,
            string user,
            string password,
            string pcc,
            string baseUrl,
            bool closeCommonPoolOnExit)
            :base(isEnabled, displayName, description)
        {
            TargetBranch = targetBranch;
            OriginApplication = originApplication;
            User = user;
            Password = password;
            Pcc = pcc;
            BaseUrl = baseUrl;
            CloseCommonPoolOnExit = closeCommonPoolOnExit;
        }

        public GalileoBackendConfiguration GetConfiguration()
        {
            var res = new GalileoBackendConfiguration
            {
                TargetBranch = TargetBranch,
                OriginApplication = OriginApplication,
                User = User,
                Password = Password,
				BaseUrl = BaseUrl,
                CloseCommonPoolOnExit = CloseCommonPoolOnExit
            };
            // These assignments after the initializer give the same result as setting them inside
            // it.
            res.Description = Description;
            res.IsEnabled = IsEnabled;
            res.PCC = Pcc;
            return res;
        }
    }
}
