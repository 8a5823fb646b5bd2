/*
 * Edits a list of postponement entries keyed by an Error string, which is stored as one JSON
 * SysSetting value. Each time parameters are set, the component reads the user's roles and loads
 * the stored setting into a summary list sorted by Error. The add, remove, edit and drop handlers
 * change only that in-memory list and set hasChanges. SaveAsync writes the whole list back and
 * reloads it. UploadAllClickAsync requests an upload and subscribes to sync events; the handler
 * unsubscribes and reloads when a changes download for this dictionary completes, and Dispose
 * unsubscribes if a sync is still pending.
 */
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary.SysSettings;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Linq;
using Microsoft.AspNetCore.Authentication;
using EVDEFEN.Control.Data.Dictionary;
using BrivoLio.Settings.Data;
using EVDEFEN.DictSync.Dictionary.SysSettings;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.Configuration;
using EVDEFEN.Control.Services;
using EVDEFEN.Guard;
using BelbeRix;
using EVDEFEN.Travel;
using Microsoft.AspNetCore.Components.Authorization;

namespace EVDEFEN.Control.Components;

public partial class SettingDescriptordsGdsErrorPostpone : IDisposable
{
    [CascadingParameter] protected Task<AuthenticationState>? authenticationState { get; set; }

    [Parameter]
    [EditorRequired]
    public required SettingDescriptor Item { get; set; }

    // Other clients names im parameters
    [Parameter] [EditorRequired] public string[] ClientNames { get; set; } = Array.Empty<string>();


    [Inject]
    public required LookupValues LookupValues { get; set; }

    [Inject]
    public required IDictDataStorage<SysSetting> DictItemStorage { get; set; }

    [Inject]
    public required IDbStorage Storage { get; set; }

    [Inject] 
    public required DictSyncService SyncService { get; set; }

    [Inject]
    private DialogService DialogService { get; set; } = null!;

    public SysSetting? Setting { get; set; }

    public ResponsesGdsErrorPostponeSetting? ResponseSetting { get; set; }

    private string? _userName;

    private GdsErrorPostponeSetting? _newItem;
    private bool hasChanges;
    private bool _syncProcessing;
    private bool _isDisabled;
    /// <summary>
    /// Every mutating method checks this, so the list is read-only for users without the admin or
    /// customizer role and while an upload is waiting for its sync to finish.
    /// </summary>
    private bool IsDisabled => _isDisabled || _syncProcessing;
    private List<SummaryPostponeItem> summaryItems = new();

    [Inject(Key = "SabreErrorsProcessor")]
    public required Data.Dictionary.IDictProcessorBase DictProcessorBase { get; set; }

    IDictProcessor<SysSetting>? _dictProcessor = null;

    protected override async Task OnParametersSetAsync()
    {
        // The keyed service must also implement IDictProcessor<SysSetting>, otherwise this cast
        // throws; it is repeated on every parameter set.
        _dictProcessor = (IDictProcessor<SysSetting>)DictProcessorBase;
        await base.OnParametersSetAsync();
        
        if (authenticationState != null)
        {
            var authState = await authenticationState;
            _userName = authState.User.Identity?.Name;
            // When no authentication state cascades in, _isDisabled keeps its previous value,
            // which starts as false.
            _isDisabled = !authState.User.IsInRole("admin") && !authState.User.IsInRole("customizer");
        }

        await LoadAsync();
    }

    private async Task LoadAsync()
    {
        Setting = await DictItemStorage.GetAsync(Item.Id);
        // A setting that has never been stored becomes an empty SysSetting for this Id, so the
        // rest of loading still runs.
        Setting ??= new SysSetting(Item.Id, null);
        ResponseSetting = new ResponsesGdsErrorPostponeSetting(Item);
        await ResponseSetting.CenterSysSetting.InitAsync(Setting, Storage, LookupValues);
        // The default string comparer places entries with a null Error first.
        summaryItems = ResponseSetting.CenterSysSetting.GetSummaryItems().OrderBy(line => line.Item?.Error)
            .ToList();
        hasChanges = false;
    }

    private async Task SaveAsync()
    {
        if (IsDisabled) return;
        // This re-reads the stored record instead of reusing Setting, then replaces its
        // StringValue with the serialized Item of every summary line.
        var setting = await DictItemStorage.GetAsync(Item.Id);
        setting ??= new SysSetting(Item.Id, null);
        setting.StringValue = summaryItems.Select(summaryItem => summaryItem.Item).ToArray().ObjectToJson(JsonHelper.CompactSerializerSettings);
        // Reloading happens only on a successful save; on failure the edited list and hasChanges
        // stay as they are.
        if (await DictItemStorage.SaveAsync(setting, _userName)) await LoadAsync();
        InvokeAsync(StateHasChanged);
    }
    
    
    public async Task AddToGlobalAsync(string id, GdsErrorPostponeSetting? item)
    {
        // Only built-in descriptors accept additions from other clients, and a null item is
        // ignored.
        if(!(Item.BuiltIn && item != null) || IsDisabled) return;
        // An entry with the same Error is replaced, and its ClientNames carry over: adding "E1"
        // when "E1" already lists client A keeps A on the new line.
        var exist = summaryItems.FirstOrDefault(x => x.Item?.Error == item.Error);
        if (exist != null) summaryItems.Remove(exist);
        summaryItems.Add(new SummaryPostponeItem(item, Item.BuiltIn, exist?.ClientNames ?? []));
        // The list is re-sorted ordinally by Error after each change.
        summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
        hasChanges = true;
        InvokeAsync(StateHasChanged);
    }
    
    public async Task RemoveFromGlobalAsync(string id, GdsErrorPostponeSetting? item)
    {
        if (item == null || IsDisabled) return;
        summaryItems.RemoveAll(x => x.Item?.Error == item.Error);
        summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
        hasChanges = true;
        InvokeAsync(StateHasChanged);
    }
    
    private async Task AddNewAsync(string id)
    {
        // The draft starts with an empty Error and is added to the list only after the dialog
        // confirms it.
        _newItem = new GdsErrorPostponeSetting(string.Empty, 300, -1);
        var summaryItem = new SummaryPostponeItem(_newItem, Item.BuiltIn, []);
        await EditLine(summaryItem, context =>
        {
            // Confirming with a blank Error discards the draft and leaves the list unchanged.
            if (string.IsNullOrWhiteSpace(_newItem.Error))
            {
                _newItem = null;
            }
            else
            {
                var exist = summaryItems.FirstOrDefault(x => x.Item?.Error == _newItem.Error);
                if (exist != null) summaryItems.Remove(exist);
                summaryItems.Add(new SummaryPostponeItem(_newItem, Item.BuiltIn, exist?.ClientNames ?? []));
                summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
                hasChanges = true;
                _newItem = null;
                InvokeAsync(StateHasChanged);
            }
        });
    }

    private async Task ReloadAsync()
    {
        await LoadAsync();
        InvokeAsync(StateHasChanged);
    }
    
    private void OnItemDrop()
    {
        hasChanges = true;
        summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
    }
    
    /// <summary>
    /// Model is the line's own item, so dialog edits change the list entry in place before
    /// OnEditAsync runs.
    /// </summary>
    private async Task EditLine(SummaryPostponeItem item, Action<EditContext>? callback = null)
    {
        if (IsDisabled) return;

        var option = new EditDialogOption<GdsErrorPostponeSetting?>
        {
            Title = "Edit popup",
            Model = item.Item,
            RowType = RowType.Normal,
            ShowLoading = true,
            ItemsPerRow = 1,
            ItemChangedType = ItemChangedType.Update,
            OnEditAsync = context =>
            {
                // This flags changes even when the callback then discards a blank new item.
                hasChanges = true;
                callback?.Invoke(context);
                InvokeAsync(StateHasChanged);
                return Task.FromResult(true);
            }
        };

        await DialogService.ShowEditDialog(option);
    }
    
    private void DictProcessorOnDictSyncProcessing(object? sender, DictSyncProcessingEventArgs e)
    {
        // This fires only for this dictionary's changes download when PercentComplete reaches 100,
        // and only while an upload started here is pending.
        if (_syncProcessing && e.DictName == _dictProcessor?.DictName 
                            && e.DictProcessingType == DictProcessingTypeEnum.ChangesDownload
                            && 100 - e.PercentComplete < double.Epsilon)
        {
            _dictProcessor.DictSyncProcessing -= DictProcessorOnDictSyncProcessing;
            _syncProcessing = false;
            // Reloading waits one second and is not awaited, so it runs after the handler returns.
            Task.Delay(1000).ContinueWith(task => ReloadAsync());
        }
    }

    private async Task UploadAllClickAsync()
    {
        if (IsDisabled) return;
        await SyncService.RequestPartialUploadAsync("SysSetting", null, [Item.Id]);
        // Subscribing after the request and setting _syncProcessing disables editing until the
        // handler sees completion.
        _dictProcessor.DictSyncProcessing += DictProcessorOnDictSyncProcessing;
        _syncProcessing = true;
        InvokeAsync(StateHasChanged);
    }

    public void Dispose()
    {
        // The handler is detached only if a sync is still pending, because the completion handler
        // already detaches it otherwise.
        if (_syncProcessing)
        {
            _dictProcessor.DictSyncProcessing -= DictProcessorOnDictSyncProcessing;
            _syncProcessing = false;
        }
    }
}
