/*
 * Edits a host's Backend_Postgresql configuration. Setting parameters loads it from the config
 * API, a valid form submit sends the edited values back, and the configuration returned by the
 * server replaces the local copy. If no configuration comes back, the form falls back to a
 * disabled default with connection string name ApplicationServices and table creation allowed.
 * Rendering stays off until the first load finishes, and API errors read from LastError are shown
 * as a message that does not auto-hide, followed by a reload.
 */
using System;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;

using B = BootstrapBlazor.Components;

namespace EVDEFEN.Control.Components;

public partial class HostPostgreSqlConfig : ComponentBase {
    private DbBackendConfigData? _dbConfigData;
    private string? _getError;
    /// <summary>
    /// Stays false until the first OnParametersSetAsync completes, so ShouldRender suppresses any
    /// render before data is loaded.
    /// </summary>
    private bool _shouldRender;
    [Inject]
    public MessageService MessageService { get; set; } = null!;
    [Inject]
    public GuardApiTgConfig Api { get; set; } = null!;
    [Parameter]
    public string Host { get; set; } = string.Empty;
    [Parameter]
    public bool IsDisabled { get; set; }
    public bool ShowNeedSave { get; set; }
    protected override bool ShouldRender() => _shouldRender;

    protected override async Task OnParametersSetAsync() {
        await LoadParametersAsync();
        ShowNeedSave = false;
        _shouldRender = true;
    }

    private Task OnValidSubmit(EditContext arg) {
        return SaveConfig();
    }

    private async Task LoadParametersAsync() {
        if (!string.IsNullOrWhiteSpace(Host)) {
            // Any result that is not a DbBackendConfiguration, including null, falls through to
            // the default below.
            if (await Api.GetConfigAsync(Host, "Backend_Postgresql") is BrivoLio.Configuration.DbBackendConfiguration dbConfig)
                _dbConfigData = new(dbConfig);
            else {
                _dbConfigData = new(new BrivoLio.Configuration.DbBackendConfiguration("Postgresql")) {
                    IsEnabled = false,
                    ConnectionStringName = "ApplicationServices",
                    AllowCreateTable = true
                };
            }
            // Read after the call, so an error from this load is kept even when the default was
            // substituted.
            _getError = Api.LastError;
        } else {
            _getError = "Host not selected";
        }
    }

    private async Task SaveConfig() {
        // Nothing is sent before a load has produced data or while the editor is disabled.
        if (_dbConfigData is null || IsDisabled)
            return;

        var x = _dbConfigData.GetConfiguration();
        var dbConfig = await Api.SetConfigAsync(Host, "Backend_Postgresql", x);
        if (dbConfig is BrivoLio.Configuration.DbBackendConfiguration y)
            _dbConfigData = new(y);
        else {
            _dbConfigData = new(new BrivoLio.Configuration.DbBackendConfiguration("Postgresql")) {
                IsEnabled = false,
                ConnectionStringName = "ApplicationServices",
                AllowCreateTable = true
            };
        }
        _getError = Api.LastError;
        StateHasChanged();

        if (_getError is null) {
            await MessageService.Show(new MessageOption() {
                Content = "Saved.",
                Icon = "fa-solid fa-circle-info",
                ShowDismiss = true,
                Color = Color.Success,
                IsAutoHide = true,
                Delay = 1000
            });
        } else {
            await MessageService.Show(new MessageOption() {
                Content = _getError,
                Icon = "fa-solid fa-circle-error",
                ShowDismiss = true,
                Color = Color.Danger,
                IsAutoHide = false
            });
            // After a failed save, the form is reloaded from the host so it shows what the host
            // holds instead of the fallback set above.
            await LoadParametersAsync();
        }
    }
}
