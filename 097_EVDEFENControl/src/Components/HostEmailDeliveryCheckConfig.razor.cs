/*
 * Edits a host's set of email delivery check configurations in a table, keeping a local working
 * list and writing it back only on an explicit save. The table gets its rows from OnQueryAsync,
 * which reloads from the store whenever _dataLoaded is false, then sorts and pages that list in
 * memory. Add, update, delete, clone, paste and default actions change only the local list and set
 * ShowNeedSave. SaveConfig compares the list with the stored names, writing or deleting each
 * entry, and then forces a reload. Store calls report failure through Api.LastError, which is read
 * after each call.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;

using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using BelbeRix;
using EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;

namespace EVDEFEN.Control.Components;

public partial class HostEmailDeliveryCheckConfig
{
    [Inject] private GuardApiTgConfig Api { get; set; } = null!;
    [Inject] public MessageService MessageService { get; set; } = null!;
    [Inject] private ClipboardService ClipboardService { get; set; } = null!;

    [Parameter] public string        Host       { get; set; } = string.Empty;
    [Parameter] public bool          IsDisabled { get; set; }

    /// <summary>
    /// Local working copy of the configurations, and the only source the table reads; the store
    /// changes only in SaveConfig.
    /// </summary>
    private readonly List<EmailDeliveryConfigurationData> _editorData = [];

    /// <summary>
    /// Stays false until the first OnParametersSetAsync, so ShouldRender suppresses rendering
    /// before parameters are applied.
    /// </summary>
    private bool   _shouldRender;
    private string? _getError;
    /// <summary>
    /// False forces the next OnQueryAsync to reload from the store. It is reset when parameters
    /// change and after a save.
    /// </summary>
    private bool   _dataLoaded;
    private string? _nameValidationMsg;

    public Table<EmailDeliveryConfigurationData> MainTable { get; set; } = null!;
    public bool ShowNeedSave { get; set; } = false;

    private static IEnumerable<int> PageItemsSource => [20, 50, 100];

    protected override bool ShouldRender() => _shouldRender;

    /// <inheritdoc />
    protected override async Task OnParametersSetAsync()
    {
        // When the previous load ended in an error, the table reference is dropped, so the
        // QueryAsync below is skipped this time.
        _dataLoaded = false;
        if (_getError is not null) MainTable = null!;
        _getError = null;

        // Since _dataLoaded was just cleared, this query reloads rows for the possibly changed
        // Host.
        if (MainTable != null)
            await MainTable.QueryAsync();

        _shouldRender = true;
    }

    /// <summary>
    /// Returns true only if the name list and every listed configuration load with no error. On a
    /// failure the list may be left empty or half filled. An id whose stored value is not an
    /// EmailDeliveryConfiguration is skipped without an error.
    /// </summary>
    private async Task<bool> LoadDataAsync()
    {
        if (string.IsNullOrWhiteSpace(Host))
        {
            // The list is not cleared here, so rows from an earlier host remain in memory.
            _getError = "Host not selected";
            InvokeAsync(StateHasChanged);
            return false;
        }

        _editorData.Clear();

        // Names are listed under "EmailDelivery", and each entry is stored under that prefix plus
        // the name. For example, id "main" is read from "EmailDelivery_main".
        var edIds = await Api.GetMultiNamesAsync(Host, "EmailDelivery");
        _getError = Api.LastError;

        if (_getError is not null)
            return false;

        if (edIds is not null)
        {
            foreach (var id in edIds)
            {
                if (await Api.GetConfigAsync(Host, $"EmailDelivery_{id}") is EmailDeliveryConfiguration editorConfiguration)
                    _editorData.Add(new EmailDeliveryConfigurationData(editorConfiguration));

                _getError = Api.LastError;
                if (_getError is not null)
                    return false;
            }
        }

        return true;
    }

    private Task<bool> OnSaveAsync(EmailDeliveryConfigurationData data, ItemChangedType changedType)
    {
        _nameValidationMsg = null;

        // The duplicate check compares by Name. The table edits a copy, so on update the edited
        // row is the selected one, and the check fails when another row already has the name; on
        // add it fails when any row already has it.
        var exists     = _editorData.FirstOrDefault(x => x.Name == data.Name);
        var original   = changedType == ItemChangedType.Update ? MainTable?.SelectedRows.FirstOrDefault() : null;
        // Example: rows A (Name "x") and B (Name "y"). If A is updated to "y", exists is B and
        // original is A, so B matches, nameExists is true and the save is refused. If A keeps "x",
        // exists and original are both A, nothing else matches, and the save passes.
        var nameExists = _editorData.Any(x => ReferenceEquals(x, original ?? exists) is false && x.Name == data.Name);

        // On Add, any existing row with the name is enough to refuse. On Update, another row must
        // hold the name.
        if (exists is not null && (nameExists || changedType == ItemChangedType.Add))
        {
            _nameValidationMsg = "This value is already in use.";
        }

        if (_nameValidationMsg is not null)
            return Task.FromResult(false);

        switch (changedType)
        {
            case ItemChangedType.Add:
                _editorData.Add(data);
                break;

            // On update the edited row (or, if unknown, the row matched by name) is replaced, which
            // also moves it to the end of the list.
            case ItemChangedType.Update:
                if (original is not null)
                    _editorData.Remove(original);
                else if (exists is not null)
                    _editorData.Remove(exists);

                _editorData.Add(data);
                break;

            default:
                // Change types other than Add and Update are not handled and throw.
                throw new ArgumentOutOfRangeException(nameof(changedType), changedType, null);
        }

        // Marks that the local list differs from the store until the next save or reload.
        ShowNeedSave = true;
        InvokeAsync(StateHasChanged);
        return Task.FromResult(true);
    }

    /// <summary>
    /// Batch delete removes rows by reference and reports success to the table. Unlike the
    /// single-row delete, it neither checks IsDisabled nor sets ShowNeedSave.
    /// </summary>
    private Task<bool> OnDeleteAsync(IEnumerable<EmailDeliveryConfigurationData> arg)
    {
        foreach (var item in arg)
        {
            _editorData.Remove(item);
        }

        return Task.FromResult(true);
    }

    /// <summary>
    /// Re-reads the stored names so that entries removed locally can be deleted. Example: stored
    /// {a, b} and local {b, c} give a deleted, and b and c written.
    /// </summary>
    private async Task SaveConfig()
    {
        if (IsDisabled)
            return;

        var edIds = await Api.GetMultiNamesAsync(Host, "EmailDelivery");
        _getError = Api.LastError;
        // If the store returns null names, nothing is written or deleted, and a listing error is
        // shown instead of the success message.
        if (edIds is not null && _getError is null)
        {
            // Distinct keeps a name that is both stored and local from being processed twice.
            foreach (var id in edIds.Concat(_editorData.Select(x => x.Name)).Distinct())
            {
                var edItem = _editorData.FirstOrDefault(x => x.Name == id);
                if (edItem is null)
                    await Api.DeleteConfigAsync(Host, $"EmailDelivery_{id}");
                else
                {
                    await Api.SetConfigAsync(Host, $"EmailDelivery_{id}", edItem.GetConfiguration());
                }

                // The loop stops at the first failing call, and writes already done stay in the
                // store.
                _getError = Api.LastError;
                if (_getError is not null)
                    break;
            }
        }

        if (_getError is null)
        {
            await MessageService.Show(new MessageOption
                                      {
                                          Content       = "Saved.",
                                          Icon          = "fa-solid fa-circle-info",
                                          ShowDismiss   = true,
                                          Color         = Color.Success,
                                          IsAutoHide    = true,
                                          Delay         = 1000,
                                      });
            InvokeAsync(StateHasChanged);
        }
        else
        {
            await MessageService.Show(new MessageOption
                                      {
                                          Content       = _getError,
                                          Icon          = "fa-solid fa-circle-error",
                                          ShowDismiss   = true,
                                          Color         = Color.Danger,
                                          IsAutoHide    = false,
                                      });
        }

        // Reloading after the save shows what the store now holds and clears ShowNeedSave through
        // OnQueryAsync.
        _dataLoaded = false;
        await MainTable.QueryAsync();
    }

    /// <summary>
    /// The copy is appended directly, without the duplicate-name check that OnSaveAsync applies.
    /// </summary>
    private Task OnCloneClick(EmailDeliveryConfigurationData context)
    {
        var clonedItem = new EmailDeliveryConfigurationData(context);
        _editorData.Add(clonedItem);
        ShowNeedSave = true;
        InvokeAsync(StateHasChanged);
        return MainTable.QueryAsync();
    }

    /// <summary>
    /// Puts the row's JSON on the clipboard and shows a short confirmation once the copy completes.
    /// </summary>
    private Task OnCopyClick(EmailDeliveryConfigurationData context)
    {
        if (ClipboardService is null)
            return Task.CompletedTask;

        return ClipboardService.Copy(context.ObjectToJson(), () => MessageService.Show(new MessageOption
                                                                                       {
                                                                                           Content       = "Copied.",
                                                                                           Icon          = "fa-solid fa-circle-info",
                                                                                           ShowDismiss   = true,
                                                                                           Color         = Color.Success,
                                                                                           IsAutoHide    = true,
                                                                                           Delay         = 1000,
                                                                                       }));
    }

    /// <summary>
    /// Reads clipboard text, parses it as a row and appends it with no name check. Any failure
    /// while reading or parsing is shown as a persistent error message.
    /// </summary>
    private async Task PasteAsync(IEnumerable<EmailDeliveryConfigurationData> args)
    {
        if (ClipboardService is null)
            return;

        try
        {
            var text = await ClipboardService.GetText();
            if (string.IsNullOrEmpty(text))
                return;

            var journalConfigurationData = text.JsonToObject<EmailDeliveryConfigurationData>();
            if (journalConfigurationData is not null)
            {
                _editorData.Add(journalConfigurationData);
                ShowNeedSave = true;
                InvokeAsync(StateHasChanged);
                await MainTable.QueryAsync();
            }
        }
        catch (Exception e)
        {
            await MessageService.Show(new MessageOption
                                      {
                                          Content       = e.Message,
                                          Icon          = "fa-solid fa-circle-error",
                                          ShowDismiss   = true,
                                          Color         = Color.Danger,
                                          IsAutoHide    = false,
                                      });
        }
    }

    /// <summary>
    /// Makes this row the only selected one before opening the editor. OnSaveAsync then takes it as
    /// the original row being updated.
    /// </summary>
    private Task OnEdit(EmailDeliveryConfigurationData context)
    {
        MainTable.SelectedRows.Clear();
        MainTable.SelectedRows.Add(context);
        return MainTable.EditAsync();
    }

    /// <summary>
    /// Does nothing while the component is disabled. Otherwise it removes this row by reference and
    /// refreshes the table.
    /// </summary>
    private Task OnDeleteAsync(EmailDeliveryConfigurationData context)
    {
        if (IsDisabled)
            return Task.CompletedTask;

        _editorData.Remove(context);
        ShowNeedSave = true;
        InvokeAsync(StateHasChanged);
        return MainTable.QueryAsync();
    }

    /// <summary>
    /// Loads lazily on the first query after a reset, and clears ShowNeedSave because fresh store
    /// data has no pending changes. Filtering is not applied, so IsFiltered is always false.
    /// </summary>
    private async Task<QueryData<EmailDeliveryConfigurationData>> OnQueryAsync(QueryPageOptions options)
    {
        if (_dataLoaded is false)
        {
            _dataLoaded = await LoadDataAsync();
            ShowNeedSave = false;
            InvokeAsync(StateHasChanged);
        }

        var items      = _editorData;
        var isFiltered = false;
        var isSorted   = false;

        // 排序
        if (string.IsNullOrEmpty(options.SortName) == false)
        {
            var invoker = Utility.GetSortFunc<EmailDeliveryConfigurationData>();
            // Sorting produces a new list ordered by the column named in SortName.
            items    = [.. invoker(items, options.SortName, options.SortOrder)];
            isSorted = true;
        }

        // 内存分页
        var total = items.Count;
        // Paging in memory: PageIndex 2 with PageItems 20 skips 20 rows and takes rows 21 to 40.
        // TotalCount keeps the count from before paging.
        items = [.. items.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems)];

        return new QueryData<EmailDeliveryConfigurationData>
               {
                   Items      = items,
                   TotalCount = total,
                   IsSorted   = isSorted,
                   IsFiltered = isFiltered,
                   IsSearch   = true,
               };
    }

    /// <summary>
    /// Builds a row from a default EmailDeliveryConfiguration and removes any row with the same
    /// name first. Repeated clicks therefore leave a single default row.
    /// </summary>
    private Task AddDefaultAsync(IEnumerable<EmailDeliveryConfigurationData> args)
    {
        var defaultConfig = new EmailDeliveryConfigurationData(new EmailDeliveryConfiguration());
        _editorData.RemoveAll(x => x.Name == defaultConfig.Name);
        _editorData.Add(defaultConfig);
        ShowNeedSave = true;
        InvokeAsync(StateHasChanged);

        return MainTable.QueryAsync();
    }

    /// <summary>
    /// HTML fragment with &lt;br/&gt; breaks, listing usual mail server ports as hint text.
    /// </summary>
    private string ServerPortInfo => "Typically the following port numbers are used:<br/>\n110 - POP3 without encryption<br/>\n143 - IMAP without encryption<br/>\n993 - IMAPS (IMAP with encryption)<br/>\n995 - POP3S (POP3 with encryption)";
}
