/*
 * Shows incident patterns in a BootstrapBlazor table and remembers each user's page size and sort
 * column in protected browser local storage. After the first render, the saved sort is copied into
 * the table's column defaults, the saved page size is loaded, and a query is started. OnQueryAsync
 * applies the saved page size once, fetches the page from DbStorage and writes any changed page
 * size or sort back to storage. Toolbar handlers change the selected rows through DbStorage and
 * then query the table again so it shows the new state.
 */
using BootstrapBlazor.Components;
using EVDEFEN.Control.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Authorization;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Incidents;

namespace EVDEFEN.Control.Pages
{
    [Authorize]
    [Layout(typeof(NoHostLayout))]
    [Route("/IncidentPatterns")]
    public partial class IncidentPatterns
    {
        [Inject]
        public required IDbStorage DbStorage {  get; set; }
        [Inject]
        private ProtectedLocalStorage LocalStorage { get; set; }
        private Table<IncidentPattern> _patternsTable;
        private DateTime _lastRefresh;
        private bool _userPreferencesHaveBeenLoaded;
        private IncidentPatternSearchModel CustomerSearchModel { get; set; } = new IncidentPatternSearchModel();
        private static IEnumerable<int> PageItemsSource => new[] { 10, 15, 20, 30, 40, 80, 100 };
        const string PageItemsCountKey = "PatternsPageItemsCount";
        private int _pageItemsCount;
        const string SortNameKey = "PatternsSortName";
        const string SortOrderKey = "PatternsSortOrder";
        private string _sortName;
        private SortOrder _sortOrder;
        private bool _resetPageIndex;
        /// <summary>
        /// Stays false until the table reference is bound, then turns true once at least one row is
        /// selected.
        /// </summary>
        private bool ShowContextButtons => _patternsTable != null
            ? (_patternsTable.SelectedRows.Count > 0)
            : false;
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Preferences are read here rather than at initialization because
                // ProtectedLocalStorage depends on JS interop, which only becomes available after
                // the first render.
                await ApplySavedSortingSettingsAsync();
                await LoadSavedPagingSettingsAsync();
                // This flag tells OnQueryAsync that the next query should run and apply the saved
                // page size.
                _userPreferencesHaveBeenLoaded = true;
                if (_patternsTable != null)
                    await _patternsTable.QueryAsync();
            }
        }
        private async Task OnRefreshButtonClickAsync()
        {
            // The storage tables are rebuilt before the timestamp is taken, and OnQueryAsync
            // copies that timestamp into the search model.
            await DbStorage.UpdateIncidentPatternAndGlobalIncidentTablesAsync();
            _lastRefresh = DateTime.UtcNow;
            await _patternsTable.QueryAsync();
        }

        private async Task OnEnterHandlerAsync()
        {
            // The next query starts at page 1, because a new search could leave the current page
            // index beyond the new result count.
            _resetPageIndex = true;

            await _patternsTable.QueryAsync();
        }

        async Task OnCloseButtonClickAsync()
        {
            // Each of these action handlers passes the current selection to DbStorage and then
            // queries again, so the list and the row classes reflect the change.
            await DbStorage.SetIncidentPatternClosedAsync(_patternsTable?.SelectedRows, true);
            await _patternsTable.QueryAsync();
        }
        async Task OnOpenButtonClickAsync()
        {
            await DbStorage.SetIncidentPatternClosedAsync(_patternsTable?.SelectedRows, false);
            await _patternsTable.QueryAsync();
        }
        async Task OnDeleteButtonClickAsync()
        {
            await DbStorage.DeleteIncidentPatternsAsync(_patternsTable?.SelectedRows);
            await _patternsTable.QueryAsync();
        }
        async Task OnHideButtonClickAsync()
        {
            await DbStorage.SetIncidentPatternHiddenAsync(_patternsTable?.SelectedRows, true);
            await _patternsTable.QueryAsync();
        }
        async Task OnUnhideButtonClickAsync()
        {
            await DbStorage.SetIncidentPatternHiddenAsync(_patternsTable?.SelectedRows, false);
            await _patternsTable.QueryAsync();
        }

        async Task OnCheckBoxValueChangedAsync(bool arg)
        {
            if (_patternsTable != null)
                await _patternsTable.QueryAsync();
        }
        private async Task<QueryData<IncidentPattern>> OnQueryAsync(QueryPageOptions options)
        {
            // The table's own first query can arrive before OnAfterRenderAsync has loaded
            // preferences. It gets an empty result, and the query started after loading fetches
            // the real data.
            if (options.IsFirstQuery)
            {
                _lastRefresh = DateTime.UtcNow;
                if (!_userPreferencesHaveBeenLoaded)
                {
                    return new QueryData<IncidentPattern> { Items = [], TotalCount = 0 };
                }
            }

            // The saved page size is applied only once. Clearing the flag keeps a page size the
            // user picks later from being overwritten.
            if (_userPreferencesHaveBeenLoaded)
            {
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

            // Storage returns its own page index, and that value replaces the requested one, so
            // the pager and the saved settings follow what was actually served.
            var searchResult = await DbStorage.GetIncidentPatternsAsync(options);
            options.PageIndex = searchResult.PageIndex;
            await SaveUserPreferencesAsync(options);
            return new QueryData<IncidentPattern>() { Items = searchResult.Items, TotalCount = searchResult.TotalCount, IsSorted = true, IsFiltered = true, IsSearch = true };
        }

        /// <summary>
        /// A pattern counts as processed whenever Closed has a value, whatever that value is.
        /// </summary>
        private static string SetRowClassFormatter(IncidentPattern item) => item.Closed.HasValue ? "processedRow" : "notProcessedRow";
        async Task OnDoubleClickRowCallbackAsync(IncidentPattern doubleClickedRow)
        {
            await _patternsTable.ExpandDetailRow(doubleClickedRow);
        }
        private async Task SaveUserPreferencesAsync(QueryPageOptions options)
        {
            if (LocalStorage != null)
            {
                // Comparing with the cached fields means local storage is only written when a
                // value actually changes.
                if (options.PageItems != _pageItemsCount)
                {
                    _pageItemsCount = options.PageItems;
                    await LocalStorage.SetAsync(PageItemsCountKey, _pageItemsCount);
                }
                if (options.SortName != _sortName || options.SortOrder != _sortOrder)
                {
                    _sortName = options.SortName;
                    // An empty sort name removes both keys, so the next load keeps the column
                    // defaults from markup.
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
        }
        private async Task LoadSavedPagingSettingsAsync()
        {
            var pageItems = await LocalStorage.GetAsync<int>(PageItemsCountKey);
            if (pageItems.Success)
            {
                // Values of zero or below are ignored, which leaves _pageItemsCount at 0, and
                // OnQueryAsync treats 0 as "no saved size".
                if (pageItems.Value > 0)
                    _pageItemsCount = pageItems.Value;
            }
        }
        private async Task ApplySavedSortingSettingsAsync()
        {
            var sortName = await LocalStorage.GetAsync<string>(SortNameKey);
            var sortOrder = await LocalStorage.GetAsync<SortOrder>(SortOrderKey);
            // Both keys must exist and the name must not be blank, otherwise the columns keep
            // their markup defaults.
            if (sortName.Success && sortOrder.Success && !string.IsNullOrWhiteSpace(sortName.Value))
            {
                _sortName = sortName.Value;
                _sortOrder = sortOrder.Value;

                // 1. 清空当前默认排序
                var currentSortCols = _patternsTable.Columns.Where(x => x.DefaultSort).ToArray();
                foreach (var col in currentSortCols)
                {
                    col.DefaultSort = false;
                    col.DefaultSortOrder = SortOrder.Unset;
                }

                // 2. 查找目标列
                var targetSortCol = _patternsTable.Columns.FirstOrDefault(x => x.GetFieldName() == _sortName);
                // If no column's field name matches the stored name, every column has just lost
                // its default sort, so the table starts unsorted.
                if (targetSortCol != null)
                {
                    // 3. 设置默认排序
                    targetSortCol.DefaultSort = true;
                    targetSortCol.DefaultSortOrder = _sortOrder;
                }
            }
        }
        private Task<IList<string>> GetStepTypesAsync()
        {
            // The step-type list from DbStorage is returned unchanged.
            return DbStorage.GetStepTypesAsync();
        }
}
}
