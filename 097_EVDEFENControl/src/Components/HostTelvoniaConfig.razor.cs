/*
 * Lets a user view and edit two configuration objects for one host through the injected API: the
 * object fabric settings stored under "ObjectFabric_Telvonia" and the backend settings stored
 * under "Backend_Telvonia". Every read or write result is turned into a form data object. When the
 * API gives back null or an object of another type, defaults are used instead, with the fabric
 * name and database both set to "Telvonia" and the backend disabled. One error field collects the
 * first non-null LastError from the pair of calls. A save sends the fabric object before the
 * backend object, then reports the outcome and reloads from the host if anything failed.
 */
#nullable enable

using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Components;

public partial class HostTelvoniaConfig : ComponentBase
{
    /// <summary>
    /// Set only after the first load completes; until then ShouldRender returns false and nothing
    /// is drawn.
    /// </summary>
    private bool _shouldRender;
    private string? _getError;
    private TelvoniaConfigData? _telvoniaConfigData;
    private FabricConfigData? _fabricConfigData;

    [Parameter] public bool IsDisabled { get; set; }
    protected override bool ShouldRender() => _shouldRender;

    /// <summary>
    /// Called whenever parameters are set, so a change of Host re-reads both objects from the new
    /// host.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await LoadParametersAsync();
        _shouldRender = true;
    }

    private async Task LoadParametersAsync()
    {
        // A blank host skips both reads and leaves the form fields as they were, null if no host
        // was loaded before.
        if (!string.IsNullOrWhiteSpace(Host))
        {
            var fabricConfiguration = await Api.GetConfigAsync(Host, "ObjectFabric_Telvonia") as BrivoLio.Configuration.ObjectFabricConfiguration;
            _fabricConfigData = fabricConfiguration != null ?
                new FabricConfigData(fabricConfiguration) :
                new FabricConfigData("Telvonia", false, true, 30, "Postgresql", "Telvonia");
            // The backend read below keeps this value when it is set, so an error from the fabric
            // read alone is still reported.
            _getError = Api.LastError;

            var backendConfiguration = await Api.GetConfigAsync(Host, "Backend_Telvonia") as EVDEFEN.Travel.Telvonia.TelvoniaBackendConfiguration;
            _telvoniaConfigData = backendConfiguration != null ?
                new TelvoniaConfigData(backendConfiguration) :
                new TelvoniaConfigData(new EVDEFEN.Travel.Telvonia.TelvoniaBackendConfiguration()) { IsEnabled = false };
            _getError ??= Api.LastError;
        }
        else
        {
            _getError = "Host not selected";
        }
    }

    private async Task SaveConfig()
    {
        // Stops when no configuration was loaded or the component is disabled.
        if (_telvoniaConfigData == null || _fabricConfigData == null || IsDisabled)
            return;
        if (!await _fabricConfigValidateForm.ValidateAsync())
            return;

        // The form is rebuilt from the object the host returns, so values the host changed on save
        // show up.
        var fabricConfiguration = _fabricConfigData.GetConfiguration();
        fabricConfiguration = await Api.SetConfigAsync(Host, "ObjectFabric_Telvonia", fabricConfiguration) as BrivoLio.Configuration.ObjectFabricConfiguration;
        _fabricConfigData = fabricConfiguration == null ?
            new FabricConfigData("Telvonia", false, true, 30, "Postgresql", "Telvonia") :
            new FabricConfigData(fabricConfiguration);
        _getError = Api.LastError;

        // The backend save runs even when the fabric save failed, and its LastError is kept only
        // when the fabric save reported none.
        var backendConfiguration = _telvoniaConfigData.GetConfiguration();
        backendConfiguration = await Api.SetConfigAsync(Host, "Backend_Telvonia", backendConfiguration) as EVDEFEN.Travel.Telvonia.TelvoniaBackendConfiguration;
        _telvoniaConfigData = backendConfiguration != null ?
            new TelvoniaConfigData(backendConfiguration) :
            new TelvoniaConfigData(new EVDEFEN.Travel.Telvonia.TelvoniaBackendConfiguration()) { IsEnabled = false };
        _getError ??= Api.LastError;

        StateHasChanged();
        // The info message closes itself after 1000 ms, but the warning stays until the user
        // closes it.
        if (_getError == null)
            await MessageService.Show(new() { Content = "Saved.", Icon = "fa-solid fa-circle-info", ShowDismiss = true, Color = Color.Info, IsAutoHide = true, Delay = 1000 });
        else
        {
            await MessageService.Show(new() { Content = _getError, Icon = "fa-solid fa-circle-error", ShowDismiss = true, Color = Color.Warning, IsAutoHide = false });
            // Re-reading from the host discards the rejected edits and shows the stored state.
            await LoadParametersAsync();
            StateHasChanged();
        }
    }

    [Inject] public MessageService MessageService { get; set; } = null!;
    [Parameter] public string? Host { get; set; } = string.Empty;
    [Inject] private GuardApiTgConfig Api { get; set; } = null!;

    /// <summary>
    /// SaveConfig awaits ValidateAsync on this form and writes nothing when it returns false.
    /// </summary>
    private ValidateForm? _fabricConfigValidateForm = null;

    /// <summary>
    /// Routes a form submit through SaveConfig, so the same guards apply.
    /// </summary>
    private Task OnValidSubmit(EditContext arg)
    {
        return SaveConfig();
    }
}
