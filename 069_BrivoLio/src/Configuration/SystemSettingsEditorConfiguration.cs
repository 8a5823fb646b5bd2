/*
 * Describes one entry of the "SystemSettingsEditor" configuration group: its name, group, type
 * name, resource type name and visibility. The entry can be filled from XML, where ApplyXmlImport
 * maps each key/value pair onto one property, or built in a single step with the parameterized
 * constructor. The [Display(Order)] attributes order the properties as group, type, visible,
 * resource type, even though they are declared in a different order.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;

namespace BrivoLio.Configuration;

public class SystemSettingsEditorConfiguration : MultiConfigurationBase
{
	#region Public Constants

	public const string SystemSettingsEditorConfigurationGroupName = "SystemSettingsEditor";

	#endregion

	#region Public Properties

	[Display(Order = 1)]
	public string Group { get; set; } = "";
	[Display(Order = 2)]
	public string TypeName { get; set; } = "";
	[Display(Order = 4)]
	public string ResourceTypeName { get; set; } = "";

	#endregion

	#region Constructors

	public SystemSettingsEditorConfiguration()
		: base("System settings editor", SystemSettingsEditorConfigurationGroupName)
	{

	}

	/// <summary>
	/// Sets every property at once, which is the way to build an entry in code without XML. It uses
	/// the same base name and group as the parameterless constructor.
	/// </summary>
	public SystemSettingsEditorConfiguration(string name,
		string group,
		string typeName,
		bool visible,
		string resourceTypeName
	)
			: base("System settings editor", SystemSettingsEditorConfigurationGroupName)
	{
		Group = group;
		Name = name;
		TypeName = typeName;
		Visible = visible;
		ResourceTypeName = resourceTypeName;
	}

	#endregion

	#region Public Properties

	[Display(Order = 3)]
	public bool Visible { get; set; }

	#endregion

	#region Protected methods

	protected override void ApplyXmlImport(string key, string value)
	{
		switch (key)
		{
			case "name":
				Name = value;
				break;

			case "group":
				Group = value;
				break;

			case "type":
				TypeName = value;
				break;

			case "resourceType":
				ResourceTypeName = value;
				break;

			case "visible":
				// Visible starts as false. A value that does not parse, such as "1", leaves it
				// unchanged.
				if (bool.TryParse(value, out var @bool))
					Visible = @bool;
				break;

			// Unrecognized keys are skipped, so extra XML attributes do no harm.
			default: break;
		}
	}

	#endregion
}
