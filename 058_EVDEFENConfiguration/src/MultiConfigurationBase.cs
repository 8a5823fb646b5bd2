using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace EVDEFEN.Configuration
{
	/// <summary>
	/// One of several named configurations of a group, stored as "{GroupName}_{Name}".
	/// </summary>
	public abstract class MultiConfigurationBase : ConfigurationBase
	{
		protected MultiConfigurationBase(string displayName, string groupName) : base(displayName)
		{
			GroupName = groupName;
		}

		[JsonIgnore]
		public string GroupName { get; }

		[Required]
		public string Name { get; set; }

		[JsonIgnore]
		public override string InternalName => GroupName + "_" + Name;
	}
}
