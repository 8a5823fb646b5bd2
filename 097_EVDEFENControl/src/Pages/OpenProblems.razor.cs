/*
 * Shows the open problems of monitored hosts, filtered by a host multi-select and an importance
 * select, and keeps both choices in protected session storage across page loads.
 * OnInitializedAsync loads the hosts from the database and builds the select items.
 * OnAfterRenderAsync restores the stored filters on the first render, and only then are the
 * filters and ProblemList rendered; a spinner stands in until that point. The two change handlers
 * write the bound SelectedHosts and Importance values back to the same session keys that the first
 * render reads.
 */
using EVDEFEN.Control.Components;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Guard.Base;
using EVDEFEN.Control.Shared;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using EVDEFEN.Control.Data;

namespace EVDEFEN.Control.Pages
{
	[Authorize]
	[Layout(typeof(NoHostLayout))]
	[Route("/openproblems")]
	public class OpenProblems : ComponentBase
	{
		[Parameter] public string? HostId { get; set; }

		/// <summary>
		/// Stays false until the session filters are restored, so ProblemList is not built with the
		/// values set before that restore.
		/// </summary>
		private bool _shouldRender = false;
		public ProblemImportanceEnum Importance { get; set; }

		/// <summary>
		/// Blazor matches output between renders by these sequence numbers, so each call site must
		/// keep its own fixed number when code is edited.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<PageTitle>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(b => b.AddContent(2, "All Live Problems")));
			builder.CloseComponent();
			if (_shouldRender)
			{
				builder.OpenComponent<Row>(3);
				builder.AddComponentParameter(4, "RowType", RowType.Normal);
				builder.AddComponentParameter(5, "ItemsPerRow", ItemsPerRow.One);
				builder.AddAttribute(6, "ChildContent", (RenderFragment)(row =>
				{
					row.OpenComponent<MultiSelect<string>>(7);
					row.AddComponentParameter(8, "Items", (IEnumerable<SelectedItem>)AllHosts);
					row.AddComponentParameter(9, "ShowToolbar", true);
					row.AddComponentParameter(10, "ShowSearch", true);
					row.AddComponentParameter(11, "ShowLabel", (bool?)true);
					row.AddComponentParameter(12, "DisplayText", "Monitored hosts");
					// The handler ignores its argument and persists SelectedHosts, which the
					// ValueChanged callback below keeps current.
					row.AddComponentParameter(13, "OnSelectedItemsChanged", (Func<IEnumerable<SelectedItem>, Task>)OnSelectedHostsChanged);
					row.AddComponentParameter(14, "Value", SelectedHosts);
					row.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedHosts = value));
					row.AddComponentParameter(16, "ValueExpression", (Expression<Func<string>>)(() => SelectedHosts));
					row.CloseComponent();
					row.AddMarkupContent(17, "\n\t\t");
					row.OpenComponent<Select<ProblemImportanceEnum>>(18);
					row.AddComponentParameter(19, "ShowLabel", (bool?)true);
					row.AddComponentParameter(20, "DisplayText", "Importance");
					row.AddComponentParameter(21, "OnSelectedItemChanged", (Func<SelectedItem, Task>)OnSelectedImportanceChanged);
					row.AddComponentParameter(22, "Value", Importance);
					row.AddComponentParameter(23, "ValueChanged", EventCallback.Factory.Create<ProblemImportanceEnum>(this, value => Importance = value));
					row.AddComponentParameter(24, "ValueExpression", (Expression<Func<ProblemImportanceEnum>>)(() => Importance));
					row.CloseComponent();
				}));
				builder.CloseComponent();
				builder.AddMarkupContent(25, "\n\t");
				builder.OpenComponent<ProblemList>(26);
				// SelectedHosts is a comma-separated id string such as "h1,h2", handed to
				// ProblemList unchanged.
				builder.AddComponentParameter(27, "HostList", SelectedHosts);
				builder.AddComponentParameter(28, "Importance", Importance);
				builder.AddComponentParameter(29, "OnlyOpen", true);
				builder.CloseComponent();
			}
			else
			{
				builder.OpenComponent<Spinner>(30);
				builder.AddComponentParameter(31, "Size", Size.Small);
				builder.AddComponentParameter(32, "SpinnerType", SpinnerType.Border);
				builder.CloseComponent();
				builder.AddMarkupContent(33, "\n\t");
				builder.AddMarkupContent(34, "<span class=\"p-2\">Loading...</span>");
			}
		}

		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
			Importance = ProblemImportanceEnum.Warning;
			// The hosts are kept in _allHosts because the first render falls back to all of their
			// ids when no selection is stored.
			_allHosts = (await DbStorage.GetAllHostsAsync(null, true)).ToArray();
			AllHosts = _allHosts.Select(x => new SelectedItem(x.Id, x.Name)).ToList();
			if(HostId != null) SelectedHosts = HostId;
		}

		/// <summary>
		/// Protected session storage relies on JavaScript interop, which is only usable once the
		/// component has rendered, so the restore runs here and only on the first render.
		/// </summary>
		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			if (firstRender)
			{
				var storedHosts = await ProtectedSessionStore.GetAsync<string>("selectedHosts");
				// With nothing stored, every host is selected: hosts with ids "a" and "b" give
				// "a,b".
				if (storedHosts.Success && storedHosts.Value is not null) SelectedHosts = storedHosts.Value;
				else SelectedHosts = string.Join(",", _allHosts.Select(x => x.Id));
				var storedImportance = await ProtectedSessionStore.GetAsync<string>("problemImportance");
				// The stored importance name is parsed case-insensitively; a missing or unparsable
				// value keeps the Warning default set during initialisation.
				if (storedImportance.Success && storedImportance.Value is not null &&
					Enum.TryParse<ProblemImportanceEnum>(storedImportance.Value, true, out var storedImportanceEnum))
					Importance = storedImportanceEnum;
				// Setting the flag and requesting a render swaps the spinner for the filters and
				// the problem list.
				_shouldRender = true;
				await InvokeAsync(StateHasChanged);
			}
		}

		private Host[] _allHosts = Array.Empty<Host>();
		public string SelectedHosts { get; set; } = "";
		public List<SelectedItem> AllHosts { get; set; } = new ();
		[Inject] private ProtectedSessionStorage ProtectedSessionStore { get; set; } = null!;
		[Inject] private IDbStorage DbStorage { get; set; } = null!;

		private async Task OnSelectedHostsChanged(IEnumerable<SelectedItem> arg)
		{
			// An empty selection removes the key instead of storing "", so the next first render
			// falls back to all hosts.
			if(string.IsNullOrEmpty(SelectedHosts))await ProtectedSessionStore.DeleteAsync("selectedHosts");
			else await ProtectedSessionStore.SetAsync("selectedHosts", SelectedHosts);
			await InvokeAsync(StateHasChanged);
		}
		
		private async Task OnSelectedImportanceChanged(SelectedItem arg)
		{
			// Stored as the enum name, the form that the first-render TryParse reads back.
			await ProtectedSessionStore.SetAsync("problemImportance", Importance.ToString());
			await InvokeAsync(StateHasChanged);
		}
	}
}
