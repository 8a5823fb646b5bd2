using Microsoft.Extensions.Configuration;
using BrivoLio;

namespace EVDEFEN.Security
{
	/// <summary>
	/// This data context instantiates all dependency
	/// </summary>
	public class FastReadDataContext : DiDataContext
	{
		public FastReadDataContext()
		{
			// Read-only context: it neither returns nor saves cache entries, uses the read-only
			// connection and forbids writes.
			CacheUse = CacheUseHint.UseFastReadOnly | CacheUseHint.DataContextCacheDisabled;
			BackendHints = BackendHintEnum.None;
		}

	}
}
