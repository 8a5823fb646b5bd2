using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;

namespace EVDEFEN.Travel.Configuration
{
    /// <summary>
    /// Settings of the connector to the back-office (mid-office) application: the connector type
    /// to create and whether it is the default one. Each connector adds its own settings.
    /// </summary>
    public abstract class BackofficeAppConnectorConfiguration : SoloConfigurationBase
    {
        #region Constructors

        protected BackofficeAppConnectorConfiguration(string displayName, string internalName, string connectorTypeName)
            : base(displayName, internalName)
        {
            ConnectorTypeName = connectorTypeName;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Assembly-qualified name of the BackofficeAppConnector type to create.
        /// </summary>
        [Display(Order = 1)]
        public string ConnectorTypeName { get; set; }

        /// <summary>
        /// The connector used as BackofficeAppConnector.Default when several are configured.
        /// </summary>
        [Display(Order = 2)]
        public bool Default { get; set; }

        #endregion

        #region Protected methods

        /// <summary>
        /// Keys not handled here fall through to the base configuration.
        /// </summary>
        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "typeName":
                    ConnectorTypeName = value;
                    break;
                case "default":
                    if (bool.TryParse(value, out var isDefault))
                        Default = isDefault;
                    break;
                default:
                    base.ApplyXmlImport(key, value);
                    break;
            }
        }

        #endregion
    }
}
