/*
 * Admin page that lists central news and warnings in a paged BootstrapBlazor table, drawing the
 * whole page by hand in BuildRenderTree. The table calls OnQueryAsync for each page: it loads
 * every record from IDbStorage and keeps those matching the menu-chosen type in _filter. It
 * attaches sync hosts, notifications and recipients to each record, then filters, sorts and pages
 * the list in memory. Row buttons open the editor, delete (then signal NewsSyncService) or clone a
 * record. Menu clicks change _filter and TransitionOn, then rerun the query through MainTable,
 * which must already be captured by the first render.
 */
using System.Linq.Expressions;
using System.Net;

using BlazorTemplater;

using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Shared;
using EVDEFEN.Control.Components;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Pages;

/// <summary>
/// Only users in one of the three listed roles can open the page, which renders inside NoHostLayout
/// at /News.
/// </summary>
[Authorize(Roles = "admin,customizer,newsmaker")]
[Layout(typeof(NoHostLayout))]
[Route("/News")]
public class News : ComponentBase
{
    /// <summary>
    /// Name of the signed-in user, recorded as the acting user on delete and clone; it stays null
    /// when no authentication state cascades in.
    /// </summary>
    private string _userName;

    /// <summary>
    /// Type filter picked from the menu and applied in OnQueryAsync before any table filter; All is
    /// the first member, so a new page shows every record.
    /// </summary>
    private enum FilterEnum
    {
        All,
        News,
        Warnings
    }
    
    private FilterEnum _filter;

    /// <summary>
    /// Backs MenuItems; OnClickMenu finds the item with Id "3" through First, which throws if that
    /// item is missing.
    /// </summary>
    private readonly MenuItem[] _menuItems;

    [Inject]
    private NavigationManager NavigationManager { get; set; }

    /// <summary>
    /// Used only after a successful delete, to call ExternalSignal.
    /// </summary>
    [Inject]
    private NewsSyncService? NewsSyncService { get; set; }

    /// <summary>
    /// Awaited once in OnInitializedAsync to read the user name.
    /// </summary>
    [CascadingParameter]
    private Task<AuthenticationState> AuthenticationState { get; set; }

    [Inject]
    private IDbStorage? DbStorage { get; set; }

    /// <summary>
    /// Page-size choices for the pager; each read builds a new array.
    /// </summary>
    private static IEnumerable<int> PageItemsSource => new int[] { 20, 30, 50, 100 };

    /// <summary>
    /// Set by the reference capture in BuildTable and null until the first render; delete and menu
    /// clicks call QueryAsync on it to reload rows.
    /// </summary>
    public Table<NewsModel> MainTable { get; set; } = default!;

    /// <summary>
    /// Null means no transition; menu clicks set it and OnTransitionEnd clears it.
    /// </summary>
    public TransitionType? TransitionOn { get; set; }

    /// <summary>
    /// Builds the title, the menu and a Transition that wraps the table; the sequence numbers are
    /// fixed constants so the renderer can diff each call site.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "News and Warnings")));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n");

        builder.OpenComponent<Menu>(4);
        builder.AddComponentParameter(5, "Items", MenuItems);
        builder.AddComponentParameter(6, "DisableNavigation", true);
        // Clicks are handled only in OnClickMenu, with navigation disabled on the menu itself.
        builder.AddComponentParameter(7, "OnClick", (Func<MenuItem, Task>)OnClickMenu);
        builder.CloseComponent();
        builder.AddMarkupContent(8, "\n");

        builder.OpenComponent<Transition>(9);
        // GetValueOrDefault gives the enum's default type when no transition is set, and Show is
        // true only while TransitionOn has a value.
        builder.AddComponentParameter(10, "TransitionType", TransitionOn.GetValueOrDefault());
        builder.AddComponentParameter(11, "Show", TransitionOn.HasValue);
        builder.AddComponentParameter(12, "OnTransitionEnd", (Func<Task>)OnTransitionEnd);
        builder.AddAttribute(13, "ChildContent", (RenderFragment)BuildTable);
        builder.CloseComponent();
    }

    private void BuildTable(RenderTreeBuilder builder)
    {
        // The table gets its rows through OnQueryAsync, and the built-in add, edit, delete and
        // toolbar buttons are off; only the row buttons from RowButtonTemplate appear.
        builder.OpenComponent<Table<NewsModel>>(0);
        builder.AddComponentParameter(1, "OnQueryAsync", (Func<QueryPageOptions, Task<QueryData<NewsModel>>>)OnQueryAsync);
        builder.AddComponentParameter(2, "IsPagination", true);
        builder.AddComponentParameter(3, "PageItemsSource", PageItemsSource);
        builder.AddComponentParameter(4, "IsBordered", false);
        builder.AddComponentParameter(5, "IsStriped", true);
        builder.AddComponentParameter(6, "TableSize", TableSize.Normal);
        builder.AddComponentParameter(7, "ShowAddButton", false);
        builder.AddComponentParameter(8, "ShowEditButton", false);
        builder.AddComponentParameter(9, "ShowDeleteButton", false);
        builder.AddComponentParameter(10, "ShowExtendButtons", true);
        builder.AddComponentParameter(11, "ShowExtendEditButton", false);
        builder.AddComponentParameter(12, "ShowExtendDeleteButton", false);
        builder.AddComponentParameter(13, "ShowToolbar", false);
        builder.AddComponentParameter(14, "ShowSkeleton", true);
        // Each template gets the row's NewsModel and hands it to a builder method together with
        // the fragment's own builder.
        builder.AddAttribute(15, "RowButtonTemplate", (RenderFragment<NewsModel>)(news => buttons => BuildRowButtons(buttons, news)));
        builder.AddAttribute(16, "TableColumns", (RenderFragment<NewsModel>)(news => columns => BuildTableColumns(columns, news)));
        builder.AddAttribute(17, "DetailRowTemplate", (RenderFragment<NewsModel>)(news => detail => BuildDetailRow(detail, news)));
        // Keeps the table instance so other handlers can request a reload.
        builder.AddComponentReferenceCapture(18, table => MainTable = (Table<NewsModel>)table);
        builder.CloseComponent();
    }

    /// <summary>
    /// A deleted row (DeletedUtc set) shows View instead of Edit and hides Delete; both labels open
    /// the same editor route, and Clone shows on every row.
    /// </summary>
    private void BuildRowButtons(RenderTreeBuilder builder, NewsModel news)
    {
        builder.OpenComponent<TableCellButton>(0);
        builder.AddComponentParameter(1, "Text", news.DeletedUtc.HasValue ? "View" : "Edit");
        builder.AddComponentParameter(2, "Color", Color.Primary);
        builder.AddComponentParameter(3, "Icon", "fas fa-pen-to-square");
        // Creating the callback with this as receiver makes the page rerender after the handler
        // finishes.
        builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnEditClick(news)));
        builder.CloseComponent();
        builder.AddMarkupContent(5, "\n        ");

        builder.OpenComponent<TableCellButton>(6);
        builder.AddComponentParameter(7, "IsShow", !news.DeletedUtc.HasValue);
        builder.AddComponentParameter(8, "Text", "Delete");
        builder.AddComponentParameter(9, "Color", Color.Secondary);
        builder.AddComponentParameter(10, "Icon", "fas fa-trash");
        builder.AddComponentParameter(11, "IsAsync", true);
        builder.AddComponentParameter(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnDeleteClickAsync(news)));
        builder.CloseComponent();
        builder.AddMarkupContent(13, "\n        ");

        builder.OpenComponent<TableCellButton>(14);
        builder.AddComponentParameter(15, "Color", Color.Light);
        builder.AddComponentParameter(16, "Icon", "fas fa-clone");
        builder.AddComponentParameter(17, "Text", "Clone");
        builder.AddComponentParameter(18, "IsAsync", true);
        builder.AddComponentParameter(19, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCloneClickAsync(news)));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each column binds a row property through Field, FieldChanged and FieldExpression, and its
    /// Template replaces the default cell rendering.
    /// </summary>
    private void BuildTableColumns(RenderTreeBuilder builder, NewsModel news)
    {
        // title
        builder.OpenComponent<TableColumn<NewsModel, string>>(0);
        builder.AddComponentParameter(1, "Field", news.Title);
        builder.AddComponentParameter(2, "FieldChanged", EventCallback.Factory.Create<string>(this, value => news.Title = value));
        builder.AddComponentParameter(3, "FieldExpression", (Expression<Func<string>>)(() => news.Title));
        builder.AddComponentParameter(4, "Template", (RenderFragment<TableColumnContext<NewsModel, string>>)(value => cell => BuildTitleCell(cell, value)));
        builder.CloseComponent();
        builder.AddMarkupContent(5, "\n        ");

        // updated
        builder.OpenComponent<TableColumn<NewsModel, DateTime>>(6);
        builder.AddComponentParameter(7, "Text", "Updated (UTC)");
        builder.AddComponentParameter(8, "Sortable", (bool?)true);
        // Updated is the default sort column, descending, so the first load lists the latest
        // updated records first.
        builder.AddComponentParameter(9, "DefaultSort", true);
        builder.AddComponentParameter(10, "DefaultSortOrder", SortOrder.Desc);
        builder.AddComponentParameter(11, "Field", news.UpdatedUtc);
        builder.AddComponentParameter(12, "FieldChanged", EventCallback.Factory.Create<DateTime>(this, value => news.UpdatedUtc = value));
        builder.AddComponentParameter(13, "FieldExpression", (Expression<Func<DateTime>>)(() => news.UpdatedUtc));
        builder.AddComponentParameter(14, "Template", (RenderFragment<TableColumnContext<NewsModel, DateTime>>)(value => cell => BuildUpdatedCell(cell, value)));
        builder.CloseComponent();
        builder.AddMarkupContent(15, "\n        ");

        // publish
        builder.OpenComponent<TableColumn<NewsModel, DateTime?>>(16);
        builder.AddComponentParameter(17, "Text", "Publish");
        builder.AddComponentParameter(18, "Sortable", (bool?)false);
        builder.AddComponentParameter(19, "Align", (Alignment?)Alignment.Left);
        builder.AddComponentParameter(20, "Field", news.PublishBeginUtc);
        builder.AddComponentParameter(21, "FieldChanged", EventCallback.Factory.Create<DateTime?>(this, value => news.PublishBeginUtc = value));
        builder.AddComponentParameter(22, "FieldExpression", (Expression<Func<DateTime?>>)(() => news.PublishBeginUtc));
        builder.AddComponentParameter(23, "Template", (RenderFragment<TableColumnContext<NewsModel, DateTime?>>)(value => cell =>
        {
            cell.OpenComponent<NewsPublishDateBlock>(0);
            // The publish cell is drawn by NewsPublishDateBlock from the whole row, cast to
            // CentralNews, not from the bound value.
            cell.AddComponentParameter(1, "News", (CentralNews)value.Row);
            cell.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(24, "\n        ");

        // clients
        builder.OpenComponent<TableColumn<NewsModel, string>>(25);
        builder.AddComponentParameter(26, "Text", "Clients");
        builder.AddComponentParameter(27, "Field", news.Title);
        builder.AddComponentParameter(28, "FieldChanged", EventCallback.Factory.Create<string>(this, value => news.Title = value));
        builder.AddComponentParameter(29, "FieldExpression", (Expression<Func<string>>)(() => news.Title));
        // The cell shows the row's host tags from BuildClientsCell rather than the bound field
        // value.
        builder.AddComponentParameter(30, "Template", (RenderFragment<TableColumnContext<NewsModel, string>>)(value => cell => BuildClientsCell(cell, value.Row)));
        builder.CloseComponent();
        builder.AddMarkupContent(31, "\n        ");

        // resolved
        builder.OpenComponent<TableColumn<NewsModel, DateTime?>>(32);
        builder.AddComponentParameter(33, "Text", "Resolved");
        builder.AddComponentParameter(34, "Field", news.ResolvedUtc);
        builder.AddComponentParameter(35, "FieldChanged", EventCallback.Factory.Create<DateTime?>(this, value => news.ResolvedUtc = value));
        builder.AddComponentParameter(36, "FieldExpression", (Expression<Func<DateTime?>>)(() => news.ResolvedUtc));
        builder.AddComponentParameter(37, "Template", (RenderFragment<TableColumnContext<NewsModel, DateTime?>>)(value => cell =>
            cell.AddContent(0, value.Value?.ToString("u"))));
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds a type icon (none for other types), bolds unresolved titles, strikes deleted ones and
    /// appends an eye-slash when the item is not live now.
    /// </summary>
    private static void BuildTitleCell(RenderTreeBuilder builder, TableColumnContext<NewsModel, string> value)
    {
        var row = value.Row;
        switch (row.NewsType)
        {
            case NewsTypeEnum.News:
                builder.AddMarkupContent(0, "<i class=\"text-info fas fa-bell me-1\"></i>");
                break;
            case NewsTypeEnum.Warning:
                builder.AddMarkupContent(1, "<i class=\"text-info fas fa-triangle-exclamation me-1\"></i>");
                break;
        }

        // Example: an unresolved deleted row gets "fw-bolder text-decoration-line-through"; a
        // resolved deleted row gets the same class with a leading space.
        var titleClass = string.Empty;
        if (!row.ResolvedUtc.HasValue)
            titleClass = "fw-bolder";
        if (row.DeletedUtc.HasValue)
            titleClass += " text-decoration-line-through";

        builder.OpenElement(2, "span");
        builder.AddAttribute(3, "class", titleClass);
        builder.AddContent(4, value.Value);
        builder.CloseElement();

        // Hidden means no begin time, a begin in the future, or an end in the past; a null
        // PublishEndUtc makes the lifted comparison false, so an open end counts as still live.
        var isHidden = !row.PublishBeginUtc.HasValue
                       || row.PublishBeginUtc > DateTime.UtcNow
                       || row.PublishEndUtc < DateTime.UtcNow;
        if (isHidden)
            builder.AddMarkupContent(5, "<i class=\"ms-auto text-muted fas fa-eye-slash\"></i>");
    }

    /// <summary>
    /// The popover body is HTML that BlazorTemplater renders to a string from NewsDatePopover at
    /// each cell render, hence IsHtml; the cell itself shows the update time in "u" format.
    /// </summary>
    private static void BuildUpdatedCell(RenderTreeBuilder builder, TableColumnContext<NewsModel, DateTime> value)
    {
        builder.OpenComponent<Popover>(0);
        builder.AddComponentParameter(1, "IsHtml", true);
        builder.AddComponentParameter(2, "Content",
            new ComponentRenderer<NewsDatePopover>().Set(c => c.News, (CentralNews)value.Row).Render());
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(4, value.Value.ToString("u"))));
        builder.CloseComponent();
    }

    /// <summary>
    /// Hosts in Ignore mode are skipped and null Hosts counts as empty; each other host becomes a
    /// Tag wrapped in a popover with its sync details, inside a div dimmed by GetTagBlockClass.
    /// </summary>
    private void BuildClientsCell(RenderTreeBuilder builder, NewsModel news)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", GetTagBlockClass(news));
        foreach (var host in news.Hosts ?? Array.Empty<NewsSyncData>())
        {
            if (host.SyncMode == NewsSyncModeEnum.Ignore)
                continue;

            // Reusing the same sequence numbers on each loop pass is the usual render-tree pattern
            // for repeated content.
            builder.OpenComponent<Popover>(2);
            builder.AddComponentParameter(3, "Content", GetSyncTooltip(host));
            builder.AddComponentParameter(4, "IsHtml", true);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(popover =>
            {
                popover.OpenComponent<Tag>(6);
                popover.AddComponentParameter(7, "Icon", GetSyncIcon(host));
                popover.AddComponentParameter(8, "Color", GetSyncColor(host));
                popover.AddAttribute(9, "ChildContent", (RenderFragment)(tag => tag.AddContent(10, host.ClientName)));
                popover.CloseComponent();
            }));
            builder.CloseComponent();
        }
        builder.CloseElement();
    }

    /// <summary>
    /// Shows the preview as raw HTML in a clipped box, then a notifications table when the row has
    /// any notifications.
    /// </summary>
    private static void BuildDetailRow(RenderTreeBuilder builder, NewsModel news)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "me-2 align-self-start");
        builder.AddAttribute(2, "style", "width: 50em;max-height: 5em;overflow: hidden; word-break: break-word;");
        // MarkupString inserts the preview as markup without encoding it.
        if (news.Preview != null)
            builder.AddContent(3, (MarkupString)news.Preview);
        builder.CloseElement();

        // The property pattern stops here for both a null and an empty Notifications array.
        if (news.Notifications is not { Length: > 0 })
            return;

        builder.OpenElement(4, "table");
        builder.AddAttribute(5, "class", "table table-sm w-auto");
        builder.AddMarkupContent(6, "<caption>Notifications</caption>\n                    ");
        builder.AddMarkupContent(7, "<thead><tr><th>Client</th><th>Email</th><th>Sent</th></tr></thead>\n                    ");
        builder.OpenElement(8, "tbody");
        // Each client gets one row per notification, and its first row carries a client cell with
        // rowspan set to the notification count; for example, 2 clients and 3 notifications give 6
        // rows in two blocks of 3.
        foreach (var (client, toNotify) in news.ToNotifies ?? new List<(string Client, ToNotify[] ToNotify)>())
        {
            var isFirstRow = true;
            foreach (var notification in news.Notifications)
            {
                builder.OpenElement(9, "tr");
                if (isFirstRow)
                {
                    isFirstRow = false;
                    builder.OpenElement(10, "td");
                    builder.AddAttribute(11, "rowspan", news.Notifications.Length);
                    builder.AddContent(12, client);
                    builder.CloseElement();
                }

                // The recipient is looked up in this client's ToNotify array by id; with no match
                // the email and source cells stay empty, leaving " ()".
                var recipient = toNotify.FirstOrDefault(x => x.Id == notification.ToNotifyId);
                builder.OpenElement(13, "td");
                builder.AddContent(14, recipient?.EmailAddress);
                builder.AddContent(15, " (");
                builder.AddContent(16, recipient?.Source);
                builder.AddContent(17, ")");
                builder.CloseElement();

                if (notification.SentUtc.HasValue)
                {
                    builder.OpenElement(18, "td");
                    // A notice sent earlier than the record's UpdatedUtc is shown muted.
                    if (notification.SentUtc < news.UpdatedUtc)
                        builder.AddAttribute(19, "class", "text-muted");
                    builder.AddContent(20, notification.SentUtc);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(21, "td");
                    builder.AddAttribute(22, "class", "table-warning");
                    builder.AddContent(23, "Attempts: ");
                    builder.OpenElement(24, "span");
                    builder.AddContent(25, notification.AttemptCounter);
                    builder.CloseElement();
                    builder.AddContent(26, ". Last at ");
                    builder.OpenElement(27, "span");
                    builder.AddContent(28, notification.LastSendUtc);
                    builder.CloseElement();
                    builder.AddContent(29, ": ");
                    builder.OpenElement(30, "span");
                    builder.AddContent(31, notification.Error);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Reads the user name once from the cascaded authentication state before the first query.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (AuthenticationState is not null)
        {
            var authState = await AuthenticationState;
            _userName = authState.User.Identity?.Name ?? string.Empty;
        }

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Filtering is by &amp;&amp; inside ||, so the Where clause reads as three alternatives: All,
    /// News with the news type, or Warnings with the warning type.
    /// </summary>
    private async Task<QueryData<NewsModel>> OnQueryAsync(QueryPageOptions options)
    {
        // get records
        var allNews = (await DbStorage.GetAllNewsAsync())
            .Where(x => _filter == FilterEnum.All ||
                        _filter == FilterEnum.News && x.NewsType == NewsTypeEnum.News ||
                        _filter == FilterEnum.Warnings && x.NewsType == NewsTypeEnum.Warning).ToArray();

        var newsModels = new List<NewsModel>();
        foreach (var cn in allNews)
        {
            // Client names come from syncs found by NewsId and are deduplicated, while hosts and
            // notifications below are found by Id.
            var clientNames = (await DbStorage.GetNewsSyncsAsync(cn.NewsId)
                ).Select(y => y.ClientName).Distinct().ToArray();

            var hosts = await DbStorage.GetNewsSyncsAsync(cn.Id);

            var notifications = (await DbStorage.GetNewsNotificationsAsync(cn.Id)).ToArray();

            var toNotifies = new List<(string Client, ToNotify[] ToNotify)>();

            // Recipient lists are loaded only for records with notifications, with one storage
            // call per client name, so the number of calls grows with records times clients.
            if (notifications.Length > 0)
            {
                foreach (var clientName in clientNames)
                {
                    var toNotify = (await DbStorage.GetToNotifyAsync(clientName, true)).ToArray();
                    toNotifies.Add(new(clientName, toNotify));
                }
            }

            newsModels.Add(
                new NewsModel(cn, clientNames, true) { Hosts = hosts, Notifications = notifications, ToNotifies = toNotifies });
        }

        // filter
        var isFiltered = false;
        // Table filters run in memory through GetFilterFunc, and isFiltered tells the table the
        // rows arrive already filtered.
        if (options.Filters.Any())
        {
            newsModels = newsModels.Where(options.Filters.GetFilterFunc<NewsModel>()).ToList();
            isFiltered = true;
        }

        // sort
        var isSorted = false;
        if (string.IsNullOrEmpty(options.SortName) == false)
        {
            // Sorting uses the table's sort column name and order through Utility.GetSortFunc,
            // done in memory as well.
            var invoker = Utility.GetSortFunc<NewsModel>();
            newsModels = invoker(newsModels, options.SortName, options.SortOrder).ToList();
            isSorted = true;
        }

        // page
        var total = newsModels.Count();
        // PageIndex starts at 1: page 3 with 20 items skips 40 and takes 20; total is counted
        // before paging so the pager sees every filtered row.
        newsModels = newsModels.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToList();

        return new QueryData<NewsModel>()
            {
                Items = newsModels,
                TotalCount = total,
                IsSorted = isSorted,
                IsFiltered = isFiltered,
                IsSearch = false
            };
    }

    /// <summary>
    /// The error text is HTML-encoded because the popover renders HTML; it is shown above the sync
    /// times only when non-empty, and null times print as empty text.
    /// </summary>
    private string GetSyncTooltip(NewsSyncData newsSyncData)
    {
        return string.IsNullOrEmpty(newsSyncData.Error)
            ? $"<div class=\"text-nowrap\">Last sync: {newsSyncData.LastSyncUtc:u}</div><div class=\"text-nowrap\">Last success: {newsSyncData.SuccessSyncUtc:u}</div>"
            : $"<div>{WebUtility.HtmlEncode(newsSyncData.Error)}</div><div class=\"text-nowrap\">Last sync: {newsSyncData.LastSyncUtc:u}</div><div class=\"text-nowrap\">Last success: {newsSyncData.SuccessSyncUtc:u}</div>";
    }

    /// <summary>
    /// Unpublished or ended items are dimmed most, items with a future start a little, and live
    /// items not at all; a null PublishEndUtc never counts as ended.
    /// </summary>
    private string GetTagBlockClass(NewsModel news)
    {
        if (!news.PublishBeginUtc.HasValue || news.PublishEndUtc < DateTime.UtcNow)
            return "d-flex opacity-25"; // Not published or already ended
        
        if (news.PublishBeginUtc.HasValue && news.PublishBeginUtc > DateTime.UtcNow)
            return "d-flex opacity-75"; // Not yet started
        
        return "d-flex";
    }

    /// <summary>
    /// A Publish host shows a spinner until SuccessSyncUtc is set; any mode outside the three
    /// handled throws.
    /// </summary>
    private static string GetSyncIcon(NewsSyncData newsSyncData) => newsSyncData.SyncMode switch
    {
        NewsSyncModeEnum.Ignore => "fas fa-xmark",
        NewsSyncModeEnum.Publish => newsSyncData.SuccessSyncUtc.HasValue ? "fas fa-comment" : "fas fas fa-spinner",
        NewsSyncModeEnum.Withdraw => "fas fa-comment-slash",
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// A non-null error gives Danger before the mode is checked; otherwise Publish and Withdraw
    /// show Success once SuccessSyncUtc is set and Warning until then.
    /// </summary>
    private Color GetSyncColor(NewsSyncData newsSyncData)
    {
        if (newsSyncData.Error != null)
            return Color.Danger;

        return newsSyncData.SyncMode switch
        {
            NewsSyncModeEnum.Ignore => Color.Light,
            NewsSyncModeEnum.Publish => newsSyncData.SuccessSyncUtc.HasValue ? Color.Success : Color.Warning,
            NewsSyncModeEnum.Withdraw => newsSyncData.SuccessSyncUtc.HasValue ? Color.Success : Color.Warning,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    /// <summary>
    /// Opens the editor for a new warning; the trailing segment picks the type.
    /// </summary>
    private Task AddWarningAsync()
    {
        NavigationManager.NavigateTo("/NewsEdit/warning");
        return Task.CompletedTask;
    }

    private Task AddNewsAsync()
    {
        NavigationManager.NavigateTo("/NewsEdit/news");
        return Task.CompletedTask;
    }

    /// <summary>
    /// Editing and viewing both use the record's NewsId in the editor route.
    /// </summary>
    private Task OnEditClick(NewsModel news)
    {
        NavigationManager.NavigateTo("/NewsEdit/" + news.NewsId);
        return Task.CompletedTask;
    }

    /// <summary>
    /// The sync service is signalled only when storage reports the delete succeeded, and the table
    /// reloads in either case to show the new state.
    /// </summary>
    private async Task OnDeleteClickAsync(NewsModel news)
    {
        if (await DbStorage.DeleteNewsAsync(news, _userName))
            NewsSyncService.ExternalSignal();
        await MainTable.QueryAsync();
    }

    /// <summary>
    /// The clone is built from the row with the current user and keeps the client names and
    /// ForceNotify; the editor opens only when AddNewsAsync returns true.
    /// </summary>
    private async Task OnCloneClickAsync(NewsModel news)
    {
        var clone = new NewsModel(new CentralNews(news, _userName), news.ClientNames, news.ForceNotify);
        var redirect = await DbStorage.AddNewsAsync(clone, _userName);
        if (redirect) NavigationManager.NavigateTo("/NewsEdit/" + clone.NewsId);
    }


    public IEnumerable<MenuItem> MenuItems => _menuItems;

    /// <summary>
    /// The clicked item is deactivated and a rerender queued first. Ids "1", "2" and "5" fade the
    /// table out and navigate, returning without a reload. Ids "31" to "33" fade in, clear all
    /// active states, set _filter and relabel item "3". Any other id, "3" and "4" included, falls
    /// through to a plain reload.
    /// </summary>
    private Task OnClickMenu(MenuItem arg)
    {
        arg.IsActive = false;
        InvokeAsync(StateHasChanged);
        switch (arg.Id)
        {
            case "1":
                TransitionOn = TransitionType.FadeOut;
                AddWarningAsync();
                return Task.CompletedTask;
            case "2":
                TransitionOn = TransitionType.FadeOut;
                AddNewsAsync();
                return Task.CompletedTask;
            case "3":
                break;
            case "31":
                TransitionOn = TransitionType.FadeIn;
                SetAllInactive(_menuItems);
                _filter = FilterEnum.All;
                _menuItems.First(x=>x.Id == "3").Text = "Filter";
                break;
            case "32":
                TransitionOn = TransitionType.FadeIn;
                SetAllInactive(_menuItems);
                _filter = FilterEnum.Warnings;
                _menuItems.First(x=>x.Id == "3").Text = "Filter (Warnings)";
                break;
            case "33":
                TransitionOn = TransitionType.FadeIn;
                SetAllInactive(_menuItems);
                _filter = FilterEnum.News;
                _menuItems.First(x=>x.Id == "3").Text = "Filter (News)";
                break;
            case "4":
                break;
            case "5":
                TransitionOn = TransitionType.FadeOut;
                NavigationManager.NavigateTo("/NewsTemplates");
                return Task.CompletedTask;

            default:
                break;
        }

        // The reload makes the table call OnQueryAsync again, so a new _filter takes effect.
        return MainTable.QueryAsync();
    }
    
    /// <summary>
    /// Walks nested submenus recursively so every level loses its active state.
    /// </summary>
    private void SetAllInactive(IEnumerable<MenuItem> menuItems)
    {
        foreach (var menuItem in menuItems)
        {
            if (menuItem.Items != null) 
                SetAllInactive(menuItem.Items);
            menuItem.IsActive = false;
        }
    }

    /// <summary>
    /// Clearing TransitionOn sets Show to false on the next render, ending the transition.
    /// </summary>
    private Task OnTransitionEnd()
    {
        TransitionOn = null;
        StateHasChanged();
        return Task.CompletedTask;
    }
}
