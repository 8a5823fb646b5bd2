/*
 * Razor page code-behind that filters problem listings by host and importance. Initialization
 * loads enabled hosts as selector items. After the first render, saved filter choices are read
 * back from protected session storage and the page re-renders. Each change handler writes its
 * filter back to storage, so both filters survive navigation within the browser session.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.JSInterop.Infrastructure;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Shared;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Pages;

[Authorize]
[Route("/allproblems")]
[Layout(typeof(NoHostLayout))]
public partial class AllProblems
{
    private Host[] _allHosts = [];

    private bool _shouldRender;

    [Inject] private ProtectedSessionStorage ProtectedSessionStore { get; set; }
    [Inject] private IDbStorage DbStorage { get; set; }

    public string SelectedHosts { get; set; } = "";
    public ProblemImportanceEnum Importance { get; set; }

    public List<SelectedItem> AllHosts { get; set; } = [];

    public DateTime? FromDate { get; set; } = DateTime.UtcNow;


    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        Importance = ProblemImportanceEnum.All;

        // Only enabled hosts are loaded, so both the selector items and the default selection
        // leave disabled hosts out.
        _allHosts = [.. await DbStorage.GetAllHostsAsync(onlyEnabled: true)];
        AllHosts = [.. _allHosts.Select(x => new SelectedItem(x.Id, x.Name))];
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {

            var selectedHosts = await ProtectedSessionStore.GetAsync<string>("selectedHosts");
            // With nothing stored, every enabled host is selected as a comma-joined id list, e.g.
            // hosts with ids 3 and 7 give "3,7".
            if (selectedHosts.Success && selectedHosts.Value != null)
                SelectedHosts = selectedHosts.Value;
            else
                SelectedHosts = string.Join(",", _allHosts.Select(x => x.Id));

            var problemImportance = await ProtectedSessionStore.GetAsync<string>("problemImportance");
            // Parsing ignores case; a missing or unparsable value keeps the All importance set
            // during initialization.
            if (problemImportance.Success && problemImportance.Value != null &&
                Enum.TryParse<ProblemImportanceEnum>(problemImportance.Value, true, out var res))
                Importance = res;

            // Restored values exist only at this point, so the flag is raised and a render is
            // queued to show them.
            _shouldRender = true;
            InvokeAsync(StateHasChanged);
        }
    }

    private async Task OnSelectedHostsChanged(IEnumerable<SelectedItem> arg)
    {
        // An empty selection deletes the key instead of storing an empty string, so the next first
        // render falls back to all hosts.
        if (string.IsNullOrEmpty(SelectedHosts))
            await ProtectedSessionStore.DeleteAsync("selectedHosts");
        else
            await ProtectedSessionStore.SetAsync("selectedHosts", SelectedHosts);

        InvokeAsync(StateHasChanged);
    }

    private async Task OnImportanceChanged(SelectedItem arg)
    {
        await ProtectedSessionStore.SetAsync("problemImportance", Importance.ToString());

        InvokeAsync(StateHasChanged);
    }
}
