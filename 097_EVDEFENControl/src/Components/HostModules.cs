/*
 * Loads a host's module versions from the guard API each time parameters are set and groups them
 * by version, newest first. When the load fails, it records an error and schedules one retry ten
 * seconds later. The retry timer is replaced on each failure and disposed with the component.
 */
using Timer = System.Threading.Timer;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using EVDEFEN.Control.Data;

using B = BootstrapBlazor.Components;

namespace EVDEFEN.Control.Components;

public partial class HostModules : ComponentBase, IAsyncDisposable {
    private Timer? _repeatTimer;

    [Parameter]
    [EditorRequired]
    public required Host Host { get; set; }

    [Inject]
    public required Services.GuardApiInfo Api { get; set; }

    private string? Error { get; set; }
    private VersionGroup[]? Groups { get; set; }

    protected override async Task OnParametersSetAsync() {
        await CollectAsync();
        await base.OnParametersSetAsync();
    }

    private async Task CollectAsync() {
        var response = await Api.GetAllModuleVersionsAsync(Host.Id);
        if (response.Versions is null) {
            Error = response.Error ?? "Cannot load module versions.";
            if (_repeatTimer is not null)
                await _repeatTimer.DisposeAsync();
            // The period is infinite, so the timer fires only once. If that retry also fails, this
            // branch creates the next timer, so retries repeat every ten seconds until versions
            // arrive.
            _repeatTimer = new Timer((state) => CollectAsync(), null, TimeSpan.FromSeconds(10), Timeout.InfiniteTimeSpan);
        } else {
            Error = null;
            var grouping = VersionGroup.Grouping(response.Versions);
            Groups = grouping.OrderByDescending(x => x.Version).ToArray();
        }
        // Timer callbacks run outside the renderer's context, so the re-render is requested
        // through InvokeAsync.
        _ = InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Dots in the version are swapped for underscores. For example, host Id 7 with version 1.2.3
    /// gives 7_1_2_3.
    /// </summary>
    private string GroupId(VersionGroup group) => $"{Host.Id}_{group.Version.Replace('.', '_')}";

    public async ValueTask DisposeAsync() {
        if (_repeatTimer is not null)
            await _repeatTimer.DisposeAsync();
    }
}
