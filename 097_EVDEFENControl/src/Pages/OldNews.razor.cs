/*
 * Lets signed-in staff list central news items, edit them, and choose which hosts each one is
 * published to. The table calls OnQueryAsync, which loads every news item from IDbStorage and
 * filters, sorts and pages it in memory. It then caches the sync records of each visible row in
 * Hosts, and the Clients column, the publish dialog and the icon, color and tooltip helpers all
 * read that cache. Both dialogs share one EditingNews instance: ShowEditor or OnSetPublishClick
 * sets it, the dialog inputs bind to it, and a successful save replaces it with a fresh item. The
 * Modal, Editor and Table references are captured while rendering, so handlers that use them only
 * work after the first render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using BlazorTemplater;
using EVDEFEN.Control.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.SignalR.Client;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Shared;
using EVDEFEN.News.Base;
using BootstrapBlazor.Components;

namespace EVDEFEN.Control.Pages;

/// <summary>
/// Only users in at least one of the three listed roles can reach the page, and it renders inside
/// NoHostLayout.
/// </summary>
[Authorize(Roles = "admin,customizer,newsmaker")]
[Layout(typeof(NoHostLayout))]
[Route("/OldNews")]
public class OldNews : ComponentBase
{
    /// <summary>
    /// The reference capture in BuildRenderTree assigns this, so it stays null until the first
    /// render; ShowEditor and OnSaveEditingNewsAsync dereference it.
    /// </summary>
    private Modal? EditorModal { get; set; } = null;
    private Modal? SetPublishModal { get; set; } = null;
    /// <summary>
    /// PreviewEditor and BodyEditor are captured inside the editor dialog body; ShowEditor switches
    /// both between enabled and disabled whenever the dialog opens.
    /// </summary>
    private Editor? PreviewEditor { get; set; } = null;
    private Editor? BodyEditor { get; set; } = null;

    /// <summary>
    /// This is the item bound to whichever dialog is open, either the editor or the publish dialog.
    /// It starts with an empty string where later instances receive _userName, because the user
    /// name is not read until OnInitializedAsync.
    /// </summary>
    private CentralNews EditingNews { get; set; } = new("");
    private Table<CentralNews>? NewsTable { get; set; } = null;

    /// <summary>
    /// These are the page sizes the table's pager offers; each read returns a new array.
    /// </summary>
    private static IEnumerable<int> PageItemsSource => new[] { 15, 30, 50, 100 };
    /// <summary>
    /// This holds the single custom toolbar button for the body editor; its ButtonName "genpreview"
    /// is the value PluginClick matches.
    /// </summary>
    private List<EditorToolbarButton> BodyEditorPluginItems { get; set; } = null!;

    /// <summary>
    /// These are the choices for the publish MultiSelect, built from enabled hosts with the host Id
    /// as the value and Name as the text. The selected values are what end up in ToPublishHosts.
    /// </summary>
    public IEnumerable<SelectedItem> HostNames { get; set; } = Array.Empty<SelectedItem>();
    /// <summary>
    /// This maps a news Id to its sync records, but only for rows on the current table page.
    /// OnQueryAsync clears and refills it on every query, so GetHosts returns nothing for news that
    /// is not visible.
    /// </summary>
    private Dictionary<string, IEnumerable<NewsSyncData>> Hosts { get; } = new();

    /// <summary>
    /// This holds the current preview text; OnEditAsync sets it from the item's Preview and
    /// OnPreviewValueChanged sets it from the preview editor.
    /// </summary>
    private string PreviewString { get; set; } = string.Empty;

    private readonly List<object> _toolbarItems = new()
    {
        new List<object> { "style", new List<string> { "style" } },
        new List<object> { "font", new List<string> { "bold", "underline", "clear" } }
    };

    /// <summary>
    /// This is the comma-separated selection of the publish dialog's MultiSelect. OnSetPublishClick
    /// seeds it from the ClientName of records in Publish mode, and OnConfirmSetPublish splits it
    /// and compares each entry against NewsSyncData.ClientName.
    /// </summary>
    public string ToPublishHosts { get; set; } = string.Empty;

    /// <summary>
    /// The current user's name is passed to every CentralNews constructor and every DbStorage
    /// write. It stays empty when no authentication state cascades in or the identity has no name.
    /// </summary>
    private string _userName = string.Empty;

    [CascadingParameter]
    // ReSharper disable once InconsistentNaming
    private Task<AuthenticationState>? authenticationState { get; set; }

    /// <summary>
    /// The user name is read first so that later CentralNews instances get it. The method then
    /// builds the body editor's toolbar button and loads the enabled hosts for the publish dialog.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Without a cascading authentication state, this step is skipped and _userName stays
        // empty.
        if (authenticationState is not null)
        {
            var authState = await authenticationState;
            var user = authState.User;
            _userName = user.Identity?.Name ?? string.Empty;
        }

        BodyEditorPluginItems = new List<EditorToolbarButton>
        {
            new()
            {
                IconClass = "fa-solid fa-bolt",
                ButtonName = "genpreview",
                Tooltip = "Generate preview"
            }
        };
        var hosts = await ControlledHosts.GetEnabledHostsAsync();
        // Select is deferred, so each time the MultiSelect enumerates HostNames, the projection
        // runs again and creates new SelectedItem objects.
        HostNames = hosts.Select(x => new SelectedItem(x.Id, x.Name));
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// OnAfterRender is synchronous, so the task from SyncStartAsync is discarded here; on the
    /// first render, this only queues one more render.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender) SyncStartAsync();

        base.OnAfterRender(firstRender);
    }

    /// <summary>
    /// The table calls this for every load, page change, sort or filter. Every news item is
    /// fetched, then filtered, sorted, counted and paged in memory. After that, one storage call
    /// per visible row loads its sync records into Hosts, in sequence, so the Clients column can
    /// render from the cache.
    /// </summary>
    private async Task<QueryData<CentralNews>> OnQueryAsync(QueryPageOptions options)
    {
        var items = await DbStorage.GetAllNewsAsync();

        // filter
        var isFiltered = false;
        if (options.Filters.Any())
        {
            // The table's active filters are turned into one predicate over CentralNews.
            items = items.Where(options.Filters.GetFilterFunc<CentralNews>());
            isFiltered = true;
        }

        // sort
        var isSorted = false;
        if (!string.IsNullOrEmpty(options.SortName))
        {
            // The sort helper orders the items by the property named in SortName, in the given
            // SortOrder.
            var invoker = Utility.GetSortFunc<CentralNews>();
            items = invoker.Invoke(items, options.SortName, options.SortOrder);
            isSorted = true;
        }

        // The filtered and sorted sequence is materialised once, so counting and paging do not
        // rerun the filter and sort.
        var newsArray = items as CentralNews[] ?? items.ToArray();
        // The total is taken before paging, so the pager can work out the page count. For example,
        // 47 matching items at 15 per page give 4 pages.
        var total = newsArray.Count();
        // PageIndex is 1-based. For example, with PageIndex 3 and PageItems 15, the first 30 items
        // are skipped and items 31 to 45 are taken; the last page can be shorter.
        items = newsArray.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToList();

        // The cache is cleared first, so records of rows from the previous page do not linger and
        // GetHosts only answers for the rows now shown.
        Hosts.Clear();
        foreach (var item in items)
        {
            var hosts =
                await DbStorage.GetNewsSyncsAsync(item.Id);
            // TryAdd keeps the first entry if the same Id appears twice on a page.
            Hosts.TryAdd(item.Id, hosts);
        }

        // IsSorted and IsFiltered tell the table that sorting and filtering have already been
        // applied here; IsSearch is false because no search text is handled.
        return new QueryData<CentralNews>
        {
            Items = items,
            TotalCount = total,
            IsSorted = isSorted,
            IsFiltered = isFiltered,
            IsSearch = false
        };
    }

    /// <summary>
    /// This is the table's own add hook, which returns a blank item owned by the current user. The
    /// table's built-in add button is hidden, and the toolbar's Add button goes through AddAsync
    /// instead.
    /// </summary>
    private Task<CentralNews> OnAddAsync()
    {
        return Task.FromResult(new CentralNews(_userName));
    }

    /// <summary>
    /// This is the table's save hook. The Add branch inserts the item and the Update branch updates
    /// it; any other change type, or a failed write, returns false. A failed Add falls through to
    /// the Update check, which does not match, so false is returned.
    /// </summary>
    private async Task<bool> OnSaveAsync(CentralNews news, ItemChangedType itemChangedType)
    {
        if (itemChangedType == ItemChangedType.Add)
            if (await DbStorage.AddNewsAsync(news, _userName))
            {
                SyncStartAsync();
                return true;
            }

        if (itemChangedType == ItemChangedType.Update)
            if (await DbStorage.UpdateNewsAsync(news, _userName))
            {
                SyncStartAsync();
                return true;
            }

        return false;
    }

    /// <summary>
    /// This is the table's batch delete hook. It returns true only when storage reports success,
    /// and in that case it waits for the re-render request first.
    /// </summary>
    private async Task<bool> OnDeleteAsync(IEnumerable<CentralNews> news)
    {
        if (await DbStorage.DeleteNewsesAsync(news, _userName))
        {
            await SyncStartAsync();
            return true;
        }

        return false;
    }

    /// <summary>
    /// The changed value is ignored. The date pickers use this as their OnValueChanged, so the
    /// dialog re-renders after a date is chosen, and InvokeAsync runs the re-render on the
    /// renderer's dispatcher.
    /// </summary>
    private Task StateHasChangedCall<TValue>(TValue _)
    {
        return InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// This looks up the cache filled by OnQueryAsync. It returns an empty array when the news is
    /// not on the current page or has no records.
    /// </summary>
    private IEnumerable<NewsSyncData> GetHosts(string newsId)
    {
        IEnumerable<NewsSyncData> hosts;
        return Hosts.TryGetValue(newsId, out hosts) ?
                hosts :
                Array.Empty<NewsSyncData>();
    }

    /// <summary>
    /// The selection is seeded from the hosts the item is currently published to. For example,
    /// records A in Publish, B in Withdraw and C in Publish give "A,C". StateHasChanged runs after
    /// Show, so the dialog displays the new selection.
    /// </summary>
    private async Task OnSetPublishClick(CentralNews news)
    {
        EditingNews = news;
        ToPublishHosts = string.Join(",", GetHosts(news.Id).Where(x => x.SyncMode == NewsSyncModeEnum.Publish).Select(x => x.ClientName));
        await SetPublishModal.Show();
        StateHasChanged();
    }

    /// <summary>
    /// This reconciles the chosen hosts with the existing records. For example, with records A in
    /// Publish, B in Withdraw and C in Ignore and a selection of "B,D": A is not selected, so it
    /// becomes Withdraw; B is selected, so it becomes Publish; C is not selected and not in
    /// Publish, so it is left alone; D has no record, so a new one is added.
    /// </summary>
    private async Task OnConfirmSetPublish()
    {
        var current = GetHosts(EditingNews.Id);
        // RemoveEntries makes an empty selection an empty list instead of a list with one empty
        // name. Each Remove below consumes a matched name, so whatever is left after the loop has
        // no existing record.
        List<string> actualPublishList = ToPublishHosts.Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();

        foreach (var currentData in current)
        {
            if (currentData.SyncMode == NewsSyncModeEnum.Publish)
            {
                // A record that is already published and still selected needs no write.
                if (actualPublishList.Remove(currentData.ClientName))
                    continue;

                // Clearing SuccessSyncUtc marks the change as pending, so GetSyncColor shows
                // Warning until a sync sets it again.
                currentData.SyncMode = NewsSyncModeEnum.Withdraw;
                currentData.SuccessSyncUtc = null;
                await DbStorage.UpdateNewsSyncAsync(currentData);
            }
            else
            {
                // A record that is not in Publish and was not selected keeps its current mode.
                if (!actualPublishList.Remove(currentData.ClientName))
                    continue;

                currentData.SyncMode = NewsSyncModeEnum.Publish;
                currentData.SuccessSyncUtc = null;
                await DbStorage.UpdateNewsSyncAsync(currentData);
            }
        }

        // The names left over get fresh Publish records whose last two constructor arguments are
        // null.
        foreach (var publishHostId in actualPublishList)
        {
            await DbStorage.AddNewsSyncAsync(new NewsSyncData(publishHostId,
                EditingNews.Id, NewsSyncModeEnum.Publish, null, null));
        }

        SyncStartAsync();
        await SetPublishModal.Close();
        EditingNews = new CentralNews(_userName);
        // After the writes, the table is queried again so Hosts is rebuilt from storage and the
        // Clients tags show the new state.
        await NewsTable.QueryAsync();
    }

    /// <summary>
    /// The body editor calls this for its custom toolbar buttons. "genpreview" copies the whole
    /// body HTML into Preview, while other button names do nothing; the returned string is always
    /// empty.
    /// </summary>
    private Task<string> PluginClick(string arg)
    {
        if (arg == "genpreview")
        {
            EditingNews.Preview = EditingNews.Body;
            StateHasChanged();
        }

        return Task.FromResult("");
    }

    /// <summary>
    /// This is the table's edit hook. It copies the row's preview into PreviewString, with a
    /// missing preview becoming an empty string.
    /// </summary>
    private Task OnEditAsync(CentralNews arg)
    {
        PreviewString = arg.Preview ?? string.Empty;
        return InvokeAsync(StateHasChanged);
    }

    private Task OnPreviewValueChanged(string arg)
    {
        PreviewString = arg;
        StateHasChanged();
        return Task.CompletedTask;
    }

    /// <summary>
    /// The selected rows are ignored, and the editor opens on a new item. OnSaveEditingNewsAsync
    /// adds or updates depending on whether the item's Id is empty.
    /// </summary>
    private Task AddAsync(IEnumerable<CentralNews> arg)
    {
        return ShowEditor(new CentralNews(_userName));
    }

    private Task OnEditClick(CentralNews news)
    {
        return ShowEditor(news);
    }

    [Inject]
    private NewsSyncService NewsSyncService { get; set; } = null!;

    /// <summary>
    /// ControlledHosts supplies the enabled hosts offered in the publish dialog.
    /// </summary>
    [Inject]
    private ControlledHosts ControlledHosts { get; set; } = null!;

    /// <summary>
    /// IDbStorage handles every read and write of news items and sync records on this page.
    /// </summary>
    [Inject]
    private IDbStorage DbStorage { get; set; } = null!;

    /// <summary>
    /// Deleted news opens read-only: both rich editors are disabled through their "disable" method,
    /// and the other inputs and the Save button read DeletedUtc while rendering. The editors stay
    /// alive inside the modal, so "enable" must be called explicitly to undo an earlier disable.
    /// Because the captured references are needed, this only works after the first render.
    /// </summary>
    private async Task ShowEditor(CentralNews news)
    {
        EditingNews = news;
        if (news.DeletedUtc is not null)
        {
            await BodyEditor.DoMethodAsync("disable", "");
            await PreviewEditor.DoMethodAsync("disable", "");
        }
        else
        {
            await BodyEditor.DoMethodAsync("enable", "");
            await PreviewEditor.DoMethodAsync("enable", "");
        }

        await EditorModal.Show();
    }

    private async Task OnSaveEditingNewsAsync()
    {
        // An empty Id means the item has not been stored yet, so it is added; otherwise it is
        // updated.
        if (string.IsNullOrEmpty(EditingNews.Id))
        {
            // On a failed add or update, the method returns early, so the dialog stays open with
            // the edits intact.
            if (!await DbStorage.AddNewsAsync(EditingNews, _userName)) return;
        }
        else if (!await DbStorage.UpdateNewsAsync(EditingNews, _userName))
        {
            return;
        }

        // The item is reset before the dialog closes, so the next open of the dialog does not
        // reuse the saved instance.
        EditingNews = new CentralNews(_userName);
        await EditorModal.Close();
        await SyncStartAsync();
    }

    /// <summary>
    /// The icon depends on the sync mode, and Publish shows a different icon once a successful sync
    /// time exists. An enum value not listed here throws.
    /// </summary>
    private static string GetSyncIcon(NewsSyncData newsSyncData)
    {
        return newsSyncData.SyncMode switch
        {
            NewsSyncModeEnum.Ignore => "fas fa-xmark",

            NewsSyncModeEnum.Publish => newsSyncData.SuccessSyncUtc.HasValue ? "fas fa-comment" : "fas fa-share-nodes",

            NewsSyncModeEnum.Withdraw => "fas fa-comment-slash",

            _ => throw new ArgumentOutOfRangeException()
        };
    }

    /// <summary>
    /// Any non-null Error, even an empty one, turns the tag red. Otherwise, Publish and Withdraw
    /// are green once SuccessSyncUtc is set and yellow while pending, and Ignore is light.
    /// </summary>
    private Color GetSyncColor(NewsSyncData newsSyncData)
    {
        if (newsSyncData.Error is not null) return Color.Danger;

        return newsSyncData.SyncMode switch
        {
            NewsSyncModeEnum.Ignore => Color.Light,

            NewsSyncModeEnum.Publish => newsSyncData.SuccessSyncUtc.HasValue ? Color.Success : Color.Warning,

            NewsSyncModeEnum.Withdraw => newsSyncData.SuccessSyncUtc.HasValue ? Color.Success : Color.Warning,

            _ => throw new ArgumentOutOfRangeException()
        };
    }

    /// <summary>
    /// The popover renders this text as HTML, so the error text is HTML-encoded before it is
    /// inserted. The times use the "u" universal sortable format, and a null time formats as empty.
    /// An empty Error string skips the error line here, even though GetSyncColor already shows red.
    /// </summary>
    private string GetSyncTooltip(NewsSyncData newsSyncData)
    {
        return string.IsNullOrEmpty(newsSyncData.Error)
            ? $"<div class=\"text-nowrap\">Last sync: {newsSyncData.LastSyncUtc:u}</div><div class=\"text-nowrap\">Last success:{newsSyncData.SuccessSyncUtc:u}</div>"
            : $"<div>{System.Net.WebUtility.HtmlEncode(newsSyncData.Error)}</div><div class=\"text-nowrap\">Last sync: {newsSyncData.LastSyncUtc:u}</div><div class=\"text-nowrap\">Last success:{newsSyncData.SuccessSyncUtc:u}</div>";
    }

    /// <summary>
    /// This sets the opacity of the Clients tag block. An item with no start, or whose end has
    /// passed, gets 25%; one starting in the future gets 75%; one currently live is fully opaque. A
    /// null PublishEndUtc makes the comparison false, so no end date never counts as ended.
    /// </summary>
    private string GetTagBlockClass(CentralNews news)
    {
        if (news.PublishBeginUtc is null || news.PublishEndUtc < DateTime.UtcNow)
            return "d-flex opacity-25";

        if (news.PublishBeginUtc > DateTime.UtcNow)
            return "d-flex opacity-75";

        return "d-flex";
    }

    /// <summary>
    /// This deletes a single row. The table is queried again whatever the result, so the row shows
    /// its current deleted state.
    /// </summary>
    private async Task OnDeleteClickAsync(CentralNews news)
    {
        if (await DbStorage.DeleteNewsAsync(news, _userName))
            await SyncStartAsync();
        await NewsTable.QueryAsync();
    }

    /// <summary>
    /// The header button's badge shows this count only when it is above zero.
    /// </summary>
    private int _syncRequests;

    private int SyncRequestCounter => _syncRequests;

    public Button? SyncButton { get; set; } = null;

    /// <summary>
    /// This only asks the renderer to re-render, through InvokeAsync, so it can be called from any
    /// thread.
    /// </summary>
    private async Task SyncStartAsync()
    {
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// The editor opens on a copy built from the row and the current user. Saving it adds or
    /// updates depending on the copy's Id.
    /// </summary>
    private Task OnCloneClick(CentralNews context)
    {
        return ShowEditor(new CentralNews(context, _userName));
    }

    /// <summary>
    /// Sequence numbers are fixed literals for each call site. They let the renderer's diff match
    /// frames between renders, so they must not be computed or reused within one builder, and gaps
    /// between them are harmless. Both modals are always in the tree and stay hidden until Show is
    /// called.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "News")));
        builder.CloseComponent();

        builder.OpenComponent<Card>(4);
        builder.AddAttribute(5, "HeaderTemplate", (RenderFragment)BuildCardHeader);
        builder.AddAttribute(18, "BodyTemplate", (RenderFragment)BuildNewsTable);
        builder.CloseComponent();

        builder.OpenComponent<Modal>(163);
        builder.AddAttribute(164, "ChildContent", (RenderFragment)BuildEditorDialog);
        // The reference is assigned again on every render, so it always points at the live Modal
        // instance.
        builder.AddComponentReferenceCapture(261, value => EditorModal = (Modal)value);
        builder.CloseComponent();

        builder.OpenComponent<Modal>(263);
        builder.AddAttribute(264, "ChildContent", (RenderFragment)BuildSetPublishDialog);
        builder.AddComponentReferenceCapture(285, value => SetPublishModal = (Modal)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// This is the header button, which only triggers a re-render. Its child content adds a count
    /// badge when SyncRequestCounter is positive.
    /// </summary>
    private void BuildCardHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Button>(6);
        builder.AddComponentParameter(7, "Color", Color.Secondary);
        builder.AddComponentParameter(8, "Text", "Publish news to all hosts");
        builder.AddComponentParameter(9, "IsAsync", true);
        builder.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SyncStartAsync));
        builder.AddComponentParameter(11, "Icon", "fas fa-upload");
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(content =>
        {
            if (SyncRequestCounter > 0)
            {
                content.OpenComponent<Badge>(13);
                content.AddComponentParameter(14, "Color", Color.Info);
                content.AddAttribute(15, "ChildContent", (RenderFragment)(badge => badge.AddContent(16, SyncRequestCounter)));
                content.CloseComponent();
            }
        }));
        builder.AddComponentReferenceCapture(17, value => SyncButton = (Button)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// The table pulls its data through OnQueryAsync. The built-in add, edit and delete buttons are
    /// switched off in favour of the custom toolbar and row buttons, while the save, add and delete
    /// hooks stay wired.
    /// </summary>
    private void BuildNewsTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Table<CentralNews>>(19);
        builder.AddComponentParameter(20, "OnQueryAsync", new Func<QueryPageOptions, Task<QueryData<CentralNews>>>(OnQueryAsync));
        builder.AddComponentParameter(21, "IsPagination", true);
        builder.AddComponentParameter(22, "PageItemsSource", PageItemsSource);
        builder.AddComponentParameter(23, "IsBordered", false);
        builder.AddComponentParameter(24, "IsStriped", true);
        builder.AddComponentParameter(25, "TableSize", TableSize.Normal);
        builder.AddComponentParameter(26, "OnEditAsync", new Func<CentralNews, Task>(OnEditAsync));
        builder.AddComponentParameter(27, "ShowToolbar", true);
        builder.AddComponentParameter(28, "ShowExtendButtons", true);
        builder.AddComponentParameter(29, "ShowSkeleton", true);
        builder.AddComponentParameter(30, "ShowAddButton", false);
        builder.AddComponentParameter(31, "ShowEditButton", false);
        builder.AddComponentParameter(32, "ShowExtendEditButton", false);
        builder.AddComponentParameter(33, "ShowExtendDeleteButton", false);
        builder.AddComponentParameter(34, "ExtendButtonColumnWidth", 130);
        builder.AddComponentParameter(35, "ShowDeleteButton", false);
        builder.AddComponentParameter(36, "IsExtendButtonsInRowHeader", true);
        builder.AddComponentParameter(37, "ExtendButtonColumnAlignment", Alignment.Left);
        builder.AddComponentParameter(38, "OnAddAsync", new Func<Task<CentralNews>>(OnAddAsync));
        builder.AddComponentParameter(39, "OnSaveAsync", new Func<CentralNews, ItemChangedType, Task<bool>>(OnSaveAsync));
        builder.AddComponentParameter(40, "OnDeleteAsync", new Func<IEnumerable<CentralNews>, Task<bool>>(OnDeleteAsync));
        builder.AddAttribute(41, "TableToolbarTemplate", (RenderFragment)BuildTableToolbar);
        builder.AddAttribute(48, "RowButtonTemplate", (RenderFragment<CentralNews>)BuildRowButtons);
        builder.AddAttribute(76, "TableColumns", (RenderFragment<CentralNews>)BuildTableColumns);
        // The table reference is kept so that OnConfirmSetPublish and OnDeleteClickAsync can ask
        // it to query again.
        builder.AddComponentReferenceCapture(161, value => NewsTable = (Table<CentralNews>)value);
        builder.CloseComponent();
    }

    private void BuildTableToolbar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TableToolbarButton<CentralNews>>(42);
        builder.AddComponentParameter(43, "Color", Color.Primary);
        builder.AddComponentParameter(44, "Icon", "fa-solid fa-plus");
        builder.AddComponentParameter(45, "Text", "Add");
        builder.AddComponentParameter(46, "IsAsync", true);
        builder.AddComponentParameter(47, "OnClickCallback", new Func<IEnumerable<CentralNews>, Task>(AddAsync));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each row gets Edit, Publish, Delete and Clone buttons. For deleted items, Edit is relabelled
    /// View, and IsShow false hides Publish and Delete, so only View and Clone remain.
    /// </summary>
    private RenderFragment BuildRowButtons(CentralNews news) => builder =>
    {
        builder.OpenComponent<TableCellButton>(49);
        builder.AddComponentParameter(50, "Text", news.DeletedUtc.HasValue ? "View" : "Edit");
        builder.AddComponentParameter(51, "Color", Color.Info);
        builder.AddComponentParameter(52, "Icon", "fas fa-pen-to-square");
        builder.AddComponentParameter(53, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnEditClick(news)));
        builder.CloseComponent();

        builder.OpenComponent<TableCellButton>(55);
        builder.AddComponentParameter(56, "IsShow", !news.DeletedUtc.HasValue);
        builder.AddComponentParameter(57, "Color", Color.Success);
        builder.AddComponentParameter(58, "Icon", "fas fa-share-nodes");
        builder.AddComponentParameter(59, "Text", "Publish");
        builder.AddComponentParameter(60, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnSetPublishClick(news)));
        builder.CloseComponent();

        builder.OpenComponent<TableCellButton>(62);
        builder.AddComponentParameter(63, "IsShow", !news.DeletedUtc.HasValue);
        builder.AddComponentParameter(64, "Text", "Delete");
        builder.AddComponentParameter(65, "Color", Color.Warning);
        builder.AddComponentParameter(66, "Icon", "fas fa-trash");
        builder.AddComponentParameter(67, "IsAsync", true);
        builder.AddComponentParameter(68, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnDeleteClickAsync(news)));
        builder.CloseComponent();

        builder.OpenComponent<TableCellButton>(70);
        builder.AddComponentParameter(71, "Color", Color.Light);
        builder.AddComponentParameter(72, "Icon", "fas fa-clone");
        builder.AddComponentParameter(73, "Text", "Clone");
        builder.AddComponentParameter(74, "IsAsync", true);
        builder.AddComponentParameter(75, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCloneClick(news)));
        builder.CloseComponent();
    };

    /// <summary>
    /// Each column binds a property through Field, FieldChanged and FieldExpression. The table uses
    /// the expression to identify the property, which is where OnQueryAsync's SortName comes from.
    /// The Clients column reuses Title only as its field; its template ignores the value and draws
    /// from Hosts.
    /// </summary>
    private RenderFragment BuildTableColumns(CentralNews news) => builder =>
    {
        builder.OpenComponent<TableColumn<CentralNews, string>>(77);
        builder.AddComponentParameter(78, "Sortable", (bool?)true);
        builder.AddComponentParameter(79, "Field", news.Title);
        builder.AddComponentParameter(80, "FieldChanged", EventCallback.Factory.Create<string>(this, value => news.Title = value));
        builder.AddComponentParameter(81, "FieldExpression", (Expression<Func<string>>)(() => news.Title));
        builder.AddComponentParameter(82, "Template", (RenderFragment<TableColumnContext<CentralNews, string>>)BuildTitleCell);
        builder.CloseComponent();

        builder.OpenComponent<TableColumn<CentralNews, DateTime>>(93);
        builder.AddComponentParameter(94, "Text", "Updated (UTC)");
        builder.AddComponentParameter(95, "Sortable", (bool?)true);
        builder.AddComponentParameter(96, "Field", news.UpdatedUtc);
        builder.AddComponentParameter(97, "FieldChanged", EventCallback.Factory.Create<DateTime>(this, value => news.UpdatedUtc = value));
        builder.AddComponentParameter(98, "FieldExpression", (Expression<Func<DateTime>>)(() => news.UpdatedUtc));
        builder.AddComponentParameter(99, "Template", (RenderFragment<TableColumnContext<CentralNews, DateTime>>)BuildUpdatedCell);
        builder.CloseComponent();

        builder.OpenComponent<TableColumn<CentralNews, DateTime?>>(106);
        builder.AddComponentParameter(107, "Text", "Publish");
        builder.AddComponentParameter(108, "Sortable", (bool?)true);
        builder.AddComponentParameter(109, "Field", news.PublishBeginUtc);
        builder.AddComponentParameter(110, "FieldChanged", EventCallback.Factory.Create<DateTime?>(this, value => news.PublishBeginUtc = value));
        builder.AddComponentParameter(111, "FieldExpression", (Expression<Func<DateTime?>>)(() => news.PublishBeginUtc));
        builder.AddComponentParameter(112, "Template", (RenderFragment<TableColumnContext<CentralNews, DateTime?>>)BuildPublishCell);
        builder.CloseComponent();

        builder.OpenComponent<TableColumn<CentralNews, string>>(137);
        builder.AddComponentParameter(138, "Field", news.Preview);
        builder.AddComponentParameter(139, "FieldChanged", EventCallback.Factory.Create<string>(this, value => news.Preview = value));
        builder.AddComponentParameter(140, "FieldExpression", (Expression<Func<string>>)(() => news.Preview));
        builder.AddComponentParameter(141, "Template", (RenderFragment<TableColumnContext<CentralNews, string>>)BuildPreviewCell);
        builder.CloseComponent();

        builder.OpenComponent<TableColumn<CentralNews, string>>(144);
        builder.AddComponentParameter(145, "Text", "Clients");
        builder.AddComponentParameter(146, "Field", news.Title);
        builder.AddComponentParameter(147, "FieldChanged", EventCallback.Factory.Create<string>(this, value => news.Title = value));
        builder.AddComponentParameter(148, "FieldExpression", (Expression<Func<string>>)(() => news.Title));
        builder.AddComponentParameter(149, "Template", (RenderFragment<TableColumnContext<CentralNews, string>>)BuildClientsCell);
        builder.CloseComponent();
    };

    /// <summary>
    /// A bell or triangle icon marks Info or Warning news, and other types get no icon. Deleted
    /// items are struck through and others are bold. The eye-slash icon appears when the item is
    /// not live: it has no start, starts in the future, or has an end that has passed.
    /// </summary>
    private static RenderFragment BuildTitleCell(TableColumnContext<CentralNews, string> cell) => builder =>
    {
        switch (cell.Row.NewsType)
        {
            case NewsTypeEnum.Info:
                builder.AddMarkupContent(83, "<i class=\"text-info fas fa-bell me-1\"></i>");
                break;
            case NewsTypeEnum.Warning:
                builder.AddMarkupContent(84, "<i class=\"text-info fas fa-triangle-exclamation me-1\"></i>");
                break;
        }

        if (cell.Row.DeletedUtc.HasValue)
        {
            builder.OpenElement(85, "span");
            builder.AddAttribute(86, "class", "text-decoration-line-through");
            builder.AddContent(87, cell.Value);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(88, "span");
            builder.AddAttribute(89, "class", "fw-bolder");
            builder.AddContent(90, cell.Value);
            builder.CloseElement();
        }

        if (cell.Row.PublishBeginUtc is null
            || cell.Row.PublishBeginUtc > DateTime.UtcNow
            || cell.Row.PublishEndUtc < DateTime.UtcNow)
            builder.AddMarkupContent(91, "<i class=\"ms-auto text-muted fas fa-eye-slash\"></i>");
    };

    /// <summary>
    /// For every cell render, the popover content is rendered to an HTML string with
    /// BlazorTemplater, from the NewsDatePopover component for that row.
    /// </summary>
    private static RenderFragment BuildUpdatedCell(TableColumnContext<CentralNews, DateTime> cell) => builder =>
    {
        builder.OpenComponent<Popover>(100);
        builder.AddComponentParameter(101, "IsHtml", true);
        builder.AddComponentParameter(102, "Content", new ComponentRenderer<NewsDatePopover>().Set(c => c.News, cell.Row).Render());
        builder.AddAttribute(103, "ChildContent", (RenderFragment)(content => content.AddContent(104, cell.Value.ToString("u"))));
        builder.CloseComponent();
    };

    /// <summary>
    /// Here the cell value is PublishBeginUtc. A missing start shows "Not published", a future
    /// start is dimmed, and a past start is shown normally. For the Until line, a missing end shows
    /// "No limits". An end is dimmed when there is no start or the end is still ahead, and shown
    /// normally when the end has passed after a set start.
    /// </summary>
    private static RenderFragment BuildPublishCell(TableColumnContext<CentralNews, DateTime?> cell) => builder =>
    {
        builder.OpenElement(113, "div");
        builder.AddAttribute(114, "class", "col-12");

        builder.OpenElement(115, "div");
        builder.AddAttribute(116, "class", "row col-12 align-items-start");
        builder.AddMarkupContent(117, "<div class=\"col bb-sub\">Since:</div>");
        if (cell.Value is null)
        {
            builder.AddMarkupContent(118, "<div class=\"col\">Not published</div>");
        }
        else if (cell.Value > DateTime.UtcNow)
        {
            builder.OpenElement(119, "div");
            builder.AddAttribute(120, "class", "col opacity-50");
            builder.AddContent(121, cell.Value?.ToString("u"));
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(122, "div");
            builder.AddAttribute(123, "class", "col");
            builder.AddContent(124, cell.Value?.ToString("u"));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.OpenElement(126, "div");
        builder.AddAttribute(127, "class", "row col-12 align-items-start");
        builder.AddMarkupContent(128, "<div class=\"col bb-sub\">Until:</div>");
        if (cell.Row.PublishEndUtc is null)
        {
            builder.AddMarkupContent(129, "<div class=\"col opacity-25\">No limits</div>");
        }
        else if (cell.Value is null || cell.Row.PublishEndUtc > DateTime.UtcNow)
        {
            builder.OpenElement(130, "div");
            builder.AddAttribute(131, "class", "col opacity-50");
            builder.AddContent(132, cell.Row.PublishEndUtc?.ToString("u"));
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(133, "div");
            builder.AddAttribute(134, "class", "col");
            builder.AddContent(135, cell.Row.PublishEndUtc?.ToString("u"));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    };

    private static RenderFragment BuildPreviewCell(TableColumnContext<CentralNews, string> cell) => builder =>
    {
        // The preview is inserted as raw markup through MarkupString, so its stored HTML is
        // displayed formatted rather than as text.
        builder.AddContent(142, (MarkupString)(cell.Value ?? string.Empty));
    };

    /// <summary>
    /// This draws one tag with a popover for each cached sync record of the row, skipping records
    /// in Ignore mode. The wrapper's opacity comes from GetTagBlockClass, based on the item's
    /// publish window.
    /// </summary>
    private RenderFragment BuildClientsCell(TableColumnContext<CentralNews, string> cell) => builder =>
    {
        builder.OpenElement(150, "div");
        builder.AddAttribute(151, "class", GetTagBlockClass(cell.Row));
        foreach (var host in GetHosts(cell.Row.Id))
        {
            if (host.SyncMode == NewsSyncModeEnum.Ignore)
                continue;

            builder.OpenComponent<Popover>(152);
            builder.AddComponentParameter(153, "Content", GetSyncTooltip(host));
            builder.AddComponentParameter(154, "IsHtml", true);
            builder.AddAttribute(155, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<Tag>(156);
                content.AddComponentParameter(157, "Icon", GetSyncIcon(host));
                content.AddComponentParameter(158, "Color", GetSyncColor(host));
                content.AddAttribute(159, "ChildContent", (RenderFragment)(tag => tag.AddContent(160, host.ClientName)));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        builder.CloseElement();
    };

    /// <summary>
    /// The Save button is disabled for deleted items, matching the read-only inputs set by
    /// ShowEditor and BuildEditorBody.
    /// </summary>
    private void BuildEditorDialog(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ModalDialog>(165);
        builder.AddComponentParameter(166, "Title", "Edit");
        builder.AddComponentParameter(167, "IsCentered", true);
        builder.AddAttribute(168, "BodyTemplate", (RenderFragment)BuildEditorBody);
        builder.AddAttribute(255, "FooterTemplate", (RenderFragment)(footer =>
        {
            footer.OpenComponent<Button>(256);
            footer.AddComponentParameter(257, "Text", "Save");
            footer.AddComponentParameter(258, "Icon", "fa-regular fa-square-check");
            footer.AddComponentParameter(259, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSaveEditingNewsAsync));
            footer.AddComponentParameter(260, "IsDisabled", EditingNews.DeletedUtc.HasValue);
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Every input binds directly to EditingNews and is disabled when the item is deleted. The date
    /// pickers also call StateHasChangedCall, so the dialog re-renders after a date is picked.
    /// </summary>
    private void BuildEditorBody(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Row>(169);
        builder.AddComponentParameter(170, "RowType", RowType.Normal);
        builder.AddComponentParameter(171, "ItemsPerRow", ItemsPerRow.One);
        builder.AddAttribute(172, "ChildContent", (RenderFragment)(row =>
        {
            row.OpenComponent<BootstrapInputGroup>(173);
            row.AddAttribute(174, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<BootstrapInputGroupLabel>(175);
                group.AddComponentParameter(176, "DisplayText", "News type");
                group.CloseComponent();

                group.OpenComponent<Select<NewsTypeEnum>>(178);
                group.AddComponentParameter(179, "IsDisabled", EditingNews.DeletedUtc.HasValue);
                group.AddComponentParameter(180, "Value", EditingNews.NewsType);
                group.AddComponentParameter(181, "ValueChanged", EventCallback.Factory.Create<NewsTypeEnum>(this, value => EditingNews.NewsType = value));
                group.AddComponentParameter(182, "ValueExpression", (Expression<Func<NewsTypeEnum>>)(() => EditingNews.NewsType));
                group.CloseComponent();
            }));
            row.CloseComponent();

            row.OpenComponent<BootstrapInputGroup>(184);
            row.AddAttribute(185, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<BootstrapInputGroupLabel>(186);
                group.AddComponentParameter(187, "DisplayText", "Title");
                group.CloseComponent();

                group.OpenComponent<BootstrapInput<string>>(189);
                group.AddComponentParameter(190, "IsDisabled", EditingNews.DeletedUtc.HasValue);
                group.AddComponentParameter(191, "Value", EditingNews.Title);
                group.AddComponentParameter(192, "ValueChanged", EventCallback.Factory.Create<string>(this, value => EditingNews.Title = value));
                group.AddComponentParameter(193, "ValueExpression", (Expression<Func<string>>)(() => EditingNews.Title));
                group.CloseComponent();
            }));
            row.CloseComponent();

            row.OpenComponent<BootstrapInputGroup>(195);
            row.AddAttribute(196, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<BootstrapInputGroupLabel>(197);
                group.AddComponentParameter(198, "DisplayText", "Publish begin (UTC)");
                group.CloseComponent();

                group.OpenComponent<DateTimePicker<DateTime?>>(200);
                // The picker works in date mode, choosing a calendar day.
                group.AddComponentParameter(201, "ViewMode", DatePickerViewMode.Date);
                group.AddComponentParameter(202, "OnValueChanged", new Func<DateTime?, Task>(StateHasChangedCall));
                group.AddComponentParameter(203, "IsDisabled", EditingNews.DeletedUtc.HasValue);
                group.AddComponentParameter(204, "Value", EditingNews.PublishBeginUtc);
                group.AddComponentParameter(205, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => EditingNews.PublishBeginUtc = value));
                group.AddComponentParameter(206, "ValueExpression", (Expression<Func<DateTime?>>)(() => EditingNews.PublishBeginUtc));
                group.CloseComponent();
            }));
            row.CloseComponent();

            row.OpenComponent<BootstrapInputGroup>(208);
            row.AddAttribute(209, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<BootstrapInputGroupLabel>(210);
                group.AddComponentParameter(211, "DisplayText", "Publish end (UTC)");
                group.CloseComponent();

                group.OpenComponent<DateTimePicker<DateTime?>>(213);
                group.AddComponentParameter(214, "ViewMode", DatePickerViewMode.Date);
                group.AddComponentParameter(215, "OnValueChanged", new Func<DateTime?, Task>(StateHasChangedCall));
                group.AddComponentParameter(216, "IsDisabled", EditingNews.DeletedUtc.HasValue);
                group.AddComponentParameter(217, "Value", EditingNews.PublishEndUtc);
                group.AddComponentParameter(218, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => EditingNews.PublishEndUtc = value));
                group.AddComponentParameter(219, "ValueExpression", (Expression<Func<DateTime?>>)(() => EditingNews.PublishEndUtc));
                group.CloseComponent();
            }));
            row.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<GroupBox>(221);
        builder.AddComponentParameter(222, "Title", "Preview");
        builder.AddAttribute(223, "class", "mt-3");
        builder.AddAttribute(224, "ChildContent", (RenderFragment)(box =>
        {
            box.OpenComponent<Row>(225);
            box.AddComponentParameter(226, "ItemsPerRow", ItemsPerRow.One);
            box.AddAttribute(227, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenComponent<Editor>(228);
                row.AddComponentParameter(229, "PlaceHolder", "Enter preview");
                row.AddComponentParameter(230, "ShowSubmit", false);
                row.AddComponentParameter(231, "IsEditor", true);
                row.AddComponentParameter(232, "OnValueChanged", new Func<string, Task>(OnPreviewValueChanged));
                // The preview editor writes into EditingNews.Preview, and OnPreviewValueChanged
                // forces a render so the box below shows the new markup.
                row.AddComponentParameter(233, "Value", EditingNews.Preview);
                row.AddComponentParameter(234, "ValueChanged", EventCallback.Factory.Create<string>(this, value => EditingNews.Preview = value));
                row.AddComponentReferenceCapture(235, value => PreviewEditor = (Editor)value);
                row.CloseComponent();

                // This is a fixed-size box with overflow hidden, so only the part of the rendered
                // preview that fits is visible.
                row.OpenElement(237, "div");
                row.AddAttribute(238, "class", "form-control");
                row.AddAttribute(239, "style", "width: 50em;height: 5em; overflow: hidden;");
                row.AddContent(240, (MarkupString)(EditingNews.Preview ?? string.Empty));
                row.CloseElement();
            }));
            box.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<GroupBox>(242);
        builder.AddComponentParameter(243, "Title", "Body");
        builder.AddAttribute(244, "class", "mt-3");
        builder.AddAttribute(245, "ChildContent", (RenderFragment)(box =>
        {
            box.OpenComponent<Editor>(246);
            box.AddComponentParameter(247, "PlaceHolder", "Enter body");
            box.AddComponentParameter(248, "ShowSubmit", false);
            box.AddComponentParameter(249, "IsEditor", true);
            // The custom "genpreview" button is added to this editor's toolbar, and OnClickButton
            // passes its ButtonName to PluginClick.
            box.AddComponentParameter(250, "CustomerToolbarButtons", (IEnumerable<EditorToolbarButton>)BodyEditorPluginItems);
            box.AddComponentParameter(251, "OnClickButton", new Func<string, Task<string>>(PluginClick));
            box.AddComponentParameter(252, "Value", EditingNews.Body);
            box.AddComponentParameter(253, "ValueChanged", EventCallback.Factory.Create<string>(this, value => EditingNews.Body = value));
            box.AddComponentReferenceCapture(254, value => BodyEditor = (Editor)value);
            box.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The MultiSelect's value is one comma-joined string of the selected host values, bound to
    /// ToPublishHosts. The dialog's save button runs OnConfirmSetPublish.
    /// </summary>
    private void BuildSetPublishDialog(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ModalDialog>(265);
        builder.AddComponentParameter(266, "Title", "Set publish");
        builder.AddComponentParameter(267, "IsCentered", true);
        builder.AddAttribute(268, "BodyTemplate", (RenderFragment)(body =>
        {
            body.OpenElement(269, "div");
            body.AddAttribute(270, "class", "row g-3");
            body.OpenElement(271, "div");
            body.AddAttribute(272, "class", "col-12");

            body.OpenComponent<MultiSelect<string>>(273);
            body.AddComponentParameter(274, "Items", HostNames);
            body.AddComponentParameter(275, "ShowSearch", true);
            body.AddComponentParameter(276, "ShowToolbar", true);
            body.AddComponentParameter(277, "DisplayText", "Publish to hosts");
            body.AddComponentParameter(278, "ShowLabel", (bool?)true);
            body.AddComponentParameter(279, "Value", ToPublishHosts);
            body.AddComponentParameter(280, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ToPublishHosts = value));
            body.AddComponentParameter(281, "ValueExpression", (Expression<Func<string>>)(() => ToPublishHosts));
            body.CloseComponent();

            body.CloseElement();
            body.CloseElement();
        }));
        builder.AddAttribute(282, "FooterTemplate", (RenderFragment)(footer =>
        {
            footer.OpenComponent<DialogSaveButton>(283);
            footer.AddComponentParameter(284, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnConfirmSetPublish));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
