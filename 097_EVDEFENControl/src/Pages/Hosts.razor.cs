/*
 * Admin-only page that lists, adds, edits and deletes hosts held in storage through a data table.
 * On initialization it loads the client names and sorts them. Each table query reloads every host
 * from storage, then filters, sorts and pages in memory. After a successful add, update or delete,
 * the controlled host list is asked to refresh so it follows storage.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using EVDEFEN.Control.Shared;
using System.Threading;

namespace EVDEFEN.Control.Pages;

[Authorize(Roles = "admin")]
[Layout(typeof(NoHostLayout))]
[Route("/Hosts")]
public partial class Hosts : ComponentBase
{
#region Fields
	[Inject] private ControlledHosts?	ControlledHosts { get; set; } = null;	// Host list processor
	[Inject] private IDbStorage?		DbStorage { get; set; } = null;			// IDbStorage implementation
	
	public IEnumerable<string> ClientNames { get; private set; } = Array.Empty<string>();
	
	public List<Host> SelectedItems { get; set; } = [];

	
#endregion
	

#region Properties
	
	private static IEnumerable<int> PageItemsSource => [15, 30, 50, 100];
	
	public IDynamicObjectContext? DataTableDynamicContext { get; set; }
	
#endregion
	

#region Event handlers
	protected override async Task OnInitializedAsync() {
		var names = await DbStorage.GetAllClientNamesAsync();
		// Sorted once here with the default string comparer; the names stay empty until this load
		// completes.
		ClientNames = names.OrderBy(x => x).ToArray();
		await base.OnInitializedAsync();
	}

	async Task<QueryData<Host>> OnQueryAsync(QueryPageOptions options) {
		// Get all items from the database
		var items = await DbStorage.GetAllHostsAsync(null);
		
		// Filter the items
		var isFiltered = false;
		if (options.Filters.Any()) {
			items = items.Where(options.Filters.GetFilterFunc<Host>());
			isFiltered = true;
		}

		// Sort the items
		var isSorted = false;
		if (!string.IsNullOrEmpty(options.SortName)) {
			var invoker = Utility.GetSortFunc<Host>();
			items = invoker(items, options.SortName, options.SortOrder);
			isSorted = true;
		}

		// Paging
		var hosts = items as Host[] ?? items.ToArray();
		var total = hosts.Length;
		// PageIndex counts from 1: page 2 with 15 items per page skips 15 rows and takes the next
		// 15.
		items = hosts.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToList();
		

		// Return the result
		var data = new QueryData<Host>() {
			Items = items,
			TotalCount	= total,
			IsSorted	= isSorted,
			IsFiltered	= isFiltered,
			IsSearch	= false
		};
		return data;
	}

	/// <summary>
	/// Supplies the placeholder values a new row starts with before it is saved.
	/// </summary>
	Task<Host> OnAddAsync() => Task.FromResult(new Host("host", "New Host", "https://guard.host.example/", false, null, false, "New Client", null, false));

	async Task<bool> OnSaveAsync(Host host, ItemChangedType itemChangedType) {
		if(itemChangedType == ItemChangedType.Add) {
			if(await DbStorage.AddHostAsync(host, CancellationToken.None)) {
				InvokeAsync(ControlledHosts.UpdateHostList);
				return true;
			}
		} else if(itemChangedType == ItemChangedType.Update) {
			if(await DbStorage.UpdateHostAsync(host, CancellationToken.None)) {
				InvokeAsync(ControlledHosts.UpdateHostList);
				return true;
			}
		}
		// Reached for change types other than Add or Update, or when storage reports failure.
		return false;
	}

	async Task<bool> OnDeleteAsync(IEnumerable<Host> hosts) {
		if(await DbStorage.DeleteHostsAsync(hosts, CancellationToken.None)) {
			InvokeAsync(ControlledHosts.UpdateHostList);
			return true;
		}
		return false;
	}
#endregion
}
