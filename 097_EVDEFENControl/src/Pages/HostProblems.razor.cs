/*
 * Renders a page listing open problems for one host, filtered by importance, or a warning when no
 * host is known. The host comes from the cascaded value, falling back to the HostId route segment.
 * The importance starts at Low. After the first render it is replaced by the Imp route segment or,
 * failing that, by the value cached in protected session storage. Choosing a new importance writes
 * it back to that storage. Each render passes the host and importance to ProblemList with OnlyOpen
 * set.
 */
using EVDEFEN.Control.Components;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Pages;

[Authorize]
[Route("/host/openproblems")]
[Route("/host/openproblems/{HostId}")]
[Route("/host/openproblems/{HostId}/{Imp}")]
public class HostProblems : ComponentBase
{
	/// <summary>
	/// Error shown instead of the problem list.
	/// </summary>
	private string? _getError;

	/// <summary>
	/// Host id to display problems for.
	/// </summary>
	[Parameter] public string? HostId { get; set; }

	/// <summary>
	/// Selected host (cascaded from HostSelectorLayout).
	/// </summary>
	[CascadingParameter(Name = "Host")] private string? Host { get; set; }

	/// <summary>
	/// Optional initial importance from query string (enum name or numeric value).
	/// Examples: ?imp=Low, ?imp=4
	/// </summary>
	[Parameter] public string? Imp { get; set; }

	/// <summary>
	/// Currently selected problem importance.
	/// </summary>
	private ProblemImportanceEnum _importance = ProblemImportanceEnum.Low;

	/// <summary>
	/// Protected browser storage used for caching filters.
	/// </summary>
	[Inject] private ProtectedSessionStorage ProtectedSessionStore { get; set; } = null!;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<PageTitle>(0);
		builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Live Problems")));
		builder.CloseComponent();

		// When a host error is set, only the title and the warning render, because the return
		// skips the selector and the list.
		if (_getError != null)
		{
			builder.OpenComponent<Alert>(3);
			builder.AddComponentParameter(4, "Color", Color.Warning);
			builder.AddAttribute(5, "ChildContent", (RenderFragment)(alert => alert.AddContent(6, _getError)));
			builder.CloseComponent();
			return;
		}

		builder.OpenComponent<Row>(7);
		builder.AddComponentParameter(8, "RowType", RowType.Normal);
		builder.AddComponentParameter(9, "ItemsPerRow", ItemsPerRow.One);
		builder.AddAttribute(10, "ChildContent", (RenderFragment)(row =>
		{
			row.OpenComponent<Select<ProblemImportanceEnum>>(11);
			row.AddComponentParameter(12, "ShowLabel", (bool?)true);
			row.AddComponentParameter(13, "DisplayText", "Importance");
			row.AddComponentParameter(14, "OnSelectedItemChanged", new Func<SelectedItem, Task>(OnImportanceChanged));
			row.AddComponentParameter(15, "Value", _importance);
			row.AddComponentParameter(16, "ValueChanged",
				EventCallback.Factory.Create<ProblemImportanceEnum>(this, value => _importance = value));
			row.AddComponentParameter(17, "ValueExpression",
				(Expression<Func<ProblemImportanceEnum>>)(() => _importance));
			row.CloseComponent();
		}));
		builder.CloseComponent();

		builder.AddMarkupContent(18, "\n\t");

		// The list is rebuilt with the current _importance on every render, so each selection
		// change re-filters it.
		builder.OpenComponent<ProblemList>(19);
		builder.AddComponentParameter(20, "HostList", Host);
		builder.AddComponentParameter(21, "Importance", _importance);
		builder.AddComponentParameter(22, "OnlyOpen", true);
		builder.CloseComponent();
	}

	protected override void OnInitialized()
	{
		// Default choice if nothing else provided.
		_importance = ProblemImportanceEnum.Low;
		base.OnInitialized();
	}

	/// <summary>
	/// Protected storage works through JavaScript interop, so the restore runs once, after the
	/// first render, rather than during initialization.
	/// </summary>
	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (!firstRender) return;

		// 1) Query string (explicit link) wins on first load.
		if (!string.IsNullOrWhiteSpace(Imp) && Enum.TryParse(Imp, out ProblemImportanceEnum qImp))
		{
			// This parse is case-sensitive, and a numeric string such as 4 parses even when no
			// member has that value.
			_importance = qImp;
		}
		else
		{
			// 2) Otherwise restore from session cache.
			var stored = await ProtectedSessionStore.GetAsync<string>("problemImportance");
			// A missing, null or unparsable cached value leaves the Low default in place.
			if (stored.Success && stored.Value != null && Enum.TryParse(stored.Value, ignoreCase: true, out ProblemImportanceEnum v))
				_importance = v;
		}

		// This re-render is needed because values set in OnAfterRenderAsync do not otherwise
		// appear on screen.
		StateHasChanged();
	}

	protected override void OnParametersSet()
	{
		// The cascaded host wins. For example, a null Host with HostId "srv1" gives Host "srv1",
		// and a cascaded value is never overwritten.
		Host ??= HostId;
		// An empty or whitespace-only host counts as not selected.
		_getError = string.IsNullOrWhiteSpace(Host) ? "Host not selected" : null;
		base.OnParametersSet();
	}

	private async Task OnImportanceChanged(SelectedItem arg)
	{
		// The current _importance is cached as its enum name, which the case-insensitive restore
		// parses back on a later visit.
		await ProtectedSessionStore.SetAsync("problemImportance", _importance.ToString());
		StateHasChanged();
	}
}
