using Newtonsoft.Json;

namespace EVDEFEN.Configuration
{
	/// <summary>
	/// A configuration that exists once per instance, stored under its internal name.
	/// </summary>
	public abstract class SoloConfigurationBase : ConfigurationBase
	{
		private readonly string _internalName;

		protected SoloConfigurationBase(string displayName, string internalName) : base(displayName)
		{
			_internalName = internalName;
		}

		[JsonIgnore]
		public override string InternalName => _internalName;
	}
}
