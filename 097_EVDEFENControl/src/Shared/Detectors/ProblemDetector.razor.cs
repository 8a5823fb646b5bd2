/*
 * Shows and edits the configuration of one detector on one host, chosen by the cascaded Host and
 * the DetectorId parameter. On initialization it subscribes to ControlledHosts.OnDetectorChange,
 * then loads the value descriptions and the detector data through GuardApiDetectors. _shouldRender
 * stays false until that first load ends, and ShouldRender returns it. Change events, saving, the
 * enable switch and reset reload the data where the code calls LoadDataAsync. Dispose removes the
 * subscription.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Components;
using EVDEFEN.Control.Services;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Shared.Detectors;

public partial class ProblemDetector : ComponentBase, IDisposable
{
    // флаг рендеринга
    private bool _shouldRender;

    //данные детектора
    private ProblemDetectorData? _detectorData;

    //ошибка запроса получения данных
    private string? _getError;

    //описания данных в поле data
    private ConfigValueDescription[]? _dataDescriptions;
    
    //описание ввода данных
    public ConfigValueDescriptionEditor? DataEditor { get; set; } = null;

    //имя хоста
    [CascadingParameter(Name = "Host")] 
    private string Host { get; set; } = null!;
    
    //id детектора
    [Parameter]
    [EditorRequired]
    public string DetectorId { get; set; } = null!;

    //запретить редактирование
    [Parameter]
    [EditorRequired]
    public bool IsDisabled { get; set; } = false;

    [Inject]
    private ControlledHosts ControlledHosts { get; set; } = null!;
    
    [Inject]
    private ToastService ToastService { get; set; } = null!;
    
    [Inject]
    private GuardApiDetectors Api { get; set; } = null!;

    //разрешение перерисовывать
    protected override bool ShouldRender() => _shouldRender;

    //загрузка данных
    private async Task LoadDataAsync()
    {
        if (DetectorId is null || Host is null) return;
        // Descriptions and data come from two separate calls.
        _dataDescriptions = await Api.GetDetectorConfigDescriptionsAsync(Host, DetectorId);
        _detectorData = await Api.LoadDetectorDataAsync(Host, DetectorId);
        // _getError holds Api.LastError as it stands after both calls.
        _getError = Api.LastError;
    }

    //инициализация
    protected override async Task OnInitializedAsync()
    {
        // Subscribe before loading so that changes announced during the load are not missed.
        ControlledHosts.OnDetectorChange += OnDetectorChange;
        await LoadDataAsync();
        _shouldRender = true;
    }

    //обработчик события изменения данных детектора
    private async Task OnDetectorChange(string? hostId, string? detectorId)
    {
        // Events for other hosts or detectors are ignored.
        if (hostId != Host || detectorId != DetectorId) return;
        await LoadDataAsync();
        // InvokeAsync moves the redraw onto the component's dispatcher, because the event can be
        // raised outside it.
        await InvokeAsync(StateHasChanged);
    }

    //сохранение настроек детектора
    private async Task SaveConfig()
    {
        if (DetectorId is null || Host is null || _detectorData is null) return;
        // DataEditor is assumed to be set here. Its edited data replaces the payload before the
        // save call.
        _detectorData.Data = DataEditor!.Data;
        _detectorData = await Api.SaveDetectorDataAsync(Host, DetectorId, _detectorData);
        // A null result means the save failed, and it also clears _detectorData until the reload
        // below.
        if (_detectorData is null)
        {
            ToastService?.Show(new ToastOption
            {
                Category = ToastCategory.Error,
                Title = "Save error",
                Content = $"Cannot save data for {DetectorId}",
                Delay = 2000
            });

            // Reloading discards the unsaved local edit and shows the server state again.
            await LoadDataAsync();
        }
        else
        {
            // On success the data is also reloaded, so the view shows what the server stored.
            await LoadDataAsync();
            ToastService?.Success("Saved", $"Detector data saved for {DetectorId}");
        }

        await InvokeAsync(StateHasChanged);
    }

    //убирание обработчиков
    public void Dispose()
    {
        ControlledHosts.OnDetectorChange -= OnDetectorChange;
    }

    //нажатие на включение/отключение
    private async Task EnableSwitched(bool arg)
    {
        var newTenantState = await Api.SetDetectorEnabled(Host, DetectorId, arg);
        if (newTenantState is null)
        {
            ToastService?.Show(new ToastOption
            {
                Category = ToastCategory.Error,
                Title = "Save error",
                Content = $"Cannot change state of {DetectorId}",
                Delay = 2000
            });
            // A failed switch reloads the data so that the view follows the server state. A
            // successful switch neither reloads nor redraws.
            await LoadDataAsync();
        }
        else
        {
            ToastService?.Success("Saved", newTenantState.Value ? $"Detector {DetectorId} enabled." : $"Detector {DetectorId} disabled."); 
        }
    }

    private async Task TestClick()
    {
        // The test result is not used here, and no reload follows.
        await Api.TestDetector(Host, DetectorId);
    }

    private async Task DefaultReset()
    {
        await Api.ResetDetector(Host, DetectorId);
        // Reload and redraw so the reset values are shown.
        await LoadDataAsync();
        await InvokeAsync(StateHasChanged);
    }
}
