using System.ComponentModel.DataAnnotations;
using EVDEFEN.Travel.Configuration;

namespace EVDEFEN.Travel.Fenneren
{
    /// <summary>
    /// Settings of the connector to the Fenneren back office: the address of its web service and
    /// the account every call is signed with.
    /// </summary>
    public class FennerenConnectorConfiguration : BackofficeAppConnectorConfiguration
    {
        public FennerenConnectorConfiguration()
            : base("Fenneren back office", "FennerenConnector", typeof(FennerenConnector).AssemblyQualifiedName)
        {
        }

        /// <summary>
        /// The connector type the configuration creates.
        /// </summary>
        public string TypeName => ConnectorTypeName;

        /// <summary>
        /// A disabled connector is not used: the back office then counts as not configured.
        /// </summary>
        [Display(Order = 3)]
        public bool Disabled { get; set; }

        /// <summary>
        /// Address (https) of the Fenneren web service.
        /// </summary>
        [Display(Order = 10)]
        public string Host { get; set; }

        /// <summary>
        /// The system id of the agency in Fenneren, sent with the account on every call.
        /// </summary>
        [Display(Order = 11)]
        public int Host2 { get; set; }

        [Display(Order = 12)]
        public string UserName { get; set; }

        [Display(Order = 13)]
        public string Password { get; set; }

        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "disabled":
                    if (bool.TryParse(value, out var disabled))
                        Disabled = disabled;
                    break;
                case "host":
                    Host = value;
                    break;
                case "host2":
                    if (int.TryParse(value, out var host2))
                        Host2 = host2;
                    break;
                case "userName":
                    UserName = value;
                    break;
                case "password":
                    Password = value;
                    break;
                default:
                    base.ApplyXmlImport(key, value);
                    break;
            }
        }
    }
}
