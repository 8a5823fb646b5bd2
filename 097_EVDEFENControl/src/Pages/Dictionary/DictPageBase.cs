/*
 * Base for Blazor pages that show one dictionary in a BootstrapBlazor table, pairing each
 * reference item TItem with a wrapper TCenterItem that also carries per-client values. On each
 * parameter set it reads the user's roles to decide whether editing is allowed, picks the
 * processor whose DictName matches, subscribes to the sync service's busy event and rebuilds the
 * client lists from storage. OnQueryAsync feeds the table in one of two ways: from reference
 * storage, which filters and pages itself, or from client-value records, which are filtered,
 * sorted and paged here in memory. The export-all handlers rerun OnQueryAsync with paging turned
 * off, and a successful save also requests a partial download of the saved item.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;

using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;

using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;

namespace EVDEFEN.Control.Pages.Dictionary;

/// <summary>
/// Derived pages supply DictName and the two item types. TCenterItem must be creatable with new()
/// because query, add and save build wrappers directly.
/// </summary>
public abstract class DictPageBase<TItem, TCenterItem> : ComponentBase, IDisposable where TItem : class, IDictItem, new() where TCenterItem : CenterDictItemBase<TItem>, new()
{
    #region injects

    [Inject]
    public required ILogger<DictPageBase<TItem, TCenterItem>> Logger { get; set; }

    [Inject]
    public required ControlledHosts ControlledHosts { get; set; }

    [Inject]
    public required IDictDataStorage<TItem> DictItemStorage { get; set; }

    [Inject]
    public required IDbStorage Storage { get; set; }

    [Inject]
    public required GuardApiDictionary Api { get; set; }

    [Inject]
    public required DictSyncService SyncService { get; set; }

    [Inject]
    public required IEnumerable<IDictProcessorBase> DictProcessors { get; set; }

    [Inject]
    public required ToastService ToastService { get; set; }

    [Inject]
    public required DialogService DialogService { get; set; }

    [Inject]
    public required LookupValues LookupValues { get; set; }

    [Inject]
    public required ITableExport TableExport { get; set; }

    [Inject]
    public required ClipboardService ClipboardService { get; init; }

    [Inject]
    public required SwalService SwalService { get; set; }

    #endregion

    /// <summary>
    /// Used as the key for the processor lookup, the client-value storage queries, the sync
    /// requests and the export file names.
    /// </summary>
    protected abstract string DictName { get; }

    [CascadingParameter]
    protected Task<AuthenticationState>? AuthenticationState { get; set; }
    /// <summary>
    /// Set only when a cascading authentication state is present, and stays null otherwise.
    /// </summary>
    protected ClaimsPrincipal? _user;

    protected override async Task OnParametersSetAsync()
    {
        if (AuthenticationState != null)
        {
            var authState = await AuthenticationState;
            _user = authState.User;
            // IsDisabled starts as true and becomes false only here, for users in the admin or
            // customizer role. Without a cascading authentication state it stays true, so save,
            // delete, upload and download all refuse to act.
            IsDisabled = !_user.IsInRole("admin") && !_user.IsInRole("customizer");
        }

        // First throws InvalidOperationException if no registered processor has this DictName. The
        // as cast yields null if the matching processor is not for TItem.
        DictProcessor = DictProcessors.First(x => x.DictName == DictName) as IDictProcessor<TItem>;

        // The handler is detached before it is attached on every parameter set and is detached
        // again on dispose, so it is attached at most once. The event may be raised off the render thread,
        // so the handler marshals through InvokeAsync before it touches state.
        SyncService.DictSyncIsBusyChanged -= OnDictSyncIsBusyChanged;
        SyncService.DictSyncIsBusyChanged += OnDictSyncIsBusyChanged;

        Logger.LogTrace("{DictName}.{Method}: loading clients info...", DictName, nameof(OnParametersSetAsync));
        // AllowedClients is cleared and refilled on each parameter set so it follows the current
        // user.
        var clients = (await Storage.GetAllClientNamesAsync(true)).ToArray();
        AllowedClients.Clear();
        foreach (var client in clients)
        {
            var hosts = (await Storage.GetAllHostsAsync(client, true)).ToArray();
            // A client is allowed only if it has at least one host and the user can edit every one
            // of them. For example, a client with hosts A (editable) and B (not editable) is left
            // out, and so is a client with no hosts. Only true values are ever stored.
            if (hosts.Length != 0 && hosts.All(x => x.CanEdit(_user!)))
                AllowedClients.Add(client, true);
        }
        // Lists every client whatever the edit rights, with the name used as both value and text.
        AllClientNames = clients.Select(x => new SelectedItem(x, x)).ToArray();
        Logger.LogTrace("{DictName}.{Method}: completed clients info loading", DictName, nameof(OnParametersSetAsync));

        await base.OnParametersSetAsync();
    }

    private void OnDictSyncIsBusyChanged(object? sender, DictSyncIsBusyChangedArgs args)
    {
        // Runs the update on the renderer's context and re-renders, so the busy flag shown on the
        // page follows the sync service.
        _ = InvokeAsync(() =>
        {
            SyncServiceIsBusy = args.IsBusy;
            StateHasChanged();
        });
    }

    /// <summary>
    /// Without this detach the service would keep a reference to the disposed page and go on
    /// calling StateHasChanged on it.
    /// </summary>
    public void Dispose()
    {
        SyncService.DictSyncIsBusyChanged -= OnDictSyncIsBusyChanged;
    }

    /// <summary>
    /// Page sizes offered by the table's pager.
    /// </summary>
    protected static IEnumerable<int> PageItemsSource => new[] { 15, 20, 40, 80, 100 };

    public List<TCenterItem> SelectedItems { get; set; } = [];

    #region display modes
    /// <summary>
    /// The default mode sends the first query down the client-value path rather than the
    /// reference-storage path.
    /// </summary>
    public DictionaryShowModeEnum Mode { get; set; } = DictionaryShowModeEnum.WithClientValues;
    protected IEnumerable<SelectedItem> ModeItems { get; set; } =
    [
        new SelectedItem("All", "All"),
        new SelectedItem("WithClientValues", "With client values"),
        new SelectedItem("WithProblems", "With problems"),
    ];
    /// <summary>
    /// True in both client-value modes, where filters are applied in memory by OnQueryAsync.
    /// </summary>
    protected bool ShouldFixFilters() => Mode != DictionaryShowModeEnum.All;
    #endregion

    /// <summary>
    /// Chooses the data path by Mode. Any exception is logged with the dictionary name and rethrown
    /// to the table.
    /// </summary>
    protected async Task<QueryData<TCenterItem>> OnQueryAsync(QueryPageOptions arg)
    {
        try
        {
            IEnumerable<TCenterItem> resultItems;
            int totalCount;

            if (Mode == DictionaryShowModeEnum.All)
            {
                // In All mode, storage does the filtering, sorting, paging and counting, so the
                // table's filters are turned into a FilterKeyValue for it.
                FilterKeyValueAction? filters = null;
                FilterKeyValue? filter = null;
                if (arg.Filters.Count > 0)
                {
                    filters = arg.ToFilter();
                    filter = FilterKeyValueActionHelper.ConvertToFilterKeyValue(filters);
                }
                // PageIndex is 1-based. For example, page 3 with 20 items per page gives start
                // index 40 and 20 items.
                var (startIndex, pageItems) = arg.IsPage ? ((arg.PageIndex - 1) * arg.PageItems, arg.PageItems) : (1, -1);

                // Unset sort order maps to null, which leaves the ordering to storage.
                bool? isAsc = arg.SortOrder == SortOrder.Asc ? true : (arg.SortOrder == SortOrder.Desc ? false : null);
                var items = (await DictItemStorage.GetAllAsync(startIndex, pageItems, arg.SortName, isAsc, filter))?.ToArray() ?? [];

                var centerItems = new List<TCenterItem>();
                foreach (var item in items)
                {
                    // Each reference item is wrapped and initialised asynchronously from storage
                    // and lookups, one after another.
                    var cv = new TCenterItem();
                    await cv.InitAsync(item, Storage, LookupValues);
                    centerItems.Add(cv);
                }

                // The count uses the same filter without paging, so the pager shows the total
                // number of matches.
                totalCount = await DictItemStorage.GetCountAsync(filter);

                resultItems = centerItems;
            }
            else
            {
                // Finds the ids of records that have client values. In WithClientValues mode the
                // search is narrowed to the selected clients, which may be null; other modes pass
                // a fixed one-element list instead of the selection.
                var withClientData = await Storage.FindRecordIdsWithClientValuesAsync(DictName, null, Mode == DictionaryShowModeEnum.WithClientValues ? SelectedClientNames : [""], ["LastSave", "Created"]);
                var centerItems = new List<TCenterItem>();

                if (withClientData.Length != 0)
                {
                    // These wrappers are assembled here rather than queried, so the table filters
                    // become an in-memory predicate over TCenterItem.
                    Func<TCenterItem, bool>? filter = null;
                    if (arg.Filters is not null && arg.Filters.Count > 0)
                    {
                        FilterKeyValueAction? filters = null;
                        filters = arg.ToFilter();
                        filter = filters.GetFilterFunc<TCenterItem>();
                    }

                    var referenceItemsDict = await DictItemStorage.GetByIdsAsDictAsync(withClientData);
                    var clientValuesDict = await Storage.GetDictClientValuesAsDictAsync(DictName, withClientData, null);

                    // Each id with client values becomes one row. Ids with no reference item are
                    // built from the id and client values only.
                    foreach (var (id, clientValues) in clientValuesDict)
                    {
                        var centerItem = new TCenterItem();
                        if (!referenceItemsDict.TryGetValue(id, out var referenceItem))
                            centerItem.Init(id, clientValues.ToArray(), LookupValues);
                        else
                            centerItem.Init(referenceItem, clientValues.ToArray(), LookupValues);

                        if (filter is null || filter(centerItem))
                            centerItems.Add(centerItem);
                    }
                }

                // The total is taken after filtering but before paging.
                totalCount = centerItems.Count;

                // Sorting is left to OnSortCenterItems, which does nothing here. Unsorted rows
                // keep the order of clientValuesDict.
                if (!string.IsNullOrEmpty(arg.SortName))
                {
                    OnSortCenterItems(arg, centerItems);
                }
                // In-memory paging: 45 matches viewed as page 3 of 20 skips 40 items and returns
                // 5.
                resultItems = !arg.IsPage
                            ? centerItems
                            : centerItems.Skip((arg.PageIndex - 1) * arg.PageItems).Take(arg.PageItems);
            }

            // The result is flagged as already sorted and filtered so the table does not apply
            // them again.
            return new QueryData<TCenterItem>()
            {
                Items = resultItems,
                TotalCount = totalCount,
                IsSorted = true,
                IsFiltered = true,
            };
        }
        catch (Exception e)
        {
            Logger.LogError(e, "OnQueryAsync DictName={DictName}", DictName);
            throw;
        }
    }

    /// <summary>
    /// Override to sort centerItems in place by arg.SortName and arg.SortOrder. It is called only
    /// in the client-value modes and only when a sort column is set.
    /// </summary>
    protected virtual void OnSortCenterItems(QueryPageOptions arg, List<TCenterItem> centerItems)
    {
    }

    /// <summary>
    /// Builds the wrapper for a new row, initialised with no id.
    /// </summary>
    protected async Task<TCenterItem> OnAddAsync()
    {
        var item = new TCenterItem();
        await item.InitAsync((string?)null, Storage, LookupValues);
        return item;
    }

    /// <summary>
    /// Reloads an existing wrapper's data from storage before it is edited.
    /// </summary>
    protected async Task OnEditAsync(TCenterItem arg)
    {
        await arg.InitAsync(Storage, LookupValues);
    }

    /// <summary>
    /// Returns false when editing is disabled, when storage reports failure, or when an exception
    /// occurs. Exceptions are shown as an error toast instead of being rethrown.
    /// </summary>
    protected virtual async Task<bool> OnSaveAsync(TCenterItem centerItem, ItemChangedType arg2)
    {
        if (IsDisabled)
        {
            ToastService.Show(new ToastOption
            {
                Category = ToastCategory.Warning,
                Title = "Save",
                Content = "Saving is disabled",
                IsAutoHide = true,
                Delay = 4000
            });
            return false;
        }

        try
        {
            // Stamps the UTC time and the author on the wrapper before it is turned into the
            // stored item.
            centerItem.LastChange = DateTime.UtcNow;
            // Falls back to a fixed author name when there is no user name.
            centerItem.LastAuthor = _user?.Identity?.Name ?? "Ixtarel Center";
            var dictItem = centerItem.GetItem();
            if (await DictItemStorage.SaveAsync(dictItem, _user?.Identity?.Name))
            {
                // After a successful save, requests a partial download of this item for the
                // selected clients, or for all clients when none are selected.
                await DownloadSelectedAsync([ centerItem ]);
                ToastService.Show(new ToastOption
                {
                    Category = ToastCategory.Success,
                    Title = "Save success",
                    Content = dictItem.Id + " saved.",
                    IsAutoHide = true,
                    Delay = 4000
                });
                return true;
            }
        }
        catch (Exception e)
        {
            ShowError("Saving item " + centerItem.Id, e);
        }

        return false;
    }

    /// <summary>
    /// Processes the items in order. Reference items are deleted from storage. Items outside the
    /// reference directory are not deleted; after confirmation their locked client values are
    /// unlocked instead.
    /// </summary>
    protected async Task<bool> OnDeleteAsync(IEnumerable<TCenterItem> arg)
    {
        if (IsDisabled)
        {
            ToastService.Show(new ToastOption
            {
                Category = ToastCategory.Warning,
                Title = "Delete",
                Content = "Deletion is disabled",
                IsAutoHide = true,
                Delay = 4000
            });
            return false;
        }

        // Materialised once so the error message can list the ids even after partial processing.
        var items = arg as TCenterItem[] ?? arg.ToArray();
        try
        {
            var deleted = new List<TCenterItem>();
            foreach (var item in items)
            {
                if (item.NotInReferenceDirectory)
                {
                    var clientValues = await Storage.GetDictClientValuesAsync(DictName, item.Id);
                    // Locked client names are made distinct, sorted and shown as badges in the
                    // dialog's HTML.
                    var lockedClients = clientValues.Where(x => x.Locked).Select(x => x.ClientName).Distinct().OrderBy(x => x).ToArray();
                    var result = await DialogService.ShowModal("Delete non-reference record",
                        $"<p>Only following clients have this record ({item.Id}): {string.Join(", ", lockedClients.Select(s => $"<span class=\"badge text-bg-primary\">{s}</span>"))}.</p><p>Unlock client values?</p>");
                    if (result == DialogResult.Yes)
                    {
                        // Only the values that are currently locked are changed.
                        foreach (var clientValue in clientValues)
                            if (clientValue.Locked)
                                await Storage.SetClientValueLockAsync(clientValue, false);
                        ToastService.Show(new ToastOption
                        {
                            Category = ToastCategory.Information,
                            Title = "Delete",
                            Content = "Client values unlocked for item " + item.Id + ". Use full upload to delete item in client directory.",
                            IsAutoHide = true,
                            ShowClose = true,
                            Delay = 10000
                        });
                    }
                }
                else
                {
                    // The first failed delete stops the loop and returns false, and earlier
                    // deletions in the same batch stay in place.
                    if (await DictItemStorage.DeleteAsync(item.Id))
                        deleted.Add(item);
                    else
                    {
                        ToastService.Show(new ToastOption
                        {
                            Category = ToastCategory.Error,
                            Title = "Delete",
                            Content = "Item " + item.Id + " is not deleted",
                            IsAutoHide = true,
                            Delay = 4000
                        });
                        return false;
                    }
                }
            }
            // The count covers only deleted reference items, not those whose client values were
            // unlocked.
            ToastService.Show(new ToastOption
            {
                Category = ToastCategory.Success,
                Title = "Delete",
                Content = $"Deleted {deleted.Count} items: " + string.Join(", ", deleted.Select(x => x.Id).ToArray()),
                IsAutoHide = true,
                Delay = 4000
            });
            return true;
        }
        catch (Exception e)
        {
            ShowError("Delete " + string.Join(", ", items.Select(x => x.Id).ToArray()), e);
            return false;
        }
    }

    /// <summary>
    /// Logs the exception and shows a toast with its message that stays until the user closes it.
    /// </summary>
    private void ShowError(string message, Exception exception)
    {
        Logger.LogError(exception, "Error: {Msg}", message);
        ToastService.Show(new ToastOption
        {
            Category = ToastCategory.Error,
            Title = message,
            Content = exception.Message,
            IsAutoHide = false,
        });
    }

    #region delete filter changed and other event handlers
    protected Task OnModeChanged(SelectedItem arg)
    {
        // DictTable must be assigned by the derived page before these handlers run, because a mode
        // or client change simply reruns the table query.
        return DictTable.QueryAsync();
    }

    protected Task OnSelectedClientsChanged(IEnumerable<SelectedItem> arg)
    {
        return DictTable.QueryAsync();
    }

    /// <summary>
    /// Selects the clients whose hosts are all non-test hosts. All is true for an empty list, so a
    /// client with no hosts is selected here and also by OnClickTestAsync.
    /// </summary>
    protected async Task OnClickProdAsync()
    {
        if (AllClientNames is null)
            return;

        var prodClientNames = new List<string>();
        foreach (var item in AllClientNames)
            if ((await Storage.GetAllHostsAsync(item.Value, false)).All(x => !x.IsTestHost))
                prodClientNames.Add(item.Value);
        SelectedClientNames = prodClientNames.ToArray();
        // The selection changed outside the table, so a re-render is queued.
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Selects the clients whose hosts are all test hosts.
    /// </summary>
    protected async Task OnClickTestAsync()
    {
        if (AllClientNames is null)
            return;

        var testClientNames = new List<string>();
        foreach (var item in AllClientNames)
            if ((await Storage.GetAllHostsAsync(item.Value, false)).All(x => x.IsTestHost))
                testClientNames.Add(item.Value);
        SelectedClientNames = testClientNames.ToArray();
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Reloads the table so that edits made in a cancelled dialog are replaced by stored data.
    /// </summary>
    protected Task OnAfterCancelSaveAsync()
    {
        return DictTable.QueryAsync();
    }

    /// <summary>
    /// Dims rows whose item is not in the reference directory.
    /// </summary>
    protected static string? SetRowClassFormatter(TCenterItem item) => item.NotInReferenceDirectory ? "fw-lighter" : null;
    #endregion

    #region export methods
    /// <summary>
    /// Shows a progress dialog and returns its option, which the caller uses to close the dialog
    /// when the export ends.
    /// </summary>
    private async Task<SwalOption> NotifyStartExport()
    {
        var op = new SwalOption
        {
            Category = SwalCategory.Warning,
            Title = "Export",
            Content = "Export data in progress...",
            // 禁用右上角关闭按钮
            ShowClose = false
        };
        await SwalService.Show(op);
        return op;
    }

    /// <summary>
    /// Exports only the rows the table is showing now.
    /// </summary>
    protected async Task ClipBoardExportAsync(ITableExportContext<TCenterItem> context)
    {
        var op = await NotifyStartExport();
        await ExportToClipBoard(context.Columns, context.Rows);
        await op.CloseAsync(returnValue: false);
        await ShowExportToast(true);
    }

    /// <summary>
    /// Rebuilds the table's query options with paging off and reruns OnQueryAsync, so every
    /// matching row is exported, not just the visible page.
    /// </summary>
    protected async Task ClipBoardExportAllAsync(ITableExportContext<TCenterItem> context)
    {
        var op = await NotifyStartExport();
        var option = context.BuildQueryPageOptions();
        option.IsPage = false;
        var data = await OnQueryAsync(option);
        await ExportToClipBoard(context.Columns, data.Items ?? Array.Empty<TCenterItem>());
        await op.CloseAsync(returnValue: false);
        await ShowExportToast(true);
    }

    /// <summary>
    /// Builds tab-separated text with a header row of display names. Each cell is read by
    /// reflection using the column's field name; a missing property gives null, which AppendJoin
    /// writes as empty text.
    /// </summary>
    private async Task ExportToClipBoard(IEnumerable<ITableColumn> columns, IEnumerable<TCenterItem> rows)
    {
        var sb = new StringBuilder();
        var tableColumns = columns as ITableColumn[] ?? columns.ToArray();
        var titles = tableColumns.Select(x => x.GetDisplayName());
        sb.AppendJoin('\t', titles).AppendLine();
        var fieldNames = tableColumns.Select(x => x.GetFieldName()).ToArray();
        foreach (var row in rows)
        {
            object?[] values = fieldNames.Select(x => row.GetType().GetProperty(x)?.GetValue(row)).ToArray();
            sb.AppendJoin('\t', values).AppendLine();
        }
        var text = sb.ToString();
        await ClipboardService.Copy(text);
    }

    protected async Task ExcelExportAsync(ITableExportContext<TCenterItem> context)
    {
        var op = await NotifyStartExport();
        // The file name uses the dictionary name and the local time down to the second.
        var ret = await TableExport.ExportExcelAsync(context.Rows, context.Columns, $"{DictName}_{DateTime.Now:yyyyMMddHHmmss}.xlsx");
        await op.CloseAsync(returnValue: false);
        await ShowExportToast(ret);
    }

    /// <summary>
    /// Excel export of all matching rows, using the same unpaged query as ClipBoardExportAllAsync.
    /// </summary>
    protected async Task ExcelExportAllAsync(ITableExportContext<TCenterItem> context)
    {
        var op = await NotifyStartExport();
        var option = context.BuildQueryPageOptions();
        option.IsPage = false;
        var data = await OnQueryAsync(option);
        var ret = await TableExport.ExportExcelAsync(data.Items ?? Array.Empty<TCenterItem>(), context.Columns, $"{DictName}_{DateTime.Now:yyyyMMddHHmmss}.xlsx");
        await op.CloseAsync(returnValue: false);
        await ShowExportToast(ret);
    }

    protected async Task CsvExportAsync(ITableExportContext<TCenterItem> context)
    {
        var op = await NotifyStartExport();
        var ret = await TableExport.ExportCsvAsync(context.Rows, context.Columns, $"{DictName}_{DateTime.Now:yyyyMMddHHmmss}.csv");
        await op.CloseAsync(returnValue: false);
        await ShowExportToast(ret);
    }

    /// <summary>
    /// CSV export of all matching rows, using the same unpaged query.
    /// </summary>
    protected async Task CsvExportAllAsync(ITableExportContext<TCenterItem> context)
    {
        var op = await NotifyStartExport();
        var option = context.BuildQueryPageOptions();
        option.IsPage = false;
        var data = await OnQueryAsync(option);
        var ret = await TableExport.ExportCsvAsync(data.Items ?? Array.Empty<TCenterItem>(), context.Columns, $"{DictName}_{DateTime.Now:yyyyMMddHHmmss}.csv");
        await op.CloseAsync(returnValue: false);
        await ShowExportToast(ret);
    }

    /// <summary>
    /// Shows a success toast or an error toast depending on the export result.
    /// </summary>
    private async Task ShowExportToast(bool result)
    {
        if (result)
        {
            await ToastService.Success("Export Data", $"Export success，auto close after 4 second", true);
        }
        else
        {
            await ToastService.Error("Export Data", $"Export failed，auto close after 4 second", true);
        }
    }
    #endregion

    #region upload/download orders managing
    /// <summary>
    /// Target clients are the selected ones, otherwise all known clients. If there are still none,
    /// a single request is sent with a null client name. The per-client requests run together and
    /// are awaited through WhenAll.
    /// </summary>
    protected Task UploadSelectedAsync(IEnumerable<TCenterItem> arg)
    {
        if (IsDisabled)
            return Task.CompletedTask;

        var uploadIds = arg.Select(x => x.Id).ToArray();
        var clients = SelectedClientNames ?? [];
        if (clients.Length == 0)
            clients = AllClientNames?.Select(x => x.Value).ToArray() ?? [];
        var tasks = new List<Task>();
        if (clients.Length == 0)
            tasks.Add(SyncService.RequestPartialUploadAsync(DictName, null, uploadIds));
        else
        {
            tasks.AddRange(clients.Select(clientName => SyncService.RequestPartialUploadAsync(DictName, clientName, uploadIds)));
        }
        return Task.WhenAll(tasks);
    }

    /// <summary>
    /// Uses the same rules for choosing clients as UploadSelectedAsync, and also does nothing when
    /// editing is disabled.
    /// </summary>
    protected Task DownloadSelectedAsync(IEnumerable<TCenterItem> arg)
    {
        if (IsDisabled)
            return Task.CompletedTask;

        var ids = arg.Select(x => x.Id).ToArray();
        var clients = SelectedClientNames ?? [];
        if (clients.Length == 0)
            clients = AllClientNames?.Select(x => x.Value).ToArray() ?? [];
        var tasks = new List<Task>();
        if (clients.Length == 0)
            tasks.Add(SyncService.RequestPartialDownloadAsync(DictName, null, ids));
        else
        {
            tasks.AddRange(clients.Select(clientName => SyncService.RequestPartialDownloadAsync(DictName, clientName, ids)));
        }
        return Task.WhenAll(tasks);
    }
    #endregion

    /// <summary>
    /// Set on each parameter set from the injected processors; null when the match is not for
    /// TItem.
    /// </summary>
    public IDictProcessor<TItem>? DictProcessor { get; set; }

    protected IEnumerable<SelectedItem>? AllClientNames { get; set; }
    protected string[]? SelectedClientNames { get; set; }
    /// <summary>
    /// Holds only the clients whose every host the current user can edit.
    /// </summary>
    protected Dictionary<string, bool> AllowedClients { get; set; } = [];

    /// <summary>
    /// Updated only by OnDictSyncIsBusyChanged.
    /// </summary>
    protected bool SyncServiceIsBusy { get; private set; }

    /// <summary>
    /// Must be set by the derived page; the query, mode and cancel handlers call it directly.
    /// </summary>
    public required Table<TCenterItem> DictTable;

    /// <summary>
    /// True until OnParametersSetAsync finds an admin or customizer role.
    /// </summary>
    protected bool IsDisabled = true;
}
