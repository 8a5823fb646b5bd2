/*
 * Holds the "I18n" configuration section, whose only setting names the connection string entry to
 * use, "ApplicationServices" by default.
 */
using EVDEFEN.Configuration;

namespace EVDEFEN.I18n.Configuration
{
	public class ResourceConfiguration : SoloConfigurationBase
	{
		public const string ResourceConfigurationInternalName = "I18n";

		public ResourceConfiguration() : base(ResourceConfigurationInternalName, "I18n")
		{
			ConnectionString = "ApplicationServices";
		}

		public string ConnectionString { get; set; }
	}
}
