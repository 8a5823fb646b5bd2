/*
 * A routed Blazor page that requires authorization and lists place dictionary records in a
 * BootstrapBlazor table, with the whole UI built in C# instead of Razor markup. BuildRenderTree
 * lays out a page title, a sync card and the table. Most table callbacks (query, add, delete,
 * edit, export, mode and client changes) are members of DictPageBase, and this class only wires
 * them into the table. Columns and the edit dialog come from RenderColumns and RenderEditTemplate,
 * which send most fields through the generic helpers AddDictValueColumn and AddDictValueEdit. The
 * class also overrides the base's in-memory sorting and the save step, and on disposal releases
 * the table instance captured during rendering.
 */
using EVDEFEN.Control.Components.Filter;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Control.Components;
using EVDEFEN.Control.Data.Dictionary.Place;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.Control.Shared;
using EVDEFEN.DictSync.Dictionary.Place;
using DictPlace = EVDEFEN.DictSync.Dictionary.Place.Place;

namespace EVDEFEN.Control.Pages.Dictionary;

[Authorize]
[Layout(typeof(NoHostLayout))]
[Route("/place")]
public class Place : DictPageBase<DictPlace, CenterPlace>, IAsyncDisposable
{

    /// <summary>
    /// Fixed name handed to the base class for this dictionary; the value is a constant, so each
    /// page instance reports the same name.
    /// </summary>
    protected override string DictName { get => "Place"; }

    /// <summary>
    /// Place type codes shared by the place type column filter and the Select in the edit dialog.
    /// Each Value is one character, so it maps onto the char PlaceType field, and
    /// RenderEditTemplate tests against 'C' from this list.
    /// </summary>
    private readonly IEnumerable<SelectedItem> _placeTypeItems = new List<SelectedItem>()
    {
        new SelectedItem(){Value = "C", Text = "City"},
        new SelectedItem(){Value = "A", Text = "Airport"},
        new SelectedItem(){Value = "R", Text = "Rail station"},
        new SelectedItem(){Value = "B", Text = "Bus station"},
        new SelectedItem(){Value = "P", Text = "Port"},
        new SelectedItem(){Value = "U", Text = "Unknown"},
    };

    /// <summary>
    /// Sorts the given list in place by the column the table reports in SortName, and reverses the
    /// direction by multiplying the comparer result by 1 or -1. For example, with Asc, comparing
    /// "AMS" with "BER" gives a negative number and AMS comes first; with Desc the sign flips and
    /// BER comes first. A SortName with no matching case leaves the list in its current order. This
    /// covers PlaceType, the coordinate columns and the source columns.
    /// </summary>
    protected override void OnSortCenterItems(QueryPageOptions arg, List<CenterPlace> centerItems)
    {
        // The case labels use DictPlace property names while the list holds CenterPlace. They only
        // match while both types and the column fields keep the same property names.
        switch (arg.SortName)
        {
            case nameof(DictSync.Dictionary.Place.Place.IataCode):
                // IataCode is a plain string, so it is compared directly. Every other case
                // compares the Value inside the wrapped dictionary field. Comparer<string>.Default
                // orders a null string before any non-null one.
                centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.IataCode, p2.IataCode));
                break;
            case nameof(DictSync.Dictionary.Place.Place.Name):
                centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.Name.Value, p2.Name.Value));
                break;
            case nameof(DictSync.Dictionary.Place.Place.CountryCode):
                centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CountryCode.Value, p2.CountryCode.Value));
                break;
            case nameof(DictSync.Dictionary.Place.Place.CountryName):
                centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CountryName.Value, p2.CountryName.Value));
                break;
            case nameof(DictSync.Dictionary.Place.Place.CityCode):
                centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CityCode.Value, p2.CityCode.Value));
                break;
            case nameof(DictSync.Dictionary.Place.Place.CityName):
                centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CityName.Value, p2.CityName.Value));
                break;
            case nameof(DictSync.Dictionary.Place.Place.TimezoneId):
                centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.TimezoneId.Value, p2.TimezoneId.Value));
                break;
        }
    }

    /// <summary>
    /// Adds a name check before the base save runs, and only for adds and updates. Other change
    /// types go straight to the base. A null, empty or whitespace-only name shows an error toast
    /// and returns false without calling the base, so nothing is saved. Otherwise the base decides
    /// the result.
    /// </summary>
    protected override async Task<bool> OnSaveAsync(CenterPlace centerItem, ItemChangedType changedType)
    {
        if (changedType == ItemChangedType.Add || changedType == ItemChangedType.Update)
        {
            // The required marker on the Name editor can still let whitespace through. This
            // server-side check rejects text such as "   " as well.
            if (string.IsNullOrWhiteSpace(centerItem.Name.Value))
            {
                // Delay is in milliseconds, so the auto-hiding toast stays about four seconds.
                ToastService.Show(new ToastOption()
                {
                    Category = ToastCategory.Error,
                    Title = "Validation Error",
                    Content = "Name is required.",
                    IsAutoHide = true,
                    Delay = 4000
                });
                return false;
            }
        }
        return await base.OnSaveAsync(centerItem, changedType);
    }

    /// <summary>
    /// Runs the inherited synchronous Dispose first, then asynchronously disposes the table.
    /// DictTable is only assigned by the reference capture in BuildRenderTree once the table has
    /// rendered.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        Dispose();
        await DictTable.DisposeAsync();
    }

    /// <summary>
    /// Sequence numbers are fixed literals, so Blazor's diff can match each frame across renders.
    /// Component parameters are passed by name as strings, so a misspelt name compiles but fails
    /// only when rendered. Method groups are wrapped in explicit Func types so the delegate types
    /// match the table's parameter types.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(0, "Places")));
        builder.CloseComponent();

        builder.OpenComponent<DictSyncCard<DictPlace>>(2);
        builder.AddComponentParameter(3, "DictProcessor", DictProcessor);
        builder.AddComponentParameter(4, "IsBusy", SyncServiceIsBusy);
        builder.CloseComponent();

        // The table gets its rows from the inherited OnQueryAsync with pagination. Row-level edit
        // and delete buttons are hidden, while the extend buttons and the add button follow
        // IsDisabled.
        builder.OpenComponent<Table<CenterPlace>>(5);
        builder.AddComponentParameter(6, "IsBordered", true);
        builder.AddComponentParameter(7, "IsStriped", true);
        builder.AddComponentParameter(8, "IsFixedHeader", true);
        builder.AddComponentParameter(9, "ShowLoading", true);
        builder.AddComponentParameter(10, "IsPagination", true);
        builder.AddComponentParameter(11, "PageItemsSource", PageItemsSource);
        builder.AddComponentParameter(12, "ShowPageInfo", true);
        builder.AddComponentParameter(13, "OnQueryAsync", new Func<QueryPageOptions, Task<QueryData<CenterPlace>>>(OnQueryAsync));
        builder.AddComponentParameter(14, "AllowResizing", true);
        builder.AddComponentParameter(15, "ShowExportButton", true);
        builder.AddComponentParameter(16, "ShowEditButton", false);
        builder.AddComponentParameter(17, "ShowDeleteButton", false);
        builder.AddComponentParameter(18, "ShowAdvancedSearch", false);
        builder.AddComponentParameter(19, "ShowAddButton", !IsDisabled);
        builder.AddComponentParameter(20, "EditDialogIsDraggable", true);
        builder.AddComponentParameter(21, "ShowToolbar", true);
        builder.AddComponentParameter(22, "EditMode", EditMode.Popup);
        builder.AddComponentParameter(23, "ShowExtendButtons", !IsDisabled);
        builder.AddComponentParameter(24, "IsMultipleSelect", true);
        // Rows count as equal when their Id matches. A new query can return new instances of the
        // same records, and this keeps the selection and editing tied to the same record.
        builder.AddComponentParameter(25, "ModelEqualityComparer", new Func<CenterPlace, CenterPlace, bool>((p1, p2) => p1.Id == p2.Id));
        builder.AddComponentParameter(26, "ShowColumnList", true);
        // All three disable callbacks ignore the selected rows passed to them. Only the page-level
        // IsDisabled flag decides.
        builder.AddComponentParameter(27, "DisableAddButtonCallback", new Func<List<CenterPlace>, bool>(_ => IsDisabled));
        builder.AddComponentParameter(28, "DisableEditButtonCallback", new Func<List<CenterPlace>, bool>(_ => IsDisabled));
        builder.AddComponentParameter(29, "DisableDeleteButtonCallback", new Func<List<CenterPlace>, bool>(_ => IsDisabled));
        builder.AddComponentParameter(30, "OnAddAsync", new Func<Task<CenterPlace>>(OnAddAsync));
        builder.AddComponentParameter(31, "OnSaveAsync", new Func<CenterPlace, ItemChangedType, Task<bool>>(OnSaveAsync));
        builder.AddComponentParameter(32, "OnDeleteAsync", new Func<IEnumerable<CenterPlace>, Task<bool>>(OnDeleteAsync));
        builder.AddComponentParameter(33, "OnEditAsync", new Func<CenterPlace, Task>(OnEditAsync));
        builder.AddComponentParameter(34, "OnAfterCancelSaveAsync", new Func<Task>(OnAfterCancelSaveAsync));
        builder.AddComponentParameter(35, "SetRowClassFormatter", (Func<CenterPlace, string>)SetRowClassFormatter);
        builder.AddComponentParameter(36, "ShowSearch", false);
        builder.AddComponentParameter(37, "EditDialogItemsPerRow", 2);
        builder.AddComponentParameter(38, "SelectedRows", SelectedItems);
        // Writes the table's selection back to SelectedItems. The toolbar buttons read
        // SelectedItems.Count to decide whether they are enabled, so they stay in step with the
        // selection.
        builder.AddComponentParameter(39, "SelectedRowsChanged", EventCallback.Factory.Create<List<CenterPlace>>(this, items => SelectedItems = items));
        // Toolbar, column, export and edit templates are passed as attributes with explicit
        // delegate casts, so each method group becomes the fragment type the table expects.
        builder.AddAttribute(40, "TableToolbarBeforeTemplate", (RenderFragment)RenderToolbarBefore);
        builder.AddAttribute(41, "TableToolbarTemplate", (RenderFragment)RenderToolbarButtons);
        builder.AddAttribute(42, "TableColumns", (RenderFragment<CenterPlace>)RenderColumns);
        builder.AddAttribute(43, "ExportButtonDropdownTemplate", (RenderFragment<ITableExportContext<CenterPlace>>)RenderExportItems);
        builder.AddAttribute(44, "EditTemplate", (RenderFragment<CenterPlace>)RenderEditTemplate);
        // Stores the rendered table instance. DisposeAsync depends on this field, and it stays
        // unset until the table's first render.
        builder.AddComponentReferenceCapture(45, table => DictTable = (Table<CenterPlace>)table);
        builder.CloseComponent();
    }

    /// <summary>
    /// Puts the mode and client selectors in the space before the table toolbar.
    /// </summary>
    private void RenderToolbarBefore(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TableToolbarComponent<CenterPlace>>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderModeSelectors);
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders the record mode dropdown with two-way binding through Value, ValueChanged and
    /// ValueExpression, and also notifies the inherited OnModeChanged. The client multi-select
    /// appears only in WithClientValues mode. Its sequence numbers (9 to 21) differ from the
    /// dropdown's, so the diff stays correct when the block appears or disappears.
    /// </summary>
    private void RenderModeSelectors(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddContent(1, "Show records: ");
        builder.OpenComponent<Select<DictionaryShowModeEnum>>(2);
        builder.AddComponentParameter(3, "Items", ModeItems);
        builder.AddComponentParameter(4, "IsPopover", true);
        builder.AddComponentParameter(5, "OnSelectedItemChanged", new Func<SelectedItem, Task>(OnModeChanged));
        // Value, ValueChanged and ValueExpression must be supplied together for the Select to bind
        // and validate against Mode.
        builder.AddComponentParameter(6, "Value", Mode);
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<DictionaryShowModeEnum>(this, mode => Mode = mode));
        builder.AddComponentParameter(8, "ValueExpression", (Expression<Func<DictionaryShowModeEnum>>)(() => Mode));
        builder.CloseComponent();
        builder.CloseElement();

        // Whether clients can be picked depends on Mode at render time, so switching mode adds or
        // removes this block on the next render.
        if (Mode == DictionaryShowModeEnum.WithClientValues)
        {
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "style", "width: auto; min-width: 400px;");
            builder.AddContent(11, "Clients: ");
            builder.OpenComponent<MultiSelect<string[]>>(12);
            // Items come from the inherited AllClientNames. The selection binds to
            // SelectedClientNames as a string array, and OnSelectedClientsChanged is also told
            // about each change.
            builder.AddComponentParameter(13, "Items", AllClientNames);
            builder.AddComponentParameter(14, "ShowSearch", true);
            builder.AddComponentParameter(15, "ShowToolbar", true);
            builder.AddComponentParameter(16, "OnSelectedItemsChanged", new Func<IEnumerable<SelectedItem>, Task>(OnSelectedClientsChanged));
            builder.AddComponentParameter(17, "IsPopover", true);
            builder.AddComponentParameter(18, "Value", SelectedClientNames);
            builder.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<string[]>(this, names => SelectedClientNames = names));
            builder.AddComponentParameter(20, "ValueExpression", (Expression<Func<string[]>>)(() => SelectedClientNames));
            // Adds the Production and Test buttons to the multi-select's own button area.
            builder.AddAttribute(21, "ButtonTemplate", (RenderFragment)RenderClientButtons);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Two plain buttons that call the inherited OnClickProdAsync and OnClickTestAsync. The click
    /// callbacks are created with this as the receiver, so the page re-renders after each handler
    /// finishes.
    /// </summary>
    private void RenderClientButtons(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "class", "btn");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(OnClickProdAsync)));
        builder.AddContent(3, "Production");
        builder.CloseElement();

        builder.OpenElement(4, "button");
        builder.AddAttribute(5, "class", "btn");
        builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(OnClickTestAsync)));
        builder.AddContent(7, "Test");
        builder.CloseElement();
    }

    /// <summary>
    /// Two toolbar actions on the selected rows: collect from clients and upload to clients. Both
    /// are disabled when nothing is selected, when the page is disabled or when the sync service is
    /// busy. These flags are read at render time, so a change appears only after the page
    /// re-renders.
    /// </summary>
    private void RenderToolbarButtons(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TableToolbarButton<CenterPlace>>(0);
        builder.AddComponentParameter(1, "Color", Color.Link);
        builder.AddComponentParameter(2, "Text", "Collect selected");
        builder.AddComponentParameter(3, "TooltipText", "Collect selected records from all or selected clients");
        builder.AddComponentParameter(4, "IsAsync", true);
        builder.AddComponentParameter(5, "IsDisabled", SelectedItems.Count == 0 || IsDisabled || SyncServiceIsBusy);
        builder.AddComponentParameter(6, "OnClickCallback", new Func<IEnumerable<CenterPlace>, Task>(DownloadSelectedAsync));
        builder.CloseComponent();

        builder.OpenComponent<TableToolbarButton<CenterPlace>>(7);
        builder.AddComponentParameter(8, "Color", Color.Link);
        builder.AddComponentParameter(9, "Text", "Upload selected");
        builder.AddComponentParameter(10, "TooltipText", "Upload selected records to all or selected clients");
        builder.AddComponentParameter(11, "IsAsync", true);
        builder.AddComponentParameter(12, "IsDisabled", SelectedItems.Count == 0 || IsDisabled || SyncServiceIsBusy);
        builder.AddComponentParameter(13, "OnClickCallback", new Func<IEnumerable<CenterPlace>, Task>(UploadSelectedAsync));
        builder.CloseComponent();
    }

    /// <summary>
    /// Returns the column definitions for a row context supplied by the table. IATA code is the
    /// fixed, searchable, default-sorted column in ascending order. Place type is a char column
    /// with its own filter and cell template. The remaining wrapped dictionary fields go through
    /// AddDictValueColumn, one region per field with sequence 20 to 32.
    /// </summary>
    private RenderFragment RenderColumns(CenterPlace context) => builder =>
    {
        builder.OpenComponent<TableColumn<CenterPlace, string>>(0);
        builder.AddComponentParameter(1, "Sortable", true);
        builder.AddComponentParameter(2, "Filterable", true);
        builder.AddComponentParameter(3, "DefaultSort", true);
        builder.AddComponentParameter(4, "DefaultSortOrder", SortOrder.Asc);
        builder.AddComponentParameter(5, "Fixed", true);
        builder.AddComponentParameter(6, "Searchable", true);
        builder.AddComponentParameter(7, "Field", context.IataCode);
        builder.AddComponentParameter(8, "FieldChanged", EventCallback.Factory.Create<string>(this, value => context.IataCode = value));
        builder.AddComponentParameter(9, "FieldExpression", (Expression<Func<string>>)(() => context.IataCode));
        builder.CloseComponent();

        // PlaceType is a char, so it uses its own column type. It needs a custom filter listing
        // the codes and a cell template that also shows which clients are missing the record.
        builder.OpenComponent<TableColumn<CenterPlace, char>>(10);
        builder.AddComponentParameter(11, "Sortable", true);
        builder.AddComponentParameter(12, "Filterable", true);
        builder.AddComponentParameter(13, "Field", context.PlaceType);
        builder.AddComponentParameter(14, "FieldChanged", EventCallback.Factory.Create<char>(this, value => context.PlaceType = value));
        builder.AddComponentParameter(15, "FieldExpression", (Expression<Func<char>>)(() => context.PlaceType));
        builder.AddAttribute(16, "FilterTemplate", (RenderFragment)RenderPlaceTypeFilter);
        builder.AddAttribute(17, "Template", (RenderFragment<TableColumnContext<CenterPlace, char>>)RenderPlaceTypeCell);
        builder.CloseComponent();

        // Name is the only column given a fixed width (300). The name, code, city and time zone
        // columns use the string filter, while country name uses the country filter.
        AddDictValueColumn(builder, 20, context.Name, value => context.Name = value, () => context.Name, sortable: true, width: 300, filterable: true, filterTemplate: RenderStringFilter);
        AddDictValueColumn(builder, 21, context.CountryCode, value => context.CountryCode = value, () => context.CountryCode, sortable: true, filterable: true, filterTemplate: RenderStringFilter);
        AddDictValueColumn(builder, 22, context.CountryName, value => context.CountryName = value, () => context.CountryName, sortable: true, filterable: true, filterTemplate: RenderCountryNameFilter);
        AddDictValueColumn(builder, 23, context.CityCode, value => context.CityCode = value, () => context.CityCode, sortable: true, filterable: true, filterTemplate: RenderStringFilter);
        AddDictValueColumn(builder, 24, context.CityName, value => context.CityName = value, () => context.CityName, sortable: true, filterable: true, filterTemplate: RenderStringFilter);
        AddDictValueColumn(builder, 25, context.TimezoneId, value => context.TimezoneId = value, () => context.TimezoneId, sortable: true, filterable: true, filterTemplate: RenderStringFilter);
        // Latitude, longitude, altitude and the two source columns start hidden but can still be
        // sorted and filtered. ShowColumnList on the table lets users show them.
        AddDictValueColumn(builder, 26, context.Latitude, value => context.Latitude = value, () => context.Latitude, visible: false, sortable: true, filterable: true);
        AddDictValueColumn(builder, 27, context.Longitude, value => context.Longitude = value, () => context.Longitude, visible: false, sortable: true, filterable: true);
        AddDictValueColumn(builder, 28, context.Altitude, value => context.Altitude = value, () => context.Altitude, visible: false, sortable: true, filterable: true);
        // ConfidenceLevel passes no flags, so visibility, sorting, filtering and width all keep
        // the column's own defaults.
        AddDictValueColumn(builder, 29, context.ConfidenceLevel, value => context.ConfidenceLevel = value, () => context.ConfidenceLevel);
        AddDictValueColumn(builder, 30, context.DataSource, value => context.DataSource = value, () => context.DataSource, visible: false, sortable: true, filterable: true);
        AddDictValueColumn(builder, 31, context.TimezoneSource, value => context.TimezoneSource = value, () => context.TimezoneSource, visible: false, sortable: true, filterable: true);
        AddDictValueColumn(builder, 32, context.Associated, value => context.Associated = value, () => context.Associated, visible: true, sortable: true, filterable: true);
    };

    /// <summary>
    /// Adds one column for a wrapped dictionary field. Each optional setting is set only when the
    /// caller gives a value; otherwise the TableColumn default applies. The field, its setter and
    /// its expression must all refer to the same property, or filtering, sorting and editing would
    /// act on different data. Each cell is drawn by CenterDictValueField, which receives the row,
    /// the cell value and the inherited AllowedClients.
    /// </summary>
    private void AddDictValueColumn<TValue>(RenderTreeBuilder builder, int sequence, CenterDictValue<TValue> field,
        Action<CenterDictValue<TValue>> setField, Expression<Func<CenterDictValue<TValue>>> fieldExpression,
        bool? visible = null, bool? sortable = null, int? width = null, bool? filterable = null, RenderFragment? filterTemplate = null)
    {
        // The region gives each call its own sequence space, so the inner numbers 0 to 9 can
        // repeat across calls without clashing in the diff.
        builder.OpenRegion(sequence);
        builder.OpenComponent<TableColumn<CenterPlace, CenterDictValue<TValue>>>(0);
        if (visible.HasValue)
        {
            builder.AddComponentParameter(1, "Visible", visible.Value);
        }
        if (sortable.HasValue)
        {
            builder.AddComponentParameter(2, "Sortable", sortable.Value);
        }
        if (width.HasValue)
        {
            builder.AddComponentParameter(3, "Width", width.Value);
        }
        if (filterable.HasValue)
        {
            builder.AddComponentParameter(4, "Filterable", filterable.Value);
        }
        builder.AddComponentParameter(5, "Field", field);
        builder.AddComponentParameter(6, "FieldChanged", EventCallback.Factory.Create<CenterDictValue<TValue>>(this, setField));
        builder.AddComponentParameter(7, "FieldExpression", fieldExpression);
        if (filterTemplate != null)
        {
            builder.AddAttribute(8, "FilterTemplate", filterTemplate);
        }
        // Cell template: the table calls it once per row, giving the whole row and that column's
        // value.
        builder.AddAttribute(9, "Template", (RenderFragment<TableColumnContext<CenterPlace, CenterDictValue<TValue>>>)(cell => cellBuilder =>
        {
            cellBuilder.OpenComponent<CenterDictValueField<DictPlace, TValue>>(0);
            cellBuilder.AddComponentParameter(1, "Item", cell.Row);
            cellBuilder.AddComponentParameter(2, "Value", cell.Value);
            cellBuilder.AddComponentParameter(3, "AllowedClients", AllowedClients);
            cellBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Filter for the place type column: a multi-choice list built from the same codes as the edit
    /// Select, without the "more" button.
    /// </summary>
    private void RenderPlaceTypeFilter(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FilterProvider>(0);
        builder.AddComponentParameter(1, "ShowMoreButton", false);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(filter =>
        {
            filter.OpenComponent<MultiFilter>(0);
            filter.AddComponentParameter(1, "Items", _placeTypeItems);
            filter.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Filter for the plain text columns, with the "more" button shown. The inherited
    /// ShouldFixFilters is passed as a delegate, so the filter can ask for its value whenever it
    /// needs it instead of getting a copy at render time.
    /// </summary>
    private void RenderStringFilter(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FilterProvider>(0);
        builder.AddComponentParameter(1, "ShowMoreButton", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(filter =>
        {
            filter.OpenComponent<CenterDictValueStringFilter>(0);
            filter.AddComponentParameter(1, "ShouldFixFilters", new Func<bool>(ShouldFixFilters));
            filter.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The country name column uses a country filter that works with names (UseName) instead of
    /// codes.
    /// </summary>
    private void RenderCountryNameFilter(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FilterProvider>(0);
        builder.AddComponentParameter(1, "ShowMoreButton", false);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(filter =>
        {
            filter.OpenComponent<CountryFilter>(0);
            filter.AddComponentParameter(1, "UseName", true);
            filter.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Shows the place type code. When some clients lack this record, it adds an icon with a
    /// tooltip and then one span per client name. For example, NotInClientDirectory ["A", "B"]
    /// gives the plural tooltip and two spans. The loop reuses sequence numbers 5 to 7 for each
    /// name, which is normal for Blazor loops because frames are matched by position.
    /// </summary>
    private RenderFragment RenderPlaceTypeCell(TableColumnContext<CenterPlace, char> cell) => builder =>
    {
        builder.OpenElement(0, "div");
        builder.AddContent(1, cell.Value);
        builder.CloseElement();
        if (cell.Row.NotInClientDirectory.Length != 0)
        {
            builder.OpenComponent<Tooltip>(2);
            builder.AddComponentParameter(3, "Title", MissingRecordTitle(cell.Row.NotInClientDirectory.Length));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderMissingRecordIcon);
            builder.CloseComponent();
            foreach (string clientName in cell.Row.NotInClientDirectory)
            {
                builder.OpenElement(5, "span");
                builder.AddAttribute(6, "class", "ms-1 fw-lighter");
                builder.AddContent(7, clientName);
                builder.CloseElement();
            }
        }
    };

    /// <summary>
    /// Picks the tooltip wording: exactly 1 gives the singular text, and any other count, including
    /// 0, gives the plural. Callers only call it when the count is non-zero.
    /// </summary>
    private static string MissingRecordTitle(int clientCount)
    {
        return clientCount == 1 ? "Client does not have this record." : "Clients does not have this record.";
    }

    /// <summary>
    /// Static markup for the icon shared by the cell template and the edit dialog. The text is
    /// added as raw markup, not escaped.
    /// </summary>
    private static void RenderMissingRecordIcon(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<i class=\"text-info fa-solid fa-scale-unbalanced-flip mx-1\"></i>");
    }

    /// <summary>
    /// Builds the export dropdown from six (text, action) pairs, page or all data for Excel, CSV
    /// and clipboard, each calling an inherited export method. Each lambda captures exportContext,
    /// so a click exports with the context this dropdown was rendered for. Every item shows the
    /// same spreadsheet icon.
    /// </summary>
    private RenderFragment RenderExportItems(ITableExportContext<CenterPlace> exportContext) => builder =>
    {
        var exportItems = new (string Text, Func<Task> Export)[]
        {
            ("Export Page data - Excel", () => ExcelExportAsync(exportContext)),
            ("Export All data - Excel", () => ExcelExportAllAsync(exportContext)),
            ("Export Page data - MS-CSV", () => CsvExportAsync(exportContext)),
            ("Export All data - MS-CSV", () => CsvExportAllAsync(exportContext)),
            ("Export Page data - ClipBoard", () => ClipBoardExportAsync(exportContext)),
            ("Export All data - ClipBoard", () => ClipBoardExportAllAsync(exportContext)),
        };
        foreach (var exportItem in exportItems)
        {
            // All items reuse sequence numbers 0 to 5 in the loop. The list has a fixed length and
            // order, so the diff matches them by position.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "dropdown-item");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, exportItem.Export));
            builder.AddMarkupContent(3, "<i class=\"fa-regular fa-file-excel\"></i>");
            builder.OpenElement(4, "span");
            builder.AddContent(5, exportItem.Text);
            builder.CloseElement();
            builder.CloseElement();
        }
    };

    /// <summary>
    /// Edit dialog body. A new record gets editable, required inputs for IATA code and place type.
    /// An existing record shows them read-only, first listing any clients missing the record. Both
    /// branches then share the wrapped-field editors at sequence 30 to 42. The new branch uses 0 to
    /// 5 and the existing branch 6 to 21, so the two branches never share sequence numbers.
    /// </summary>
    private RenderFragment RenderEditTemplate(CenterPlace context) => builder =>
    {
        // IATA code and place type can be entered only when the record is created. After that they
        // are shown, not edited.
        if (context.IsNew)
        {
            builder.OpenComponent<BootstrapInputGroup>(0);
            builder.AddAttribute(1, "class", "row");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(group =>
            {
                AddInputGroupLabel(group, 0, "IATA code");
                group.OpenComponent<BootstrapInput<string>>(1);
                group.AddComponentParameter(2, "ShowRequired", true);
                group.AddComponentParameter(3, "RequiredErrorMessage", "IATA code is required");
                group.AddComponentParameter(4, "Value", context.IataCode);
                group.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<string>(this, value => context.IataCode = value));
                group.AddComponentParameter(6, "ValueExpression", (Expression<Func<string>>)(() => context.IataCode));
                group.CloseComponent();
                // Shows any validation error the surrounding form reports for IataCode. The For
                // expression must name the same property as ValueExpression above.
                group.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<string>>(7);
                group.AddComponentParameter(8, "For", (Expression<Func<string>>)(() => context.IataCode));
                group.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<BootstrapInputGroup>(3);
            builder.AddAttribute(4, "class", "row");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(group =>
            {
                AddInputGroupLabel(group, 0, "Place type");
                group.OpenComponent<Select<char>>(1);
                group.AddComponentParameter(2, "Items", _placeTypeItems);
                group.AddComponentParameter(3, "ShowRequired", true);
                group.AddComponentParameter(4, "RequiredErrorMessage", "Place type is required");
                group.AddComponentParameter(5, "Value", context.PlaceType);
                group.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<char>(this, value => context.PlaceType = value));
                group.AddComponentParameter(7, "ValueExpression", (Expression<Func<char>>)(() => context.PlaceType));
                group.CloseComponent();
                group.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<char>>(8);
                group.AddComponentParameter(9, "For", (Expression<Func<char>>)(() => context.PlaceType));
                group.CloseComponent();
            }));
            builder.CloseComponent();
        }
        else
        {
            // Lists the clients whose directory lacks this record, as a label icon with a tooltip
            // followed by a row of client names.
            if (context.NotInClientDirectory.Length != 0)
            {
                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "form-label");
                builder.OpenComponent<Tooltip>(8);
                builder.AddComponentParameter(9, "Title", MissingRecordTitle(context.NotInClientDirectory.Length));
                builder.AddAttribute(10, "ChildContent", (RenderFragment)RenderMissingRecordIcon);
                builder.CloseComponent();
                builder.CloseElement();

                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "form-control");
                foreach (string clientName in context.NotInClientDirectory)
                {
                    builder.OpenElement(13, "span");
                    builder.AddAttribute(14, "class", "mx-1");
                    builder.AddContent(15, clientName);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            builder.OpenComponent<BootstrapInputGroup>(16);
            builder.AddAttribute(17, "class", "row");
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(group =>
            {
                AddInputGroupLabel(group, 0, "IATA code");
                // Display still receives ValueChanged and ValueExpression, but it only shows the
                // value, so neither code can be changed here.
                group.OpenComponent<Display<string>>(1);
                group.AddComponentParameter(2, "Value", context.IataCode);
                group.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<string>(this, value => context.IataCode = value));
                group.AddComponentParameter(4, "ValueExpression", (Expression<Func<string>>)(() => context.IataCode));
                group.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<BootstrapInputGroup>(19);
            builder.AddAttribute(20, "class", "row");
            builder.AddAttribute(21, "ChildContent", (RenderFragment)(group =>
            {
                AddInputGroupLabel(group, 0, "Place type");
                group.OpenComponent<Display<char>>(1);
                group.AddComponentParameter(2, "Value", context.PlaceType);
                group.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<char>(this, value => context.PlaceType = value));
                group.AddComponentParameter(4, "ValueExpression", (Expression<Func<char>>)(() => context.PlaceType));
                group.CloseComponent();
            }));
            builder.CloseComponent();
        }

        // Name is marked required with its own message. OnSaveAsync checks the same field again,
        // which also catches whitespace-only text.
        AddDictValueEdit(builder, 30, "Name", context, context.Name, value => context.Name = value, isRequired: true, requiredErrorMessage: "Name is required");
        AddDictValueEdit(builder, 31, "Country code", context, context.CountryCode, value => context.CountryCode = value);
        AddDictValueEdit(builder, 32, "Country name", context, context.CountryName, value => context.CountryName = value);
        AddDictValueEdit(builder, 33, "City code", context, context.CityCode, value => context.CityCode = value);
        AddDictValueEdit(builder, 34, "City name", context, context.CityName, value => context.CityName = value);
        // 'C' is the City code in _placeTypeItems. Every other type, including unknown, shows a
        // required associated-location field. Cities never show it, so no value is asked for them.
        if (context.PlaceType != 'C')
        {
            // Only isRequired is given here, so RequiredErrorMessage is left unset on the editor.
            AddDictValueEdit(builder, 35, "Associated location", context, context.Associated, value => context.Associated = value, isRequired: true);
        }
        AddDictValueEdit(builder, 36, "Time zone Id", context, context.TimezoneId, value => context.TimezoneId = value);
        AddDictValueEdit(builder, 37, "Latitude", context, context.Latitude, value => context.Latitude = value);
        AddDictValueEdit(builder, 38, "Longitude", context, context.Longitude, value => context.Longitude = value);
        AddDictValueEdit(builder, 39, "Altitude", context, context.Altitude, value => context.Altitude = value);
        AddDictValueEdit(builder, 40, "Confidence level", context, context.ConfidenceLevel, value => context.ConfidenceLevel = value);
        AddDictValueEdit(builder, 41, "Data source", context, context.DataSource, value => context.DataSource = value);
        AddDictValueEdit(builder, 42, "Time zone source", context, context.TimezoneSource, value => context.TimezoneSource = value);
    };

    /// <summary>
    /// Adds a fixed-width (150) label to an input group. The region lets the caller pick any
    /// sequence without clashing with the group's other frames.
    /// </summary>
    private static void AddInputGroupLabel(RenderTreeBuilder builder, int sequence, string displayText)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<BootstrapInputGroupLabel>(0);
        builder.AddComponentParameter(1, "DisplayText", displayText);
        builder.AddComponentParameter(2, "Width", 150);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Adds one editor for a wrapped dictionary field, linked to the record being edited.
    /// IsRequired is set only when true and RequiredErrorMessage only when not null, so otherwise
    /// the editor's defaults apply. Each call gets its own region at the given sequence, so the
    /// inner numbers 0 to 6 can repeat across fields.
    /// </summary>
    private void AddDictValueEdit<TValue>(RenderTreeBuilder builder, int sequence, string displayText, CenterPlace context,
        CenterDictValue<TValue> value, Action<CenterDictValue<TValue>> setValue, bool isRequired = false, string? requiredErrorMessage = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<CenterDictValueEdit<DictPlace, TValue>>(0);
        builder.AddComponentParameter(1, "DisplayText", displayText);
        builder.AddComponentParameter(2, "Item", context);
        if (isRequired)
        {
            builder.AddComponentParameter(3, "IsRequired", true);
        }
        if (requiredErrorMessage != null)
        {
            builder.AddComponentParameter(4, "RequiredErrorMessage", requiredErrorMessage);
        }
        builder.AddComponentParameter(5, "Value", value);
        // The change callback is created with this as the receiver, so the page re-renders after
        // setValue writes the new value back to the record.
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<CenterDictValue<TValue>>(this, setValue));
        builder.CloseComponent();
        builder.CloseRegion();
    }
}
