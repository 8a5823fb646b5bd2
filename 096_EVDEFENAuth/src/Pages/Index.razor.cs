#region Using Directives

using Microsoft.AspNetCore.Components;

#endregion

namespace EVDEFEN.Auth.Pages
{
	public partial class Index : ComponentBase
	{
		
	} // class Index
} // namespace EVDEFEN.Auth.Pages
