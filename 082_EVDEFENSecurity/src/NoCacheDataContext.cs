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
			// Neither reads from nor fills the cache. Like FastReadDataContext, it is read-only.
			CacheUse = CacheUseHint.IgnoreCacheRead | CacheUseHint.UseFastReadOnly | CacheUseHint.MemoryCacheDisabled | CacheUseHint.DataContextCacheDisabled;
			BackendHints = BackendHintEnum.None;
		}
	}
}
