using Microsoft.Extensions.Configuration;
using BrivoLio;

namespace EVDEFEN.Security
{
	/// <summary>
	/// This data context instantiates all dependency
	/// </summary>
	public class DiDataContext : DataContext
	{
		/// <summary>
		/// Lets the container build it with no parent context.
		/// </summary>
		public DiDataContext() : this(null) { }

		public DiDataContext(DataContext parentContext = null)
			: base(parentContext)
		{
		}		
	}
}
