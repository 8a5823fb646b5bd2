/*
 * Shows the country dictionary as a Blazor page built entirely in C#, with a sync card above a
 * BootstrapBlazor table of CenterCountry rows. BuildRenderTree assembles the page, and its
 * fragments call back into BuildColumns, the toolbar builders and the export builder on each
 * render. The table pulls data through OnQueryAsync, and this class supplies OnSortCenterItems to
 * order rows in memory by the requested column. Shared state includes SelectedItems, Mode,
 * SelectedClientNames and IsDisabled: the table and the selects write them, and the toolbar
 * buttons and editing controls read them. The table instance is captured into DictTable during
 * rendering so that DisposeAsync can dispose it after calling Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.Control.Data.Dictionary.Country;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.Control.Shared;
using EVDEFEN.Control.Components.Filter;
using EVDEFEN.Control.Components;
using EVDEFEN.DictSync.Dictionary;
using DictCountry = EVDEFEN.DictSync.Dictionary.Country.Country;

namespace EVDEFEN.Control.Pages.Dictionary
{
    /// <summary>
    /// Only authorized users can open the page at /country, and it renders inside NoHostLayout
    /// instead of the application's default layout.
    /// </summary>
    [Authorize]
    [Layout(typeof(NoHostLayout))]
    [Route("/country")]
    public class Country : DictPageBase<DictCountry, CenterCountry>, IAsyncDisposable
    {
        /// <summary>
        /// This list is built once per page instance and has one entry per ContinentEnum value.
        /// Each entry's value is the enum name and its text comes from ToHumanString.
        /// ContinentFilter is its only reader.
        /// </summary>
        private readonly List<SelectedItem> _continentItems = Enum.GetValues<ContinentEnum>().Select(x => new SelectedItem(x.ToString(), x.ToHumanString())).ToList();

        /// <summary>
        /// This fixed list of region codes uses the same string for value and text, and it is the
        /// only item source for IataRegionFilter. A region missing here cannot be picked in that
        /// column's filter.
        /// </summary>
        private readonly IEnumerable<SelectedItem> _iataRegions = new[]
        {
            new SelectedItem("AFR", "AFR"),
            new SelectedItem("CAR", "CAR"),
            new SelectedItem("CEM", "CEM"),
            new SelectedItem("EUR", "EUR"),
            new SelectedItem("JAK", "JAK"),
            new SelectedItem("MDE", "MDE"),
            new SelectedItem("NOA", "NOA"),
            new SelectedItem("SAS", "SAS"),
            new SelectedItem("SEA", "SEA"),
            new SelectedItem("SOA", "SOA"),
            new SelectedItem("SWP", "SWP")
        };

        /// <summary>
        /// The area numbers are held as strings, although they feed CenterDictValueMultiIntFilter
        /// for the int-typed IataArea column.
        /// </summary>
        private readonly IEnumerable<SelectedItem> _iataAreas = new[]
        {
            new SelectedItem("1", "1"),
            new SelectedItem("2", "2"),
            new SelectedItem("3", "3")
        };

        /// <summary>
        /// nameof yields "Country", so renaming the class changes the dictionary name passed to the
        /// base.
        /// </summary>
        protected override string DictName => nameof(Country);

        /// <summary>
        /// Sorts the list in place by the column named in arg.SortName. The sign of each comparison
        /// is flipped for anything other than ascending. For example, comparing ISOCode "DE" with
        /// "FR" gives a negative result: with Asc it stays negative, so DE comes first, and with
        /// Desc it becomes positive, so FR comes first. A SortName that matches no case, including
        /// null or the non-sortable columns, leaves the list in its incoming order. List.Sort is
        /// not stable, so rows with equal keys may change places.
        /// </summary>
        protected override void OnSortCenterItems(QueryPageOptions arg, List<CenterCountry> centerItems)
        {
            switch (arg.SortName)
            {
                // ISOCode is a plain string and is compared directly, while every other case
                // compares the Value wrapped in a CenterDictValue.
                case nameof(CenterCountry.ISOCode):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.ISOCode, p2.ISOCode));
                    break;
                case nameof(CenterCountry.ISO3Code):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.ISO3Code.Value, p2.ISO3Code.Value));
                    break;
                case nameof(CenterCountry.ISONumeric):
                    // This is a numeric comparison, so 40 sorts before 250. A string comparison
                    // would have put "250" first.
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<int>.Default.Compare(p1.ISONumeric.Value, p2.ISONumeric.Value));
                    break;
                case nameof(CenterCountry.Name):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.Name.Value, p2.Name.Value));
                    break;
                case nameof(CenterCountry.CapitalName):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CapitalName.Value, p2.CapitalName.Value));
                    break;
                case nameof(CenterCountry.CapitalIataCode):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CapitalIataCode.Value, p2.CapitalIataCode.Value));
                    break;
                case nameof(CenterCountry.Continent):
                    // Continents are compared by their enum names as strings, so the order is
                    // alphabetical by name and not by the enum's numeric values.
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.Continent.Value.ToString(), p2.Continent.Value.ToString()));
                    break;
                case nameof(CenterCountry.CurrencyCode):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CurrencyCode.Value, p2.CurrencyCode.Value));
                    break;
                case nameof(CenterCountry.CurrencyName):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.CurrencyName.Value, p2.CurrencyName.Value));
                    break;
                case nameof(CenterCountry.PhoneNumberPrefix):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.PhoneNumberPrefix.Value, p2.PhoneNumberPrefix.Value));
                    break;
                case nameof(CenterCountry.IataArea):
                    // IATA areas compare as integers, matching the int type of the column.
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<int>.Default.Compare(p1.IataArea.Value, p2.IataArea.Value));
                    break;
                case nameof(CenterCountry.IataRegion):
                    centerItems.Sort((p1, p2) => (arg.SortOrder == SortOrder.Asc ? 1 : -1) * Comparer<string>.Default.Compare(p1.IataRegion.Value, p2.IataRegion.Value));
                    break;
            }
        }

        /// <summary>
        /// Runs the synchronous Dispose first and then awaits disposal of the table captured during
        /// rendering.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            Dispose();
            await DictTable.DisposeAsync();
        }

        /// <summary>
        /// Renders three top-level components in this order: the page title, the sync card and the
        /// table. The sequence numbers are literal constants, so the renderer can match frames
        /// across renders. They must stay unique within this method, and any new parameter needs a
        /// new number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, "Countries")));
            builder.CloseComponent();

            builder.OpenComponent<DictSyncCard<DictCountry>>(3);
            // The sync card gets the dictionary processor and the busy flag. That same flag also
            // disables the toolbar buttons in AddToolbarButton.
            builder.AddComponentParameter(4, "DictProcessor", DictProcessor);
            builder.AddComponentParameter(5, "IsBusy", SyncServiceIsBusy);
            builder.CloseComponent();

            builder.OpenComponent<Table<CenterCountry>>(6);
            builder.AddComponentParameter(7, "IsBordered", true);
            builder.AddComponentParameter(8, "IsStriped", true);
            builder.AddComponentParameter(9, "IsFixedHeader", true);
            builder.AddComponentParameter(10, "ShowLoading", true);
            builder.AddComponentParameter(11, "IsPagination", true);
            builder.AddComponentParameter(12, "PageItemsSource", PageItemsSource);
            builder.AddComponentParameter(13, "ShowPageInfo", true);
            // The table requests each page through OnQueryAsync with its sort, filter and paging
            // options. OnSortCenterItems is the ordering step this class provides for that data.
            builder.AddComponentParameter(14, "OnQueryAsync", new Func<QueryPageOptions, Task<QueryData<CenterCountry>>>(OnQueryAsync));
            builder.AddComponentParameter(15, "AllowResizing", true);
            builder.AddComponentParameter(16, "ShowEditButton", false);
            builder.AddComponentParameter(17, "ShowDeleteButton", false);
            builder.AddComponentParameter(18, "ShowAdvancedSearch", false);
            // The add button and extend buttons are shown only when IsDisabled is false. The three
            // Disable*Callback delegates ignore their list and return IsDisabled, so one flag
            // controls all editing.
            builder.AddComponentParameter(19, "ShowAddButton", !IsDisabled);
            builder.AddComponentParameter(20, "EditDialogIsDraggable", true);
            builder.AddComponentParameter(21, "ShowToolbar", true);
            builder.AddComponentParameter(22, "EditMode", EditMode.Popup);
            builder.AddComponentParameter(23, "ShowExtendButtons", !IsDisabled);
            builder.AddComponentParameter(24, "IsMultipleSelect", true);
            // Rows count as equal when their Id values match, so the selection can still match
            // rows after a reload yields new object instances.
            builder.AddComponentParameter(25, "ModelEqualityComparer", new Func<CenterCountry, CenterCountry, bool>((p1, p2) => p1.Id == p2.Id));
            builder.AddComponentParameter(26, "ShowColumnList", true);
            builder.AddComponentParameter(27, "DisableAddButtonCallback", new Func<List<CenterCountry>, bool>(list => IsDisabled));
            builder.AddComponentParameter(28, "DisableEditButtonCallback", new Func<List<CenterCountry>, bool>(list => IsDisabled));
            builder.AddComponentParameter(29, "DisableDeleteButtonCallback", new Func<List<CenterCountry>, bool>(list => IsDisabled));
            builder.AddComponentParameter(30, "SetRowClassFormatter", new Func<CenterCountry, string>(SetRowClassFormatter));
            builder.AddComponentParameter(31, "OnAddAsync", new Func<Task<CenterCountry>>(OnAddAsync));
            builder.AddComponentParameter(32, "OnSaveAsync", new Func<CenterCountry, ItemChangedType, Task<bool>>(OnSaveAsync));
            builder.AddComponentParameter(33, "OnDeleteAsync", new Func<IEnumerable<CenterCountry>, Task<bool>>(OnDeleteAsync));
            builder.AddComponentParameter(34, "OnAfterCancelSaveAsync", new Func<Task>(OnAfterCancelSaveAsync));
            builder.AddComponentParameter(35, "ShowSearch", false);
            builder.AddComponentParameter(36, "EditDialogItemsPerRow", 2);
            builder.AddComponentParameter(37, "SelectedRows", SelectedItems);
            // Writing the new selection back to SelectedItems is what lets AddToolbarButton enable
            // or disable its buttons on the next render.
            builder.AddComponentParameter(38, "SelectedRowsChanged", EventCallback.Factory.Create<List<CenterCountry>>(this, value => SelectedItems = value));
            builder.AddComponentParameter(39, "TableToolbarBeforeTemplate", (RenderFragment)BuildToolbarBeforeTemplate);
            builder.AddComponentParameter(40, "TableToolbarTemplate", (RenderFragment)BuildToolbarTemplate);
            // Each row's CenterCountry is handed to BuildColumns, which binds every column's Field
            // and FieldChanged to that row object.
            builder.AddComponentParameter(41, "TableColumns", (RenderFragment<CenterCountry>)(context => columnsBuilder => BuildColumns(columnsBuilder, context)));
            builder.AddComponentParameter(42, "ExportButtonDropdownTemplate", (RenderFragment<ITableExportContext<CenterCountry>>)(exportContext => exportBuilder => BuildExportItems(exportBuilder, exportContext)));
            // Stores the rendered Table in DictTable, which DisposeAsync depends on.
            builder.AddComponentReferenceCapture(43, value => DictTable = (Table<CenterCountry>)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the record-mode select, and in WithClientValues mode it also renders a client
        /// multi-select that contains Production and Test buttons.
        /// </summary>
        private void BuildToolbarBeforeTemplate(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TableToolbarComponent<CenterCountry>>(0);
            builder.AddComponentParameter(1, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(2, "div");
                content.AddContent(3, "Show records: ");
                content.OpenComponent<Select<DictionaryShowModeEnum>>(4);
                content.AddComponentParameter(5, "Items", ModeItems);
                content.AddComponentParameter(6, "IsCircle", true);
                // A mode change reaches both OnModeChanged and the ValueChanged callback that
                // assigns Mode, so Mode is also kept by the two-way binding.
                content.AddComponentParameter(7, "OnSelectedItemChanged", new Func<SelectedItem, Task>(OnModeChanged));
                content.AddComponentParameter(8, "Value", Mode);
                content.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<DictionaryShowModeEnum>(this, value => Mode = value));
                content.AddComponentParameter(10, "ValueExpression", (Expression<Func<DictionaryShowModeEnum>>)(() => Mode));
                content.CloseComponent();
                content.CloseElement();
                // The client block exists only in this mode. Its sequence numbers (11 to 31)
                // differ from the select's numbers, so the renderer can insert or drop the block
                // cleanly when the mode changes.
                if (Mode == DictionaryShowModeEnum.WithClientValues)
                {
                    content.OpenElement(11, "div");
                    content.AddAttribute(12, "style", "width: auto; min-width: 400px;");
                    content.AddContent(13, "Clients:");
                    content.OpenComponent<MultiSelect<string[]>>(14);
                    content.AddComponentParameter(15, "Items", AllClientNames);
                    content.AddComponentParameter(16, "IsCircle", true);
                    content.AddComponentParameter(17, "ShowClearButton", true);
                    // A client selection change reaches both OnSelectedClientsChanged and the
                    // ValueChanged callback that assigns SelectedClientNames.
                    content.AddComponentParameter(18, "OnSelectedItemsChanged", new Func<IEnumerable<SelectedItem>, Task>(OnSelectedClientsChanged));
                    content.AddComponentParameter(19, "ShowSearch", true);
                    content.AddComponentParameter(20, "Value", SelectedClientNames);
                    content.AddComponentParameter(21, "ValueChanged", EventCallback.Factory.Create<string[]>(this, value => SelectedClientNames = value));
                    content.AddComponentParameter(22, "ValueExpression", (Expression<Func<string[]>>)(() => SelectedClientNames));
                    // The MultiSelect's child content holds two buttons, each wired to its own
                    // async handler through EventCallback, so the component re-renders after the
                    // handler finishes.
                    content.AddComponentParameter(23, "ChildContent", (RenderFragment)(buttons =>
                    {
                        buttons.OpenElement(24, "button");
                        buttons.AddAttribute(25, "class", "btn");
                        buttons.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickProdAsync));
                        buttons.AddContent(27, "Production");
                        buttons.CloseElement();
                        buttons.OpenElement(28, "button");
                        buttons.AddAttribute(29, "class", "btn");
                        buttons.AddAttribute(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickTestAsync));
                        buttons.AddContent(31, "Test");
                        buttons.CloseElement();
                    }));
                    content.CloseComponent();
                    content.CloseElement();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each button is wrapped in its own region, keyed 0 and 1, so both calls can reuse the
        /// same inner sequence numbers without clashing.
        /// </summary>
        private void BuildToolbarTemplate(RenderTreeBuilder builder)
        {
            AddToolbarButton(builder, 0, "Collect selected", "Collect selected records from all or selected clients", DownloadSelectedAsync);
            AddToolbarButton(builder, 1, "Upload selected", "Upload selected records to all or selected clients", UploadSelectedAsync);
        }

        /// <summary>
        /// Renders one async toolbar button inside a region opened at the given sequence. The
        /// onClick delegate receives a collection of CenterCountry rows.
        /// </summary>
        private void AddToolbarButton(RenderTreeBuilder builder, int sequence, string text, string tooltipText, Func<IEnumerable<CenterCountry>, Task> onClick)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TableToolbarButton<CenterCountry>>(0);
            builder.AddComponentParameter(1, "Color", Color.Link);
            builder.AddComponentParameter(2, "Text", text);
            builder.AddComponentParameter(3, "TooltipText", tooltipText);
            builder.AddComponentParameter(4, "IsAsync", true);
            // This expression is equivalent to SelectedItems.Count == 0 || IsDisabled ||
            // SyncServiceIsBusy. For example, with 3 rows selected, IsDisabled false and the
            // service idle, the button is enabled. With 0 rows selected it stays disabled whatever
            // the other flags are.
            builder.AddComponentParameter(5, "IsDisabled", !(SelectedItems.Count != 0 && !IsDisabled) || SyncServiceIsBusy);
            builder.AddComponentParameter(6, "OnClickCallback", onClick);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds one TableColumn per field, each starting at a multiple of ten. AddField uses three
        /// consecutive numbers and AddDictTemplates uses two. For example, the Name column uses 30
        /// for the column, 31 to 33 for its own parameters, 34 to 36 for the field binding, 37 for
        /// the filter template and 38 to 39 for the display and edit templates. A new parameter
        /// must fit inside its column's ten-number block.
        /// </summary>
        private void BuildColumns(RenderTreeBuilder builder, CenterCountry context)
        {
            // ISOCode is the only column typed as a plain string, and it is the table's default
            // sort in ascending order. It is also the only column that sets Searchable to true.
            builder.OpenComponent<TableColumn<CenterCountry, string>>(0);
            builder.AddComponentParameter(1, "Sortable", true);
            builder.AddComponentParameter(2, "Filterable", true);
            builder.AddComponentParameter(3, "DefaultSort", true);
            builder.AddComponentParameter(4, "DefaultSortOrder", SortOrder.Asc);
            builder.AddComponentParameter(5, "Searchable", true);
            // No Template is set for this column, so ISOCode uses the table's default rendering
            // and editor instead of the CenterDictValue components.
            AddField(builder, 6, context.ISOCode, value => context.ISOCode = value, () => context.ISOCode);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(10);
            builder.AddComponentParameter(11, "Sortable", true);
            builder.AddComponentParameter(12, "Filterable", true);
            AddField(builder, 13, context.ISO3Code, value => context.ISO3Code = value, () => context.ISO3Code);
            // String columns use the string filter with the more button turned on.
            builder.AddComponentParameter(16, "FilterTemplate", FilterProviderTemplate(StringFilter, true));
            AddDictTemplates<string>(builder, 17, "ISO 3-chars", item => item.ISO3Code, (item, value) => item.ISO3Code = value);
            builder.CloseComponent();

            // ISONumeric can be sorted but has no Filterable setting and no filter template.
            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<int>>>(20);
            builder.AddComponentParameter(21, "Sortable", true);
            AddField(builder, 22, context.ISONumeric, value => context.ISONumeric = value, () => context.ISONumeric);
            AddDictTemplates<int>(builder, 25, "ISO number code", item => item.ISONumeric, (item, value) => item.ISONumeric = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(30);
            builder.AddComponentParameter(31, "Sortable", true);
            builder.AddComponentParameter(32, "Width", 300);
            builder.AddComponentParameter(33, "Filterable", true);
            AddField(builder, 34, context.Name, value => context.Name = value, () => context.Name);
            builder.AddComponentParameter(37, "FilterTemplate", FilterProviderTemplate(StringFilter, true));
            AddDictTemplates<string>(builder, 38, "Name", item => item.Name, (item, value) => item.Name = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(40);
            builder.AddComponentParameter(41, "Sortable", true);
            builder.AddComponentParameter(42, "Filterable", true);
            AddField(builder, 43, context.CapitalName, value => context.CapitalName = value, () => context.CapitalName);
            builder.AddComponentParameter(46, "FilterTemplate", FilterProviderTemplate(StringFilter, true));
            AddDictTemplates<string>(builder, 47, "Capital name", item => item.CapitalName, (item, value) => item.CapitalName = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(50);
            builder.AddComponentParameter(51, "Sortable", true);
            AddField(builder, 52, context.CapitalIataCode, value => context.CapitalIataCode = value, () => context.CapitalIataCode);
            AddDictTemplates<string>(builder, 55, "Capital IATA code", item => item.CapitalIataCode, (item, value) => item.CapitalIataCode = value);
            builder.CloseComponent();

            // The continent column filters with a multi-select over _continentItems.
            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<ContinentEnum>>>(60);
            builder.AddComponentParameter(61, "Sortable", true);
            builder.AddComponentParameter(62, "Filterable", true);
            AddField(builder, 63, context.Continent, value => context.Continent = value, () => context.Continent);
            builder.AddComponentParameter(66, "FilterTemplate", FilterProviderTemplate(ContinentFilter));
            AddDictTemplates<ContinentEnum>(builder, 67, "Continent", item => item.Continent, (item, value) => item.Continent = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(70);
            builder.AddComponentParameter(71, "Sortable", true);
            builder.AddComponentParameter(72, "Filterable", true);
            AddField(builder, 73, context.CurrencyCode, value => context.CurrencyCode = value, () => context.CurrencyCode);
            builder.AddComponentParameter(76, "FilterTemplate", FilterProviderTemplate(StringFilter, true));
            AddDictTemplates<string>(builder, 77, "Currency code", item => item.CurrencyCode, (item, value) => item.CurrencyCode = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(80);
            builder.AddComponentParameter(81, "Sortable", true);
            AddField(builder, 82, context.CurrencyName, value => context.CurrencyName = value, () => context.CurrencyName);
            AddDictTemplates<string>(builder, 85, "Currency name", item => item.CurrencyName, (item, value) => item.CurrencyName = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(90);
            builder.AddComponentParameter(91, "Sortable", true);
            // This is the only column that sets Searchable explicitly to false.
            builder.AddComponentParameter(92, "Searchable", false);
            builder.AddComponentParameter(93, "Filterable", true);
            builder.AddComponentParameter(94, "ShowTips", true);
            AddField(builder, 95, context.PhoneNumberPrefix, value => context.PhoneNumberPrefix = value, () => context.PhoneNumberPrefix);
            AddDictTemplates<string>(builder, 98, "Phone number prefix", item => item.PhoneNumberPrefix, (item, value) => item.PhoneNumberPrefix = value);
            builder.CloseComponent();

            // The columns from here through NeighboursISOCodes set Sortable to false, and
            // OnSortCenterItems has no case for them.
            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(100);
            builder.AddComponentParameter(101, "Sortable", false);
            builder.AddComponentParameter(102, "Filterable", true);
            builder.AddComponentParameter(103, "ShowTips", true);
            AddField(builder, 104, context.PostalCodeRegex, value => context.PostalCodeRegex = value, () => context.PostalCodeRegex);
            AddDictTemplates<string>(builder, 107, "Postal code Regex", item => item.PostalCodeRegex, (item, value) => item.PostalCodeRegex = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(110);
            builder.AddComponentParameter(111, "Sortable", false);
            builder.AddComponentParameter(112, "Filterable", true);
            builder.AddComponentParameter(113, "ShowTips", true);
            AddField(builder, 114, context.Languages, value => context.Languages = value, () => context.Languages);
            AddDictTemplates<string>(builder, 117, "Languages", item => item.Languages, (item, value) => item.Languages = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(120);
            builder.AddComponentParameter(121, "Sortable", false);
            builder.AddComponentParameter(122, "Filterable", true);
            builder.AddComponentParameter(123, "ShowTips", true);
            AddField(builder, 124, context.NeighboursISOCodes, value => context.NeighboursISOCodes = value, () => context.NeighboursISOCodes);
            AddDictTemplates<string>(builder, 127, "NeighboursISOCodes", item => item.NeighboursISOCodes, (item, value) => item.NeighboursISOCodes = value);
            builder.CloseComponent();

            // The two bool columns do not set Sortable. Their filter is BoolFilter, which, unlike
            // the CenterDictValue filters, receives no ShouldFixFilters delegate.
            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<bool>>>(130);
            builder.AddComponentParameter(131, "Filterable", true);
            AddField(builder, 132, context.RequireSecuredFlightInfo, value => context.RequireSecuredFlightInfo = value, () => context.RequireSecuredFlightInfo);
            builder.AddComponentParameter(135, "FilterTemplate", FilterProviderTemplate(BoolFilterContent));
            AddDictTemplates<bool>(builder, 136, "Require Secured Flight Info", item => item.RequireSecuredFlightInfo, (item, value) => item.RequireSecuredFlightInfo = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<bool>>>(140);
            builder.AddComponentParameter(141, "Filterable", true);
            AddField(builder, 142, context.RequireApisInfo, value => context.RequireApisInfo = value, () => context.RequireApisInfo);
            builder.AddComponentParameter(145, "FilterTemplate", FilterProviderTemplate(BoolFilterContent));
            AddDictTemplates<bool>(builder, 146, "Require Apis Info", item => item.RequireApisInfo, (item, value) => item.RequireApisInfo = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<int>>>(150);
            builder.AddComponentParameter(151, "Sortable", true);
            builder.AddComponentParameter(152, "Filterable", true);
            AddField(builder, 153, context.IataArea, value => context.IataArea = value, () => context.IataArea);
            // The IATA area column filters with the integer multi-filter over the fixed areas in
            // _iataAreas.
            builder.AddComponentParameter(156, "FilterTemplate", FilterProviderTemplate(IataAreaFilter));
            AddDictTemplates<int>(builder, 157, "IATA Area", item => item.IataArea, (item, value) => item.IataArea = value);
            builder.CloseComponent();

            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<string>>>(160);
            builder.AddComponentParameter(161, "Sortable", true);
            builder.AddComponentParameter(162, "Filterable", true);
            AddField(builder, 163, context.IataRegion, value => context.IataRegion = value, () => context.IataRegion);
            // The IATA region column uses the generic MultiFilter over _iataRegions and does not
            // receive ShouldFixFilters.
            builder.AddComponentParameter(166, "FilterTemplate", FilterProviderTemplate(IataRegionFilter));
            AddDictTemplates<string>(builder, 167, "IATA Region", item => item.IataRegion, (item, value) => item.IataRegion = value);
            builder.CloseComponent();

            // NoInSabre is the only nullable bool column. It sets Filterable to true but supplies
            // no FilterTemplate.
            builder.OpenComponent<TableColumn<CenterCountry, CenterDictValue<bool?>>>(170);
            builder.AddComponentParameter(171, "Sortable", false);
            builder.AddComponentParameter(172, "Filterable", true);
            builder.AddComponentParameter(173, "ShowTips", true);
            AddField(builder, 174, context.NoInSabre, value => context.NoInSabre = value, () => context.NoInSabre);
            AddDictTemplates<bool?>(builder, 177, "NoInSabre", item => item.NoInSabre, (item, value) => item.NoInSabre = value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Binds a column to one row property at three consecutive sequence numbers: the current
        /// value, a change callback that runs the setter, and the expression that identifies the
        /// property. Callers must leave sequence + 1 and sequence + 2 free.
        /// </summary>
        private void AddField<TValue>(RenderTreeBuilder builder, int sequence, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            builder.AddComponentParameter(sequence, "Field", value);
            builder.AddComponentParameter(sequence + 1, "FieldChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddComponentParameter(sequence + 2, "FieldExpression", valueExpression);
        }

        /// <summary>
        /// Sets two templates at sequence and sequence + 1. Template displays the value through
        /// CenterDictValueField with the whole row and AllowedClients. EditTemplate edits it
        /// through CenterDictValueEdit, reading the field with getValue and writing changes back
        /// with setValue.
        /// </summary>
        private void AddDictTemplates<T>(RenderTreeBuilder builder, int sequence, string title, Func<CenterCountry, CenterDictValue<T>> getValue, Action<CenterCountry, CenterDictValue<T>> setValue)
        {
            builder.AddComponentParameter(sequence, "Template", (RenderFragment<TableColumnContext<CenterCountry, CenterDictValue<T>>>)(value => fieldBuilder =>
            {
                fieldBuilder.OpenComponent<CenterDictValueField<DictCountry, T>>(0);
                // value.Row is the whole CenterCountry row and value.Value is this column's
                // CenterDictValue. Both are passed so the field component can work per client.
                fieldBuilder.AddComponentParameter(1, "Dict", value.Row);
                fieldBuilder.AddComponentParameter(2, "Field", value.Value);
                fieldBuilder.AddComponentParameter(3, "Clients", AllowedClients);
                fieldBuilder.CloseComponent();
            }));
            builder.AddComponentParameter(sequence + 1, "EditTemplate", (RenderFragment<CenterCountry>)(item => editBuilder =>
            {
                editBuilder.OpenComponent<CenterDictValueEdit<DictCountry, T>>(0);
                editBuilder.AddComponentParameter(1, "Context", item);
                editBuilder.AddComponentParameter(2, "Title", title);
                editBuilder.AddComponentParameter(3, "DictValue", getValue(item));
                // Changes are assigned to the item given to the edit template, which is the edit
                // dialog's model, through the caller's setter lambda.
                editBuilder.AddComponentParameter(4, "DictValueChanged", EventCallback.Factory.Create<CenterDictValue<T>>(this, value => setValue(item, value)));
                editBuilder.CloseComponent();
            }));
        }

        /// <summary>
        /// Wraps a filter fragment in a FilterProvider. ShowMoreButton is set only when
        /// showMoreButton is true; otherwise the parameter is left out and FilterProvider keeps its
        /// default.
        /// </summary>
        private static RenderFragment FilterProviderTemplate(RenderFragment filter, bool showMoreButton = false) => builder =>
        {
            builder.OpenComponent<FilterProvider>(0);
            if (showMoreButton)
            {
                builder.AddComponentParameter(1, "ShowMoreButton", true);
            }
            builder.AddComponentParameter(2, "ChildContent", filter);
            builder.CloseComponent();
        };

        /// <summary>
        /// Each access creates a new fragment, and ShouldFixFilters is passed as a delegate so the
        /// filter reads the current answer when it runs instead of a value fixed at render time.
        /// </summary>
        private RenderFragment StringFilter => builder =>
        {
            builder.OpenComponent<CenterDictValueStringFilter>(0);
            builder.AddComponentParameter(1, "ShouldFixFilters", new Func<bool>(ShouldFixFilters));
            builder.CloseComponent();
        };

        private RenderFragment ContinentFilter => builder =>
        {
            builder.OpenComponent<CenterDictValueMultiEnumFilter<ContinentEnum>>(0);
            builder.AddComponentParameter(1, "Items", (IEnumerable<SelectedItem>)_continentItems);
            builder.AddComponentParameter(2, "ShouldFixFilters", new Func<bool>(ShouldFixFilters));
            builder.CloseComponent();
        };

        /// <summary>
        /// This is static because the bool filter takes no parameters and needs no page state.
        /// </summary>
        private static RenderFragment BoolFilterContent => builder =>
        {
            builder.OpenComponent<BoolFilter>(0);
            builder.CloseComponent();
        };

        private RenderFragment IataAreaFilter => builder =>
        {
            builder.OpenComponent<CenterDictValueMultiIntFilter>(0);
            builder.AddComponentParameter(1, "Items", _iataAreas);
            builder.AddComponentParameter(2, "ShouldFixFilters", new Func<bool>(ShouldFixFilters));
            builder.CloseComponent();
        };

        /// <summary>
        /// This filter gets only the region items and no ShouldFixFilters delegate, unlike the area
        /// and continent filters.
        /// </summary>
        private RenderFragment IataRegionFilter => builder =>
        {
            builder.OpenComponent<MultiFilter>(0);
            builder.AddComponentParameter(1, "Items", _iataRegions);
            builder.CloseComponent();
        };

        /// <summary>
        /// Builds six dropdown entries, covering page or all data in Excel, CSV and clipboard
        /// forms. Each entry sits in its own region, keyed 0 to 5, and every handler gets the same
        /// export context.
        /// </summary>
        private void BuildExportItems(RenderTreeBuilder builder, ITableExportContext<CenterCountry> exportContext)
        {
            AddExportItem(builder, 0, "Export Page data - Excel", () => ExcelExportAsync(exportContext));
            AddExportItem(builder, 1, "Export All data - Excel", () => ExcelExportAllAsync(exportContext));
            AddExportItem(builder, 2, "Export Page data - MS-CSV", () => CsvExportAsync(exportContext));
            AddExportItem(builder, 3, "Export All data - MS-CSV", () => CsvExportAllAsync(exportContext));
            AddExportItem(builder, 4, "Export Page data - ClipBoard", () => ClipBoardExportAsync(exportContext));
            AddExportItem(builder, 5, "Export All data - ClipBoard", () => ClipBoardExportAllAsync(exportContext));
        }

        /// <summary>
        /// Renders one dropdown entry inside its own region. Creating the click handler through
        /// EventCallback lets the page re-render after the export task completes.
        /// </summary>
        private void AddExportItem(RenderTreeBuilder builder, int sequence, string text, Func<Task> onClick)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "dropdown-item");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            // The same Excel file icon is written as raw markup for every entry, including the CSV
            // and clipboard ones.
            builder.AddMarkupContent(3, "<i class=\"fa-regular fa-file-excel\"></i>");
            builder.OpenElement(4, "span");
            builder.AddContent(5, text);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
