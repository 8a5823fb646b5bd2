/*
 * Holds the settings for one entry of the "ObjectFabric" configuration group, which can be set
 * through its properties or filled from XML, where ApplyXmlImport maps each key/value pair onto
 * one property. A new instance starts with the memory cache on and a sliding expiration of 30.
 * Import only overwrites the properties whose keys appear, so these defaults stay when a key is
 * missing.
 */
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Configuration;

namespace BrivoLio.Configuration;

public class ObjectFabricConfiguration : MultiConfigurationBase
{
	#region Public Constants

	public const string ObjectFabricConfigurationGroupName = "ObjectFabric";

	#endregion

	#region Public Properties

	[Display(Order = 5)]
	public string BackendName { get; set; } = "";

	#endregion

	#region Constructors

	public ObjectFabricConfiguration()
		: base("Object fabric", ObjectFabricConfigurationGroupName)
	{
		// No XML key sets MemoryCacheSlidingExpiration, so only this default or a direct setter
		// can change it.
		UseMemoryCache = true;
		MemoryCacheSlidingExpiration = 30;
	}

	#endregion

	#region Public Properties

	[Display(Order = 1)]
	public bool IsDefault { get; set; }

	[Display(Order = 2)]
	public bool UseMemoryCache { get; set; }

	[Display(Order = 3)]
	public int MemoryCacheSlidingExpiration { get; set; }

	[Display(Order = 4)]
	public string PersistentCacheBackendName { get; set; }

	#endregion

	#region Protected methods

	protected override void ApplyXmlImport(string key, string value)
	{
		switch (key)
		{
			case "name":
				Name = value;
				break;

			case "default":
				// bool.TryParse accepts "true" or "false" in any case, so "True" sets the flag,
				// while "yes" fails and leaves the current value unchanged.
				if (bool.TryParse(value, out var @bool))
					IsDefault = @bool;
				break;

			case "useMemoryCache":
				if (bool.TryParse(value, out @bool))
					UseMemoryCache = @bool;
				break;

			case "persistentCacheBackend":
				PersistentCacheBackendName = value;
				break;

			case "backend":
				BackendName = value;
				break;

			// Unknown keys are ignored without error.
			default: break;
		}
	}

	#endregion
}
