/*
 * Lists global incidents in a BootstrapBlazor table, filtered through a search model, lets the
 * user mark selected rows as processed or not processed, and keeps the page size and sort column
 * in protected browser local storage. The first table query returns nothing until
 * OnAfterRenderAsync has read the stored preferences, and then it queries again. OnQueryAsync
 * applies the stored page size once, returns to page 1 after a filter change, fetches a page from
 * DbStorage and writes any changed preferences back. The filter handlers set a model field, raise
 * _resetPageIndex and query again.
 */
namespace EVDEFEN.Control.Pages;

using BootstrapBlazor.Components;
using Data;
using Data.Incidents;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.Extensions.Caching.Memory;
using Shared;

[Layout(typeof(NoHostLayout))]
[Authorize]
[Route("/Incidents")]
public partial class Incidents
{
    #region [ User Preferences for Table Settings ]

    private Table<GlobalIncident> _incidentTable;
    private GlobalIncidentSearchModel CustomerSearchModel { get; } = new();
    private DateTime _lastRefresh;
    /// <summary>
    /// Set after first render once preferences are read, and cleared by the next OnQueryAsync after
    /// it has applied the saved page size, so a later page-size choice by the user is not
    /// overwritten.
    /// </summary>
    private bool _userPreferencesHaveBeenLoaded;

    private const string PageItemsCountKey = "IncidentsPageItemsCount";
    private int _pageItemsCount;

    private const string SortNameKey = "IncidentsSortName";
    private const string SortOrderKey = "IncidentsSortOrder";
    private string? _sortName;
    private SortOrder _sortOrder;
    /// <summary>
    /// Raised whenever a filter changes so the next query starts at page 1, then cleared by
    /// OnQueryAsync.
    /// </summary>
    private bool _resetPageIndex;

    [SupplyParameterFromQuery]
    private long? PatternId
    {
        // A PatternId in the URL becomes a filter and moves the table back to the first page.
        set
        {
            CustomerSearchModel.PatternId = value;
            _resetPageIndex = true;
        }
    }

    [Inject]
    private IDbStorage? DbStorage { get; set; }

    [Inject]
    private NavigationManager? Navigation { get; set; }

    [Inject]
    private ProtectedLocalStorage? LocalStorage { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        // Resetting the search removes PatternId from the URL, because passing null to
        // GetUriWithQueryParameter drops the parameter.
        CustomerSearchModel.OnReset += () =>
        {
            var uri = Navigation!.GetUriWithQueryParameter("PatternId", null as long?);
            Navigation.NavigateTo(uri, false, false);
        };
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Sorting is applied before the flag is set and the table queried, because it changes
            // the columns' DefaultSort, which that query reads.
            await ApplySavedSortingSettingsAsync();
            await LoadSavedPagingSettingsAsync();
            _userPreferencesHaveBeenLoaded = true;
            if (_incidentTable != null)
                await _incidentTable.QueryAsync();
        }
    }

    /// <summary>
    /// False when the table or its selection is null or empty.
    /// </summary>
    private bool ShowContextButtons => _incidentTable?.SelectedRows?.Any() == true;

    private Task OnRefreshButtonClickAsync()
    {
        // The new time reaches the search model in OnQueryAsync.
        _lastRefresh = DateTime.UtcNow;
        return _incidentTable!.QueryAsync();
    }

    private Task OnEnterHandlerAsync()
    {
        _resetPageIndex = true;
        return _incidentTable!.QueryAsync();
    }

    private async Task OnProcessedButtonClickAsync()
    {
        await DbStorage!.MarkGlobalIncidentAsProcessedAsync(_incidentTable?.SelectedRows);
        await _incidentTable!.QueryAsync();
    }

    private async Task OnNotProcessedButtonClickAsync()
    {
        await DbStorage!.MarkGlobalIncidentAsNotProcessedAsync(_incidentTable?.SelectedRows);
        await _incidentTable!.QueryAsync();
    }

    private Task OnCheckBoxValueChangedAsync(bool arg)
    {
        // The checkbox value itself is ignored; any change reruns the query, and nothing happens
        // before the table exists.
        return _incidentTable?.QueryAsync() ?? Task.CompletedTask;
    }

    private static IEnumerable<int> PageItemsSource => new[] { 10, 15, 20, 40, 80, 100 };

    private async Task<QueryData<GlobalIncident>> OnQueryAsync(QueryPageOptions options)
    {
        if (options.IsFirstQuery)
        {
            _lastRefresh = DateTime.UtcNow;
            // Before preferences are loaded, the first query returns an empty page instead of
            // hitting storage with default paging and sorting.
            if (!_userPreferencesHaveBeenLoaded)
            {
                return await Task.FromResult(new QueryData<GlobalIncident>
                    { Items = Array.Empty<GlobalIncident>(), TotalCount = 0 });
            }
        }

        if (_userPreferencesHaveBeenLoaded)
        {
            // A stored value of 0 means none was saved, so the table keeps its own page size; for
            // example, a saved 40 sets PageItems to 40 on this query only.
            if (_pageItemsCount > 0)
                options.PageItems = _pageItemsCount;
            _userPreferencesHaveBeenLoaded = false;
        }

        CustomerSearchModel.LastRefresh = _lastRefresh;
        if (_resetPageIndex)
        {
            options.PageIndex = 1;
            _resetPageIndex = false;
        }

        var searchResult = await DbStorage!.GetGlobalIncidentsAsync(options);
        // The page index from the search result is copied back so the table shows the page that
        // was actually returned.
        options.PageIndex = searchResult.PageIndex;

        await SaveUserPreferencesAsync(options);

        return await Task.FromResult(new QueryData<GlobalIncident>
        {
            Items = searchResult.Items,
            TotalCount = searchResult.TotalCount,
            IsSorted = true,
            IsFiltered = true,
            IsSearch = true
        });
    }

    private static string SetRowClassFormatter(GlobalIncident item)
    {
        // Any DateOfProcessing value, whatever the date, counts as processed.
        var result = item.DateOfProcessing.HasValue ? "processedRow" : "notProcessedRow";
        return result;
    }

    private async Task OnDoubleClickRowCallbackAsync(GlobalIncident doubleClickedRow)
    {
        await _incidentTable!.ExpandDetailRow(doubleClickedRow);
    }

    private async Task OnPatternIdClickAsync(long? patternId)
    {
        CustomerSearchModel.PatternId = patternId;
        _resetPageIndex = true;
        await _incidentTable!.QueryAsync();
    }

    private async Task OnClientNameClickAsync(string? clientName)
    {
        CustomerSearchModel.ClientName = clientName;
        _resetPageIndex = true;
        await _incidentTable!.QueryAsync();
    }

    private async Task OnGdsClickAsync(string gds)
    {
        CustomerSearchModel.Gds.Value = gds;
        _resetPageIndex = true;
        await _incidentTable!.QueryAsync();
    }

    private async Task SaveUserPreferencesAsync(QueryPageOptions options)
    {
        if (LocalStorage == null)
            return;

        // Storage is written only when the page size differs from the last known value.
        if (options.PageItems != _pageItemsCount)
        {
            _pageItemsCount = options.PageItems;
            await LocalStorage.SetAsync(PageItemsCountKey, _pageItemsCount);
        }

        if (options.SortName != _sortName || options.SortOrder != _sortOrder)
        {
            _sortName = options.SortName;
            // An empty sort name removes both sort keys; _sortOrder is updated only in the other
            // branch.
            if (string.IsNullOrEmpty(_sortName))
            {
                await LocalStorage.DeleteAsync(SortNameKey);
                await LocalStorage.DeleteAsync(SortOrderKey);
            }
            else
            {
                await LocalStorage.SetAsync(SortNameKey, _sortName);
                _sortOrder = options.SortOrder;
                await LocalStorage.SetAsync(SortOrderKey, _sortOrder);
            }
        }
    }

    private async Task LoadSavedPagingSettingsAsync()
    {
        var pageItems = await LocalStorage!.GetAsync<int>(PageItemsCountKey);

        // A missing, failed or non-positive read leaves _pageItemsCount at 0.
        if (pageItems is { Success: true, Value: > 0 })
        {
            _pageItemsCount = pageItems.Value;
        }
    }

    private async Task ApplySavedSortingSettingsAsync()
    {
        var sortName = await LocalStorage!.GetAsync<string>(SortNameKey);
        var sortOrder = await LocalStorage.GetAsync<SortOrder>(SortOrderKey);

        // Both keys must read successfully and the name must not be blank; otherwise the columns'
        // own default sort stays.
        if (sortName is { Success: true } && sortOrder is { Success: true } && !string.IsNullOrWhiteSpace(sortName.Value))
        {
            _sortName = sortName.Value;
            _sortOrder = sortOrder.Value;

            // Every current default sort is cleared first, so if no column's field name matches
            // the saved name, no column sorts by default.
            var currentSortCols = _incidentTable.Columns.Where(x => x.DefaultSort).ToArray();

            foreach (var col in currentSortCols)
            {
                col.DefaultSort = false;
                col.DefaultSortOrder = SortOrder.Unset;
            }

            var targetSortCol = _incidentTable.Columns.FirstOrDefault(x => x.GetFieldName() == _sortName);

            if (targetSortCol != null)
            {
                targetSortCol.DefaultSort = true;
                targetSortCol.DefaultSortOrder = _sortOrder;
            }
        }
    }

    #endregion
    
    #region [ Event Handlers ]
    
    private Task<IList<string>> GetStepTypesAsync()
    {
        // Passes the step types from DbStorage through unchanged.
        return DbStorage!.GetStepTypesAsync();
    }

    #endregion
}
