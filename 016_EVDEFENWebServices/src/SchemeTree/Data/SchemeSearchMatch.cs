using System;

namespace EVDEFEN.Web.Services.SchemeTree.Data
{
	[Flags]
	public enum SchemeSearchMatch
	{
		None = 0,
		Name = 1,
		Description = 2,
		Steps = 4,
		/// <summary>
		/// The value 255 sets every bit of the low byte, so All covers Name, Description and Steps.
		/// </summary>
		All = 255,
		// the names below are used by callers in this tree
		NoMatch = 256,
	}
}
