/*
 * Edits one stored system setting whose value is a JSON array of GDS error reaction entries, keyed
 * by their Error text. Loading reads the setting from dictionary storage, builds summary rows
 * through ResponsesGdsErrorReactionSetting and keeps them in summaryItems. Add, edit and remove
 * work on that list only and set hasChanges, and SaveAsync writes it back. Uploading asks the sync
 * service to push this setting, subscribes to the processor's progress event and blocks editing
 * until a finished download for the same dictionary triggers a reload.
 */
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Nito.AsyncEx.Synchronous;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.SysSettings;
using EVDEFEN.Control.Services;
using BrivoLio.Settings.Data;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary.SysSettings;
using BelbeRix;

namespace EVDEFEN.Control.Components
{
    public partial class SettingDescriptordsGdsErrorReaction : ComponentBase, IDisposable
    {
        /// <summary>
        /// Working copy of the rows, sorted by Error after each change. It is lost on reload unless
        /// saved first.
        /// </summary>
        private List<SummaryItem> summaryItems = [];

        private string _userName;
        private GdsErrorReactionSetting _newItem;
        private IDictProcessor<SysSetting> _dictProcessor = null;
        private bool hasChanges = false;
        private bool _syncProcessing;
        private bool _isDisabled;

        [CascadingParameter] protected Task<AuthenticationState> authenticationState { get; set; }
        [Parameter, EditorRequired] public required SettingDescriptor Item { get; set; }
        [Inject] public required LookupValues LookupValues { get; set; }
        [Inject] public required IDictDataStorage<SysSetting> DictItemStorage { get; set; }
        [Inject] public required IDbStorage Storage { get; set; }
        [Inject] public required DictSyncService SyncService { get; set; }
        [Inject] private DialogService DialogService { get; set; }
        [Parameter, EditorRequired] public string[] ClientNames { get; set; } = [];
        public SysSetting Setting { get; set; }
        public ResponsesGdsErrorReactionSetting ResponseSetting { get; set; }

        /// <summary>
        /// The role check and a pending upload both lock editing. SaveAsync, AddToGlobalAsync,
        /// RemoveFromGlobalAsync, EditLine and UploadAllClickAsync return early while this is true.
        /// </summary>
        private bool IsDisabled => _isDisabled || _syncProcessing;

        [Inject(Key = "SabreErrorsProcessor")]
        public required IDictProcessorBase DictProcessorBase { get; set; }

        protected override async Task OnParametersSetAsync()
        {
            // The cast throws if the keyed service does not also implement
            // IDictProcessor<SysSetting>.
            _dictProcessor = (IDictProcessor<SysSetting>)DictProcessorBase;

            await base.OnParametersSetAsync();

            if (authenticationState != null)
            {
                var authState = await authenticationState;

                _userName = authState.User.Identity?.Name;
                // Users with neither role get a read-only view. Without a cascaded authentication
                // state, editing stays enabled and the user name stays null.
                _isDisabled = !authState.User.IsInRole("admin") && !authState.User.IsInRole("customizer");
            }

            await LoadAsync();
        }

        private async Task LoadAsync()
        {
            // A missing setting becomes a new one with a null value, so the rest of the load still
            // runs on empty data.
            Setting = await DictItemStorage.GetAsync(Item.Id) ?? new SysSetting(Item.Id, null);
            ResponseSetting = new ResponsesGdsErrorReactionSetting(Item);
            await ResponseSetting.CenterSysSetting.InitAsync(Setting, Storage, LookupValues);
            summaryItems = ResponseSetting.CenterSysSetting.GetSummaryItems().OrderBy(line => line.Item?.Error).ToList();
            // Freshly loaded rows count as unchanged.
            hasChanges = false;
        }
        private async Task SaveAsync()
        {
            if (IsDisabled)
                return;

            // The setting is read again so that only StringValue is replaced on the stored object.
            var setting = await DictItemStorage.GetAsync(Item.Id) ?? new SysSetting(Item.Id, null);
            // Only each row's Item is serialized, so ClientNames and BuiltIn are not written.
            setting.StringValue = JsonHelper.ObjectToJson(summaryItems
                .Select(summaryItem => summaryItem.Item).ToArray(),
                JsonHelper.CompactSerializerSettings);

            // The reload runs only after a successful save. A failed save keeps the edited rows
            // and hasChanges as they were.
            if (await DictItemStorage.SaveAsync(setting, _userName))
                await LoadAsync();

            InvokeAsync(StateHasChanged);
        }
        public async Task AddToGlobalAsync(string id, GdsErrorReactionSetting item)
        {
            // Only built-in descriptors accept entries from outside.
            if (!Item.BuiltIn || item == null || IsDisabled)
                return;

            // An entry with the same Error replaces the old row but keeps its ClientNames. For
            // example, an old "X" row with clients [A] becomes a new "X" row that still lists [A].
            var exist = summaryItems.FirstOrDefault(x => x.Item?.Error == item.Error);
            if (exist != null) summaryItems.Remove(exist);
            summaryItems.Add(new SummaryItem(item, Item.BuiltIn, exist?.ClientNames ?? []));
            summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
            hasChanges = true;
            InvokeAsync(StateHasChanged);
        }
        public async Task RemoveFromGlobalAsync(string id, GdsErrorReactionSetting item)
        {
            if (item == null || IsDisabled)
                return;

            // Every row with a matching Error is removed, not only the first.
            summaryItems.RemoveAll(x => x.Item?.Error == item.Error);
            summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
            hasChanges = true;
            InvokeAsync(StateHasChanged);
        }
        
        private async Task AddNewAsync(string id)
        {
            // The blank template is filled in the dialog, and the callback decides whether it
            // becomes a row.
            _newItem = new GdsErrorReactionSetting("", 0, null, null);
            var summaryItem = new SummaryItem(_newItem, Item.BuiltIn, []);

            await EditLine(summaryItem, (context) =>
            {
                // A new entry left without an Error is dropped. hasChanges has already been set by
                // the dialog handler at this point.
                if (string.IsNullOrWhiteSpace(_newItem.Error))
                {
                    _newItem = null;
                    return;
                }

                var exist = summaryItems.FirstOrDefault(x => x.Item?.Error == _newItem.Error);
                if (exist != null) summaryItems.Remove(exist);
                summaryItems.Add(new SummaryItem(_newItem, Item.BuiltIn, exist?.ClientNames ?? []));
                summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
                hasChanges = true;
                _newItem = null;
                InvokeAsync(StateHasChanged);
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
            // Sorting after a drop puts the rows back in Error order, so the dragged position is
            // not kept.
            summaryItems.Sort((line1, line2) => string.Compare(line1.Item?.Error, line2.Item?.Error, StringComparison.Ordinal));
        }

        private async Task EditLine(SummaryItem item, Action<EditContext> callback = null)
        {
            if (IsDisabled)
                return;

            var option = new EditDialogOption<GdsErrorReactionSetting>()
            {
                Title = "Edit popup",
                Model = item.Item,
                RowType = RowType.Normal,
                ShowLoading = true,
                ItemsPerRow = 1,
                ItemChangedType = ItemChangedType.Update,

                OnEditAsync = context =>
                {
                    // Any confirmed edit counts as a change, even when the callback then discards
                    // a new entry.
                    hasChanges = true;
                    callback?.Invoke(context);
                    InvokeAsync(StateHasChanged);
                    return Task.FromResult(true);
                }
            };

            await DialogService.ShowEditDialog(option);
        }
        private void DictProcessorOnDictSyncProcessing(object sender, DictSyncProcessingEventArgs e)
        {
            // The check passes only while an upload is pending, for this processor's dictionary,
            // for a changes download at 100 percent. For example, 100 - 100 = 0 is below
            // double.Epsilon, while 99.9 leaves 0.1 and fails.
            if (_syncProcessing && 
                e.DictName == _dictProcessor?.DictName &&
                e.DictProcessingType == DictProcessingTypeEnum.ChangesDownload &&
                100 - e.PercentComplete < double.Epsilon)
            {
                // Unsubscribing before clearing the flag makes the handler act once per upload.
                _dictProcessor.DictSyncProcessing -= DictProcessorOnDictSyncProcessing;
                _syncProcessing = false;
                // The reload runs one second later on a continuation that nothing awaits.
                // ReloadAsync re-renders through InvokeAsync.
                Task
                    .Delay(1000)
                    .ContinueWith(_ => ReloadAsync());
            }
        }
        private async Task UploadAllClickAsync()
        {
            if (IsDisabled)
                return;

            // Only this setting's Id is requested. The subscription and flag then keep the view
            // disabled until the completion event arrives.
            await SyncService.RequestPartialUploadAsync("SysSetting", null, [Item.Id]);
            _dictProcessor.DictSyncProcessing += DictProcessorOnDictSyncProcessing;
            _syncProcessing = true;
            InvokeAsync(StateHasChanged);
        }

        public void Dispose()
        {
            // The flag shows whether the handler is still subscribed, so it is removed only when
            // needed.
            if (_syncProcessing)
            {
                _dictProcessor.DictSyncProcessing -= DictProcessorOnDictSyncProcessing;
                _syncProcessing = false;
            }
        }
    }
}
