using System.Xml;
using Newtonsoft.Json;

namespace EVDEFEN.Configuration
{
	/// <summary>
	/// A configuration section stored as JSON (with its $type) in the tgconfiguration table under
	/// its InternalName.
	/// </summary>
	public abstract class ConfigurationBase
	{
		protected ConfigurationBase(string displayName)
		{
			DisplayName = displayName;
		}

		/// <summary>
		/// Human readable name of the configuration kind.
		/// </summary>
		[JsonIgnore]
		public string DisplayName { get; }

		/// <summary>
		/// Name of the tgconfiguration row holding this configuration.
		/// </summary>
		[JsonIgnore]
		public abstract string InternalName { get; }

		public string Description { get; set; }

		/// <summary>
		/// Imports the element's attributes and its &lt;add key="" value=""/&gt; children through
		/// ApplyXmlImport.
		/// </summary>
		public virtual bool ImportXml(XmlElement xmlElement)
		{
			foreach (XmlAttribute attr in xmlElement.Attributes)
				ApplyXmlImport(attr.Name, attr.Value);
			foreach (XmlNode x in xmlElement)
			{
				if (x.Name != "add" || x.Attributes == null) continue;
				string key = x.Attributes["key"]?.Value;
				string val = x.Attributes["value"]?.Value;
				if (key != null && val != null)
					ApplyXmlImport(key, val);
			}
			return true;
		}

		/// <summary>
		/// Applies one imported key/value pair; unknown keys are ignored.
		/// </summary>
		protected virtual void ApplyXmlImport(string key, string value)
		{
		}
	}
}
