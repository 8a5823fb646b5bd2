/*
 * A data context that asks for fresh data, skips cache reads and disables the per-context cache.
 * The business-context constructor first runs the other constructor, then pushes the given
 * context.
 */
using Microsoft.Extensions.Configuration;
using BrivoLio;

namespace EVDEFEN.Security
{
	/// <summary>
	/// This data context instantiates all dependency
	/// </summary>
	public class FreshDataContext : DiDataContext
	{
		public FreshDataContext(string businessContext, DataContext parentContext = null) : this(parentContext)
		{
			PushBusinessContext(businessContext);
		}

		public FreshDataContext(DataContext parentContext = null) : base(parentContext)
		{
			CacheUse = CacheUseHint.UseFreshData | CacheUseHint.IgnoreCacheRead |
			           CacheUseHint.DataContextCacheDisabled;
			BackendHints = BackendHintEnum.None;
		}
	}
}
