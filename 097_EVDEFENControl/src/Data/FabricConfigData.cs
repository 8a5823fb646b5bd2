/*
 * Editable model of an ObjectFabricConfiguration: its name, default flag, memory cache settings
 * and the backends it uses. Values come from an existing configuration or from constructor
 * arguments, and GetConfiguration copies all seven back into a new object.
 */
using System.ComponentModel.DataAnnotations;

using BrivoLio.Configuration;

namespace EVDEFEN.Control.Data
{
    public class FabricConfigData
    {
        public FabricConfigData(ObjectFabricConfiguration cfg)
        {
            Name = cfg.Name;
            IsDefault = cfg.IsDefault;
            UseMemoryCache = cfg.UseMemoryCache;
            MemoryCacheSlidingExpiration = cfg.MemoryCacheSlidingExpiration;
            PersistentCacheBackendName = cfg.PersistentCacheBackendName;
            BackendName = cfg.BackendName;
            Description = cfg.Description;
        }

        /// <summary>
        /// description defaults to an empty string when the caller leaves it out.
        /// </summary>
        public FabricConfigData(string name, bool isDefault, bool useMemoryCache, int memoryCacheSlidingExpiration, string persistentCacheBackendName, string backendName, string description = "")
        {
            Name = name;
            IsDefault = isDefault;
            UseMemoryCache = useMemoryCache;
            MemoryCacheSlidingExpiration = memoryCacheSlidingExpiration;
            PersistentCacheBackendName = persistentCacheBackendName;
            BackendName = backendName;
            Description = description;
        }

        /// <summary>
        /// Derived from Name on every read: Name "Main" yields "ObjectFabric_Main".
        /// </summary>
        public string InternalName => $"ObjectFabric_{Name}";

        /// <summary>
        /// Get-only, so a fabric keeps the name it was constructed with.
        /// </summary>
        [Required]
        public string Name { get; }
        public bool IsDefault { get; set; }

        public bool UseMemoryCache { get; set; }

        /// <summary>
        /// The 0 to 600 bound is enforced only where DataAnnotations validation runs; the
        /// constructors accept any int.
        /// </summary>
        [Range(0, 600)]
        public int MemoryCacheSlidingExpiration { get; set; }

        public string PersistentCacheBackendName { get; set; }

        public string BackendName { get; set; }

        public string Description { get; set; }

        public ObjectFabricConfiguration GetConfiguration()
        {
            var res = new ObjectFabricConfiguration();
            res.Name = Name;
            res.IsDefault = IsDefault;
            res.UseMemoryCache = UseMemoryCache;
            res.MemoryCacheSlidingExpiration = MemoryCacheSlidingExpiration;
            res.PersistentCacheBackendName = PersistentCacheBackendName;
            res.BackendName = BackendName;
            res.Description = Description;
            return res;
        }
    }
}
