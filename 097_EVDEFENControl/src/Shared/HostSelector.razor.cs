/*
 * Keeps a dropdown of enabled hosts from ControlledHosts, headed by a placeholder entry, with test
 * and production hosts in separate groups and unconnected hosts shown disabled. After the first
 * render it loads the current user, subscribes to the connect, disconnect and list-change events,
 * and builds the list. While no host is selected, each build tries to restore the choice saved in
 * protected session storage. All selections go through SetHostIdAsync, which checks the host,
 * notifies the parent through OnHostChange and saves the choice. Dispose removes the event
 * handlers.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;

using System.Security.Claims;

using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Shared
{
    public partial class HostSelector : ComponentBase, IDisposable
    {
        [Inject] private AuthenticationStateProvider AuthenticationStateProvider { get; set; } = null!;
        [Inject] private ProtectedSessionStorage ProtectedSessionStore { get; set; } = null!;
        [Inject] private ControlledHosts ControlledHosts { get; set; } = null!;

        [Parameter]
        public Action<string>? OnHostChange { get; set; } = null;

        private string? _hostId;
        private ClaimsPrincipal? _user;
        private bool _isTestHost;
        /// <summary>
        /// Holds only a placeholder until CollectHostsAsync replaces it. Each entry's Value is a
        /// host id.
        /// </summary>
        IEnumerable<SelectedItem> Hosts { get; set; } = [ new SelectedItem("", "-- Empty list --") ];

        private bool CanEdit(Host host)
        {
            // Returns false until a host is given and the user has been loaded after the first
            // render.
            if (host is null || _user is null)
                return false;

            return host.CanEdit(_user);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Session storage is read through JS interop, which only works once the component has
            // rendered, so setup runs here, on the first render only.
            if (!firstRender) return;

            var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
            _user = authState.User;

            ControlledHosts.OnConnected += ControlledHostsOnConnected;
            ControlledHosts.OnDisconnected += ControlledHostsOnDisconnected;
            ControlledHosts.HostListChanged += ConnectedHostsOnHostListChanged;
            await CollectHostsAsync();
        }

        private Task ControlledHostsOnDisconnected(string hostId, Exception exception)
        {
            // A disconnect only disables the existing entry instead of rebuilding the list.
            var host = Hosts.FirstOrDefault(x => x.Value == hostId);
            if (host is not null)
            {
                host.IsDisabled = true;
                // Events may arrive outside the renderer's context, so the re-render is marshalled
                // with InvokeAsync.
                InvokeAsync(StateHasChanged);
            }
            return Task.CompletedTask;
        }

        private Task ControlledHostsOnConnected(string hostId)
        {
            var host = Hosts.FirstOrDefault(x => x.Value == hostId);
            // The quick re-enable applies only once a host is selected. Otherwise the full rebuild
            // also retries restoring the saved host, which may have been rejected earlier because
            // it was disabled.
            if (host is not null && !string.IsNullOrWhiteSpace(_hostId))
            {
                host.IsDisabled = false;
                InvokeAsync(StateHasChanged);
                return Task.CompletedTask;
            }

            return CollectHostsAsync();
        }

        private Task ConnectedHostsOnHostListChanged() => CollectHostsAsync();

        private async Task CollectHostsAsync()
        {
            var hosts = await ControlledHosts.GetEnabledHostsAsync();
            Hosts = new[]
            {
                new SelectedItem("", "-- Select Host --"),
            }
                .Concat(
                    from x in hosts
                    orderby x.Name
                    select new SelectedItem(x.Id, x.Name)
                    {
                        // Marks the current selection so it survives a rebuild.
                        Active = _hostId == x.Id,
                        IsDisabled = !ControlledHosts.IsConnected(x.Id),
                        GroupName = x.IsTestHost ? "Testing" : "Production"
                    })

                .OrderBy(x => x.Text)
                .ToArray();

            // Example: the saved host "h1" is offline, so SetHostIdAsync rejects its disabled
            // entry and _hostId stays null. The restore is then tried again on the next rebuild.
            if (_hostId is null)
            {
                var selected = await ProtectedSessionStore.GetAsync<string>("selectedHost");
                if (selected.Success && selected.Value is not null)
                    await SetHostIdAsync(selected.Value);
            }

            _ = InvokeAsync(StateHasChanged);
        }

        public async Task SetHostIdAsync(string hostId)
        {
            // Re-selecting the same host or passing null changes nothing.
            if (_hostId == hostId || hostId is null)
                return;

            var hostItem = Hosts.FirstOrDefault(x => x.Value == hostId);
            // Unknown or unconnected hosts cannot be selected.
            if(hostItem is null || hostItem.IsDisabled)
                return;

            var host = ControlledHosts.GetCachedHost(hostId);
            if (host is null)
                return;

            _hostId = hostId;
            _isTestHost = host.IsTestHost;
            _ = InvokeAsync(StateHasChanged);

            // The parent is notified before the choice is written to session storage.
            OnHostChange?.Invoke(hostId);

            if (String.IsNullOrEmpty(_hostId))
                await ProtectedSessionStore.DeleteAsync("selectedHost");
            else
                await ProtectedSessionStore.SetAsync("selectedHost", _hostId);
        }

        private Task HostChanged(SelectedItem arg)
        {
            // Marks the clicked entry active before the checks in SetHostIdAsync run.
            arg.Active = true;
            return SetHostIdAsync(arg.Value);
        }

        public void Dispose()
        {
            // Detaches the handlers attached in OnAfterRenderAsync.
            ControlledHosts.OnConnected -= ControlledHostsOnConnected;
            ControlledHosts.OnDisconnected -= ControlledHostsOnDisconnected;
            ControlledHosts.HostListChanged -= ConnectedHostsOnHostListChanged;
        }
    }
}
