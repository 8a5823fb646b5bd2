/*
 * Reads and writes two configuration objects for the selected host through the injected API: an
 * object fabric configuration under "ObjectFabric_Amadeus" and a backend configuration under
 * "Backend_Amadeus". Each result is wrapped in a form data object, and a null or wrong-typed
 * result is swapped for defaults, so the form has something to bind once a host is set. Both calls
 * report into one error field, where the first non-null LastError wins. Saving writes the fabric
 * configuration first and the backend second, then shows a message and, on error, reloads both
 * from the host.
 */
#nullable enable

using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Components;

public partial class HostAmadeusConfig : ComponentBase
{
    /// <summary>
    /// Stays false until the first load has finished, so the component does not render before its
    /// data fields are filled.
    /// </summary>
    private bool _shouldRender;
    private string? _getError;
    private AmadeusConfigData? _amadeusConfigData;
    private FabricConfigData? _fabricConfigData;
    private ValidateForm? _fabricConfigValidateForm = null;

    [Parameter] public bool IsDisabled { get; set; }
    protected override bool ShouldRender() => _shouldRender;

    /// <summary>
    /// Runs on every parameter change, so selecting a new Host reloads both configurations.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await LoadParametersAsync();
        _shouldRender = true;
    }

    private async Task LoadParametersAsync()
    {
        // With an empty or whitespace host nothing is read and the data fields keep their earlier
        // values, which are null on the first load.
        if (!string.IsNullOrWhiteSpace(Host))
        {
            var fabricConfiguration = await Api.GetConfigAsync(Host, "ObjectFabric_Amadeus") as BrivoLio.Configuration.ObjectFabricConfiguration;
            _fabricConfigData = fabricConfiguration == null ?
                new FabricConfigData("Amadeus", false, true, 30, "Postgresql", "Amadeus") :
                new FabricConfigData(fabricConfiguration);
            // Kept through the backend read below, which only fills it in when it is empty.
            _getError = Api.LastError;

            var backendConfiguration = await Api.GetConfigAsync(Host, "Backend_Amadeus") as EVDEFEN.Travel.Amadeus.AmadeusBackendConfiguration;
            _amadeusConfigData = backendConfiguration != null ?
                new AmadeusConfigData(backendConfiguration) :
                new AmadeusConfigData(new EVDEFEN.Travel.Amadeus.AmadeusBackendConfiguration()) { IsEnabled = false };
            _getError ??= Api.LastError;
        }
        else
        {
            _getError = "Host not selected";
        }
    }

    private async Task SaveConfig()
    {
        // Null data means no host has been loaded yet, so nothing is sent.
        if (_amadeusConfigData == null || _fabricConfigData == null || IsDisabled)
            return;
        if (!await _fabricConfigValidateForm.ValidateAsync())
            return;

        // After the call the form holds what the host returned from the save, not what was sent.
        var fabricConfiguration = _fabricConfigData.GetConfiguration();
        fabricConfiguration = await Api.SetConfigAsync(Host, "ObjectFabric_Amadeus", fabricConfiguration) as BrivoLio.Configuration.ObjectFabricConfiguration;
        _fabricConfigData = fabricConfiguration == null ?
            new FabricConfigData("Amadeus", false, true, 30, "Postgresql", "Amadeus") :
            new FabricConfigData(fabricConfiguration);
        _getError = Api.LastError;

        // Runs even if the fabric save failed; its LastError is kept only when the fabric one is empty.
        var backendConfiguration = _amadeusConfigData.GetConfiguration();
        backendConfiguration = await Api.SetConfigAsync(Host, "Backend_Amadeus", backendConfiguration) as EVDEFEN.Travel.Amadeus.AmadeusBackendConfiguration;
        _amadeusConfigData = backendConfiguration != null ?
            new AmadeusConfigData(backendConfiguration) :
            new AmadeusConfigData(new EVDEFEN.Travel.Amadeus.AmadeusBackendConfiguration()) { IsEnabled = false };
        _getError ??= Api.LastError;

        StateHasChanged();
        // A success message hides itself after 1000 ms, while an error message stays until it is
        // dismissed.
        if (_getError == null)
            await MessageService.Show(new() { Content = "Saved.", Icon = "fa-solid fa-circle-info", ShowDismiss = true, Color = Color.Info, IsAutoHide = true, Delay = 1000 });
        else
        {
            await MessageService.Show(new() { Content = _getError, Icon = "fa-solid fa-circle-error", ShowDismiss = true, Color = Color.Warning, IsAutoHide = false });
            // Reloading replaces the form with what the host now holds, which drops unsaved edits.
            await LoadParametersAsync();
            StateHasChanged();
        }
    }

    [Parameter] public string? Host { get; set; } = string.Empty;
    [Inject] private MessageService MessageService { get; set; } = null!;
    [Inject] private GuardApiTgConfig Api { get; set; } = null!;

    /// <summary>
    /// A form submit goes through the same guards and validation as any other save.
    /// </summary>
    private Task OnValidSubmit(EditContext arg)
    {
        return SaveConfig();
    }
}
