/*
 * Configures a database backend under the fixed name "Backoffice" and adds a ReadOnly switch that
 * XML import can set. The override handles only the "readonly" key and passes every other key to
 * the base configuration.
 */
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Travel.Configuration
{
    public abstract class BackofficeBackendConfiguration : BrivoLio.Configuration.DbBackendConfiguration
    {
        #region Constructors

        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        /// <param name="backendTypeName">Имя бэкенда.</param>
        protected BackofficeBackendConfiguration(string backendTypeName)
            : base(backendTypeName, "Backoffice")
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Работа с подключением идет в режиме только для чтения.
        /// </summary>
        [Display(Order = 1)]
        public bool ReadOnly { get; set; }

        #endregion

        #region Protected methods

        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "readonly":
                    {
                        bool readOnly;
                        // A value that bool.TryParse rejects, such as "yes" or an empty string,
                        // leaves ReadOnly unchanged instead of throwing. Accepted values are
                        // "true" and "false" in any letter case.
                        if (bool.TryParse(value, out readOnly))
                            ReadOnly = readOnly;
                        break;
                    }
                default:
                    {
                        base.ApplyXmlImport(key, value);
                        break;
                    }
            }
        }

        #endregion
    }
}
