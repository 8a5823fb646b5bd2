/*
 * Page code-behind that lists detector ids for the host supplied by a cascading parameter, fetched
 * through an injected API client. The authenticated user is captured on initialization and used to
 * decide whether editing is disabled.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Pages;

[Authorize]
[Route("/detectors")]
public partial class Detectors
{
    [Inject] private GuardApiDetectors Api { get; set; } = null!;
    [Inject] private ControlledHosts ControlledHosts { get; set; } = null!;
    [CascadingParameter(Name = "Host")] private string Host { get; set; }
    [CascadingParameter] private Task<AuthenticationState> authenticationState { get; set; }


    private string? _getError;
    private string[]? _detectorIds;
    private System.Security.Claims.ClaimsPrincipal? _user;

    private bool IsDisabled()
    {
        // Editing stays disabled until both a host and a user are known.
        if (string.IsNullOrWhiteSpace(Host) || _user == null) return true;

        var host = ControlledHosts.GetCachedHost(Host);
        // Hosts missing from the controlled-host cache are treated as not editable.
        if (host == null) return true;

        return !host.CanEdit(_user);
    }

    protected override async Task OnInitializedAsync()
    {
        if (authenticationState != null)
        {
            var authState = await authenticationState;
            _user = authState.User;
        }
        await base.OnInitializedAsync();
    }
    protected override Task OnParametersSetAsync()
    {
        // Results and errors from the previous host are cleared on every parameter change before
        // the new load starts.
        _detectorIds = null;
        _getError = null;

        return LoadParametersAsync();
    }

    private async Task LoadParametersAsync()
    {
        if (!string.IsNullOrWhiteSpace(Host))
        {
            _detectorIds = await Api.GetDetectorIdsAsync(Host, CancellationToken.None);

            // The client reports failures through LastError rather than by throwing, so it is read
            // right after the call.
            _getError = Api.LastError;
        }
        else
        {
            _getError = "Host not selected";
        }
    }
}
