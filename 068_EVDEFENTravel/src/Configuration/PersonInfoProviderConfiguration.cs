using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;

namespace EVDEFEN.Travel.Configuration
{
    /// <summary>
    /// Settings of one person-info provider (a source of passenger details such as birth date and
    /// documents): its name and the provider type to create. Each provider adds its own settings.
    /// </summary>
    public abstract class PersonInfoProviderConfiguration : MultiConfigurationBase
    {
        /// <summary>
        /// Group name under which the providers are configured.
        /// </summary>
        public const string PersonInfoProviderConfigurationGroupName = "PersonInfoProvider";

        protected PersonInfoProviderConfiguration(string typeName)
            : this(typeName, "Person info provider")
        {
        }

        protected PersonInfoProviderConfiguration(string typeName, string displayName)
            : base(displayName, PersonInfoProviderConfigurationGroupName)
        {
            TypeName = typeName;
        }

        /// <summary>
        /// Assembly-qualified name of the PersonInfoProvider type to create.
        /// </summary>
        [Display(Order = 1)]
        public string TypeName { get; set; }

        /// <summary>
        /// Keys not handled here fall through to the base configuration.
        /// </summary>
        protected override void ApplyXmlImport(string key, string value)
        {
            switch (key)
            {
                case "name":
                    Name = value;
                    break;
                case "type":
                    TypeName = value;
                    break;
                default:
                    base.ApplyXmlImport(key, value);
                    break;
            }
        }
    }
}
