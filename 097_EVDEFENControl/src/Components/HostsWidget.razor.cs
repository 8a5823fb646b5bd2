/*
 * Shows a badge counting connected hosts against enabled hosts, refreshed whenever the injected
 * ControlledHosts service reports a connect, a disconnect or a host-list change. Initialization
 * reads the user's roles, subscribes the three handlers and loads the first list; Dispose removes
 * those handlers. Each refresh replaces the cached host IDs.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Components;

public partial class HostsWidget : ComponentBase, IDisposable
{
    [Inject] private ControlledHosts ControlledHosts { get; set; } = null!;
    [CascadingParameter] private Task<AuthenticationState>? authenticationState { get; set; }

    private bool _showHostListLink;
    private string[] _hostIds = [];
    public int EnabledCount => _hostIds.Length;
    /// <summary>
    /// Asks the service on every read, so this can change between renders even when the ID array
    /// does not.
    /// </summary>
    public int ConnectedCount => _hostIds.Count(x => ControlledHosts.IsConnected(x));

    protected override async Task OnInitializedAsync()
    {
        if (authenticationState is not null)
        {
            var authState = await authenticationState;
            var user = authState.User;
            // Only the admin or customizer role shows the link; a null user gives false.
            _showHostListLink = (user?.IsInRole("admin") ?? false) || (user?.IsInRole("customizer") ?? false);
        }

        ControlledHosts.OnConnected += OnConnected;
        ControlledHosts.OnDisconnected += OnDisconnected;
        ControlledHosts.HostListChanged += OnHostListChanged;
        await UpdateBadgeAsync();

        await base.OnInitializedAsync();
    }

    public void Dispose()
    {
        try
        {
            ControlledHosts.OnConnected -= OnConnected;
            ControlledHosts.OnDisconnected -= OnDisconnected;
            ControlledHosts.HostListChanged -= OnHostListChanged;
        }
        catch (JSDisconnectedException)
        {
        }
    }

    private Task OnHostListChanged() => UpdateBadgeAsync();
    private Task OnDisconnected(string hostId, Exception exception) => UpdateBadgeAsync();
    private Task OnConnected(string hostId) => UpdateBadgeAsync();

    /// <summary>
    /// All three events share this one path and refetch the whole list. InvokeAsync runs the
    /// re-render on the component's dispatcher, so it works even when called from outside it.
    /// </summary>
    private async Task UpdateBadgeAsync()
    {
        var hosts = await ControlledHosts.GetEnabledHostsAsync();
        _hostIds = hosts.Select(x => x.Id).ToArray();
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// For example, 3 of 3 connected shows "3", while 2 of 3 shows "2/3".
    /// </summary>
    private string GetBadgeNumber() =>
        ConnectedCount == EnabledCount ? $"{ConnectedCount}" : $"{ConnectedCount}/{EnabledCount}";

    private Color GetBadgeColor() => ConnectedCount == EnabledCount ? Color.Primary : Color.Warning;
}
