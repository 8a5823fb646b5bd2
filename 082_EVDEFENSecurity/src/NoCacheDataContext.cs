using Microsoft.Extensions.Configuration;
using BrivoLio;

namespace EVDEFEN.Security
{
	/// <summary>
	/// This data context instantiates all dependency
	/// </summary>
	public class NoCacheDataContext : DiDataContext
	{
		public NoCacheDataContext()
		{
			// Neither reads from nor fills the cache (fast read-only use excludes ignoring the cache,
			// and the sites write through this context).
			CacheUse = CacheUseHint.IgnoreCacheRead | CacheUseHint.MemoryCacheDisabled | CacheUseHint.DataContextCacheDisabled;
			BackendHints = BackendHintEnum.None;
		}
	}
}
