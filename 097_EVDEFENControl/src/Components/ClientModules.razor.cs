/*
 * Loads every host for ClientName from storage whenever parameters are set and keeps them sorted
 * by name for display.
 */
using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Data;

namespace EVDEFEN.Control.Components;

public partial class ClientModules : ComponentBase
{
	[Parameter, EditorRequired]
	public required string ClientName { get; set; }

	[Inject]
	public required IDbStorage Db { get; set; }
	private Host[] Hosts { get; set; } = Array.Empty<Host>();

	protected override async Task OnParametersSetAsync()
	{
		var hosts = await Db.GetAllHostsAsync(ClientName, true);
		// The sort ignores case, so "alpha" comes before "Beta".
		Hosts = hosts.OrderBy(x => x.Name.ToLowerInvariant()).ToArray();
		await base.OnParametersSetAsync();
	}
}
