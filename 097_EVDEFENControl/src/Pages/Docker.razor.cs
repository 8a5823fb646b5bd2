/*
 * Backs a Blazor page that lists Docker services on the cascading Host and can install a Manticore
 * search container there through the guard API. Initialization captures the signed-in user. Each
 * parameter change clears earlier results and reloads the list. An install sends a compose
 * description, reports the outcome as a toast and reloads only on success. IsDisabled returns
 * false only when a host is set, a user is known, the host is cached and that user can edit it.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using System.Collections.Concurrent;
using System.Security.Claims;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using EVDEFEN.Guard.Base.Docker;

namespace EVDEFEN.Control.Pages;

public partial class Docker: ComponentBase
{
    [CascadingParameter(Name = "Host")] public string? Host { get; set; }
    [CascadingParameter]
    public required Task<AuthenticationState> AuthenticationState { get; set; }
    [Inject]
    public required ControlledHosts ControlledHosts { get; set; }
    [Inject] public required GuardApiDocker Api { get; set; }
    [Inject]
    public required ToastService ToastService { get; set; }
    
    private string? _getError;
    private DockerServiceInfo[]? _dockerInfo;

    public required Table<DockerServiceInfo> ServiceTable { get; set; }

    private ClaimsPrincipal? _user;

    private DockerComposeServiceInstallInfo GetManticoreInfo()
    {
        return new DockerComposeServiceInstallInfo(
            localPath: "/opt/manticore",
            composeInfo: """
services:
  manticore:
    container_name: manticore
    image: manticoresearch/manticore
    restart: always
    ports:
      # MySQL client port
      - "127.0.0.1:9306:9306"
      # HTTP connection port
      - "127.0.0.1:9308:9308"
    ulimits:
      nproc: 65535
      nofile:
        soft: 65535
        hard: 65535
      memlock:
        soft: -1
        hard: -1
    volumes:
      - ./data:/var/lib/manticore
#      - ./manticore.conf:/etc/manticoresearch/manticore.conf # uncomment if you use a custom config
""",
            createPaths: ["/opt/manticore/data"], textFileCreates: null);
    }

    private bool IsDisabled()
    {
        if (string.IsNullOrWhiteSpace(Host) || _user == null)
            return true;

        // A host missing from the cache counts as disabled; it is not fetched here.
        Host? host = ControlledHosts.GetCachedHost(Host);
        if (host == null)
            return true;

        return !host.CanEdit(_user);
    }
    
    protected override async Task OnInitializedAsync()
    {
        if (AuthenticationState != null)
        {
            AuthenticationState authState = await AuthenticationState;
            _user = authState.User;    
        }

        await base.OnInitializedAsync();
    }

    protected override Task OnParametersSetAsync()
    {
        // Clearing both fields first means that after a host switch the list from the previous
        // host is not shown while the new one loads.
        _dockerInfo = null;
        _getError = null;

        return LoadServicesAsync();
    }

    private async Task LoadServicesAsync()
    {
        // With no host selected, the list stays null.
        if (string.IsNullOrEmpty(Host))
            return;

        _dockerInfo = await Api.GetAllAsync(Host);
    }

    private async Task InstallManticoreAsync()
    {
        if (string.IsNullOrEmpty(Host))
            return;

        InstallResult result = await Api.InstallAsync(Host, GetManticoreInfo());

        // The list is reloaded only after a successful install, so a failed install leaves the
        // current list unchanged.
        if (await ShowToast(result))
        {
            await LoadServicesAsync();
        }
    }

    /// <summary>
    /// A null result and an unsuccessful one both give a persistent error toast. Its text is the
    /// result message if present, then Api.LastError, then fixed text. Success gives a toast that
    /// hides after 4000 ms and is the only path returning true.
    /// </summary>
    private async Task<bool> ShowToast(InstallResult? result)
    {
        if (result == null)
        {
            await ToastService.Show(new ToastOption
            {
                IsAutoHide = false,
                Title = "Manticore install",
                Category = ToastCategory.Error,
                Content = Api.LastError ?? "Manticore install failed"
            });
        }
        else if (!result.Success)
        {
            
            await ToastService.Show(new ToastOption
            {
                IsAutoHide = false,
                Title = "Manticore install",
                Category = ToastCategory.Error,
                Content = result.Message ?? Api.LastError ?? "Manticore install failed"
            });
        }
        else
        {
            await ToastService.Show(new ToastOption
            {
                IsAutoHide = true,
                Delay = 4000,
                Title = "Manticore install",
                Category = ToastCategory.Success,
                Content = result.Message ?? "Service successfully installed"
            });
            
            return true;
        }

        return false;
    }

    private Task RefreshAsync()
    {
        return LoadServicesAsync();
    }
}
