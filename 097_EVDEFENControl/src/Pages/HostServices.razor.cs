/*
 * Renders an admin-only page that lists the services tracked on every enabled controlled host and
 * lets the user add, edit and mass-edit them. The main table pulls its rows through
 * OnQueryMainTableAsync, which asks each enabled host through CollectServicesAsync and then
 * filters, sorts and pages the combined list in memory. The "Add services" modal has its own
 * table, fed by OnQueryHostServicesAsync for the single host chosen in HostId. Rows picked there
 * gather in SelectedRows, and OnConfirm sets _confirm before it re-queries the main table, so the
 * next main query registers those rows first. The "Edit multiple records" modal writes the values
 * in MassEditModel onto every row selected in the main table. Component references such as
 * ServiceTable, ModalTable, Modal and MassEdit are captured during rendering, so the handlers that
 * use them run only after the page has rendered.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using System;
using System.Collections.Generic;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Services;
using System.Linq;
using EVDEFEN.Guard.Base.SystemD;
using System.Threading.Tasks;

namespace EVDEFEN.Control.Pages;

/// <summary>
/// Page component served at "/services" to users in the "admin" role, using the NoHostLayout
/// layout. It holds the UI state, two captured tables, two captured modals and the handlers they
/// call back into.
/// </summary>
[Microsoft.AspNetCore.Authorization.Authorize(Roles = "admin")]
[Microsoft.AspNetCore.Components.Layout(typeof(EVDEFEN.Control.Shared.NoHostLayout))]
[Microsoft.AspNetCore.Components.Route("/services")]
public class HostServices : ComponentBase
{
    /// <summary>
    /// When this holds a message, the page shows the error block instead of the tables and modals.
    /// In that case none of the component references are captured.
    /// </summary>
    private string? _getError;
    /// <summary>
    /// One-shot flag handed from OnConfirm to OnQueryMainTableAsync: when set, the next main-table
    /// query first registers the services picked in the add dialog and then clears the flag, so a
    /// later refresh does not add them a second time.
    /// </summary>
    private bool _confirm;

    /// <summary>
    /// Builds the page markup. The tables, the two modals and the reference captures that fill
    /// ServiceTable, ModalTable, Modal and MassEdit exist only in the branch where _getError is
    /// null.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Sets the browser tab title to "Host services" through the PageTitle component.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Web.PageTitle>(0);
        __builder.AddAttribute(1, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddContent(2, "Host services");
        }
        ));
        __builder.CloseComponent();
        // Error branch: shows a fixed explanatory sentence with the _getError text below it, and
        // renders nothing else.
        if (_getError != null)
        {
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "id", "page-error-ui");
            __builder.AddMarkupContent(5, "<p>Unable to get host services list. Please try again later.</p>\n        ");
            __builder.OpenElement(6, "div");
            __builder.AddContent(7, _getError);
            __builder.CloseElement();
            __builder.CloseElement();
        }
        else
        {
            // Main table of tracked services. Its rows come only from OnQueryMainTableAsync, and
            // its reference is captured into ServiceTable for the toolbar and save handlers.
            __builder.OpenComponent<BootstrapBlazor.Components.Table<EVDEFEN.Guard.Base.SystemD.HostService>>(8);
            __builder.AddComponentParameter(9, "TableSize", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BootstrapBlazor.Components.TableSize>(TableSize.Compact));
            // Two rows count as the same record when both HostName and ServiceName match, so a row
            // re-fetched as a new object on a later query still matches an existing one. For
            // example, two objects for host "h1" and service "s1" compare equal even if their
            // notes differ.
            __builder.AddComponentParameter(10, "ModelEqualityComparer", (System.Func<EVDEFEN.Guard.Base.SystemD.HostService, EVDEFEN.Guard.Base.SystemD.HostService, bool>)((EVDEFEN.Guard.Base.SystemD.HostService a, EVDEFEN.Guard.Base.SystemD.HostService b) => (a.HostName == b.HostName) && (a.ServiceName == b.ServiceName)));
            // Allows several rows to be selected at once. ShowEdit uses the number of selected
            // rows to choose between the table's own single-row editor and the mass-edit modal.
            __builder.AddComponentParameter(11, "IsMultipleSelect", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddComponentParameter(12, "IsBordered", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddComponentParameter(13, "IsStriped", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddComponentParameter(14, "IsExtendButtonsInRowHeader", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddComponentParameter(15, "ShowLoading", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddComponentParameter(16, "ShowSearch", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            __builder.AddComponentParameter(17, "ShowFilterHeader", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            // The built-in add button is hidden. New services come in through the toolbar "Add"
            // button and the add-services modal instead.
            __builder.AddComponentParameter(18, "ShowAddButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            __builder.AddComponentParameter(19, "ShowToolbar", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddComponentParameter(20, "ShowExtendButtons", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            // Row-level edit and delete buttons are turned off here and on the next line, so
            // single-row editing starts from the toolbar "Edit" button.
            __builder.AddComponentParameter(21, "ShowEditButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            __builder.AddComponentParameter(22, "ShowDeleteButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            __builder.AddComponentParameter(23, "EditDialogIsDraggable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder.AddComponentParameter(24, "IsPagination", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            // Page-size choices offered by the pager. They come from the static PageItemsSource
            // property, which the modal table also uses.
            __builder.AddComponentParameter(25, "PageItemsSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<int>>(PageItemsSource));
            // Every load, refresh, page change, sort or filter on the main table goes through
            // OnQueryMainTableAsync, which also runs the pending add when _confirm is set.
            __builder.AddComponentParameter(26, "OnQueryAsync", (System.Func<BootstrapBlazor.Components.QueryPageOptions, System.Threading.Tasks.Task<BootstrapBlazor.Components.QueryData<EVDEFEN.Guard.Base.SystemD.HostService>>>)OnQueryMainTableAsync);
            // Edit-dialog saves go to OnSaveAsync, which picks the API call from whether the row
            // was added or updated and re-queries the table when the call succeeds.
            __builder.AddComponentParameter(27, "OnSaveAsync", (System.Func<EVDEFEN.Guard.Base.SystemD.HostService, BootstrapBlazor.Components.ItemChangedType, System.Threading.Tasks.Task<bool>>)OnSaveAsync);
            __builder.AddComponentParameter(28, "OnDeleteAsync", (System.Func<System.Collections.Generic.IEnumerable<EVDEFEN.Guard.Base.SystemD.HostService>, System.Threading.Tasks.Task<bool>>)OnDeleteAsync);
            // A fixed height of 600 together with IsFixedHeader on the next line keeps the column
            // headers visible while the rows scroll.
            __builder.AddComponentParameter(29, "Height", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(600));
            __builder.AddComponentParameter(30, "IsFixedHeader", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            // Custom toolbar with two buttons. Both receive the table's current selection,
            // although the handlers read ServiceTable.SelectedRows directly.
            __builder.AddAttribute(31, "TableToolbarTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<BootstrapBlazor.Components.TableToolbarButton<EVDEFEN.Guard.Base.SystemD.HostService>>(32);
                __builder2.AddComponentParameter(33, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BootstrapBlazor.Components.Color>(BootstrapBlazor.Components.Color.Primary));
                __builder2.AddComponentParameter(34, "Icon", "fas fa-plus");
                __builder2.AddComponentParameter(35, "Text", "Add");
                // "Add" opens the add-services modal through ShowDialog. It never depends on the
                // current selection.
                __builder2.AddComponentParameter(36, "OnClickCallback", (System.Func<System.Collections.Generic.IEnumerable<EVDEFEN.Guard.Base.SystemD.HostService>, System.Threading.Tasks.Task>)ShowDialog);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(37, "\n            ");
                __builder2.OpenComponent<BootstrapBlazor.Components.TableToolbarButton<EVDEFEN.Guard.Base.SystemD.HostService>>(38);
                __builder2.AddComponentParameter(39, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BootstrapBlazor.Components.Color>(BootstrapBlazor.Components.Color.Primary));
                __builder2.AddComponentParameter(40, "Icon", "fas fa-pen-to-square");
                __builder2.AddComponentParameter(41, "Text", "Edit");
                // "Edit" goes to ShowEdit. One selected row opens the table's own edit dialog, and
                // more than one opens the mass-edit modal.
                __builder2.AddComponentParameter(42, "OnClickCallback", (System.Func<System.Collections.Generic.IEnumerable<EVDEFEN.Guard.Base.SystemD.HostService>, System.Threading.Tasks.Task>)ShowEdit);
                // The Edit button is disabled while nothing is selected, so ShowEdit in practice
                // runs with at least one selected row.
                __builder2.AddComponentParameter(43, "IsDisabledCallback", (System.Func<System.Collections.Generic.IEnumerable<EVDEFEN.Guard.Base.SystemD.HostService>, System.Boolean>)IsShowEditDisabledCallback);
                __builder2.CloseComponent();
            }
            ));
            // Form used by the table's own single-row edit dialog. Host, service and description
            // are shown as read-only Display fields, while group name, the two checks and the note
            // can be edited and are bound straight onto the row object.
            __builder.AddAttribute(44, "EditTemplate", (Microsoft.AspNetCore.Components.RenderFragment<EVDEFEN.Guard.Base.SystemD.HostService>)((context) => (__builder2) => {
                __builder2.OpenComponent<BootstrapBlazor.Components.Row>(45);
                __builder2.AddComponentParameter(46, "RowType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BootstrapBlazor.Components.RowType>(BootstrapBlazor.Components.RowType.Normal));
                __builder2.AddComponentParameter(47, "ItemsPerRow", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BootstrapBlazor.Components.ItemsPerRow>(BootstrapBlazor.Components.ItemsPerRow.Two));
                __builder2.AddAttribute(48, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(49);
                    __builder3.AddAttribute(50, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(51);
                        __builder4.AddComponentParameter(52, "DisplayText", "Host");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(53, "\n                    ");
                        // Display only renders HostName. The two-way binding parameters stay in
                        // place, but this field offers no way to edit the value.
                        __builder4.OpenComponent<BootstrapBlazor.Components.Display<string>>(54);
                        __builder4.AddComponentParameter(55, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.HostName));
                        __builder4.AddComponentParameter(56, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.HostName = __value, context.HostName))));
                        __builder4.AddComponentParameter(57, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.HostName));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(58, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(59);
                    __builder3.AddAttribute(60, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(61);
                        __builder4.AddComponentParameter(62, "DisplayText", "Service");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(63, "\n                    ");
                        __builder4.OpenComponent<BootstrapBlazor.Components.Display<string>>(64);
                        __builder4.AddComponentParameter(65, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.ServiceName));
                        __builder4.AddComponentParameter(66, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.ServiceName = __value, context.ServiceName))));
                        __builder4.AddComponentParameter(67, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.ServiceName));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(68, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(69);
                    __builder3.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(71);
                        __builder4.AddComponentParameter(72, "DisplayText", "Description");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(73, "\n                    ");
                        __builder4.OpenComponent<BootstrapBlazor.Components.Display<string>>(74);
                        __builder4.AddComponentParameter(75, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.HumanName));
                        __builder4.AddComponentParameter(76, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.HumanName = __value, context.HumanName))));
                        __builder4.AddComponentParameter(77, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.HumanName));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(78, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(79);
                    __builder3.AddAttribute(80, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(81);
                        __builder4.AddComponentParameter(82, "DisplayText", "Group name");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(83, "\n                    ");
                        // Group name is a free-text input bound to the row. The changed value
                        // reaches the server only when OnSaveAsync passes the row to
                        // UpdateControlledService.
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInput<string>>(84);
                        __builder4.AddComponentParameter(85, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.GroupName));
                        __builder4.AddComponentParameter(86, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.GroupName = __value, context.GroupName))));
                        __builder4.AddComponentParameter(87, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.GroupName));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(88, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(89);
                    __builder3.AddAttribute(90, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(91);
                        __builder4.AddComponentParameter(92, "DisplayText", "Check existence");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(93, "\n                    ");
                        // On/Off toggle bound to MustExist. The "Check run" toggle below works the
                        // same way for MustRun.
                        __builder4.OpenComponent<BootstrapBlazor.Components.Toggle>(94);
                        __builder4.AddComponentParameter(95, "OnText", "On");
                        __builder4.AddComponentParameter(96, "OffText", "Off");
                        __builder4.AddComponentParameter(97, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(context.MustExist));
                        __builder4.AddComponentParameter(98, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.MustExist = __value, context.MustExist))));
                        __builder4.AddComponentParameter(99, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => context.MustExist));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(
100, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(101);
                    __builder3.AddAttribute(
102, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(103);
                        __builder4.AddComponentParameter(
104, "DisplayText", "Check run");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
105, "\n                    ");
                        __builder4.OpenComponent<BootstrapBlazor.Components.Toggle>(106);
                        __builder4.AddComponentParameter(
107, "OnText", "On");
                        __builder4.AddComponentParameter(
108, "OffText", "Off");
                        __builder4.AddComponentParameter(
109, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(context.MustRun));
                        __builder4.AddComponentParameter(
110, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.MustRun = __value, context.MustRun))));
                        __builder4.AddComponentParameter(
111, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => context.MustRun));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(
112, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(113);
                    __builder3.AddAttribute(
114, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(115);
                        __builder4.AddComponentParameter(
116, "DisplayText", "Note");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
117, "\n                    ");
                        // Multi-line note bound to the row's Note property and saved with the
                        // other edited fields.
                        __builder4.OpenComponent<BootstrapBlazor.Components.Textarea>(118);
                        __builder4.AddComponentParameter(
119, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
string>(context.Note));
                        __builder4.AddComponentParameter(
120, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.Note = __value, context.Note))));
                        __builder4.AddComponentParameter(
121, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.Note));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // Column layout of the main table. Host, service and group can be sorted, host and
            // service can also be filtered, and the two boolean columns appear as disabled
            // checkboxes.
            __builder.AddAttribute(122, "TableColumns", (Microsoft.AspNetCore.Components.RenderFragment<EVDEFEN.Guard.Base.SystemD.HostService>)((context) => (__builder2) => {
                __builder2.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>(123);
                __builder2.AddComponentParameter(124, "Text", "Host");
                __builder2.AddComponentParameter(125, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(120));
                __builder2.AddComponentParameter(126, "Sortable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                __builder2.AddComponentParameter(127, "Filterable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                __builder2.AddComponentParameter(128, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.HostName));
                __builder2.AddComponentParameter(129, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.HostName = __value, context.HostName));
                __builder2.AddComponentParameter(130, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.HostName));
                // The Host cell shows a readable name in place of the stored host id, using the
                // _hostNames map that each main-table query rebuilds.
                __builder2.AddComponentParameter(131, "Template", (Microsoft.AspNetCore.Components.RenderFragment<BootstrapBlazor.Components.TableColumnContext<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>)((value) => (__builder3) => {
                    __builder3.OpenElement(132, "div");
                    System.String name;
                    // Looks up the display name for the id, falling back to the raw value when it
                    // is missing. For example, id "a1" mapped to "web-01" shows "web-01", and an
                    // id of a host that is no longer enabled shows as the id itself.
                    __builder3.AddContent(133, _hostNames.TryGetValue(value.Value, out name) ? name : value.Value);
                    __builder3.CloseElement();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(134, "\n            ");
                __builder2.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>(135);
                __builder2.AddComponentParameter(136, "Text", "Service");
                __builder2.AddComponentParameter(137, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(120));
                __builder2.AddComponentParameter(138, "Sortable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                __builder2.AddComponentParameter(139, "Filterable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                __builder2.AddComponentParameter(140, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.ServiceName));
                __builder2.AddComponentParameter(141, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.ServiceName = __value, context.ServiceName));
                __builder2.AddComponentParameter(142, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.ServiceName));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(
143, "\n            ");
                __builder2.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>(144);
                // The "Name" column shows HumanName, the same value the edit form labels
                // "Description".
                __builder2.AddComponentParameter(145, "Text", "Name");
                __builder2.AddComponentParameter(146, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(180));
                __builder2.AddComponentParameter(147, "Sortable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                __builder2.AddComponentParameter(148, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.HumanName));
                __builder2.AddComponentParameter(149, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.HumanName = __value, context.HumanName));
                __builder2.AddComponentParameter(150, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.HumanName));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(
151, "\n            ");
                __builder2.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>(152);
                __builder2.AddComponentParameter(153, "Text", "Group");
                __builder2.AddComponentParameter(154, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(120));
                __builder2.AddComponentParameter(155, "Sortable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                __builder2.AddComponentParameter(156, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.GroupName));
                __builder2.AddComponentParameter(157, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.GroupName = __value, context.GroupName));
                __builder2.AddComponentParameter(158, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.GroupName));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(
159, "\n            ");
                // MustExist is shown as a checkbox that reflects the value but cannot be clicked.
                // Changes go through the edit dialogs only.
                __builder2.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.Boolean>>(160);
                __builder2.AddComponentParameter(161, "Text", "Check existence");
                __builder2.AddComponentParameter(162, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(context.MustExist));
                __builder2.AddComponentParameter(163, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.MustExist = __value, context.MustExist));
                __builder2.AddComponentParameter(164, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => context.MustExist));
                __builder2.AddComponentParameter(165, "Template", (Microsoft.AspNetCore.Components.RenderFragment<BootstrapBlazor.Components.TableColumnContext<EVDEFEN.Guard.Base.SystemD.HostService, System.Boolean>>)((value) => (__builder3) => {
                    __builder3.OpenComponent<BootstrapBlazor.Components.Checkbox<System.Boolean>>(166);
                    __builder3.AddComponentParameter(167, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(value.Value));
                    // Disabled so that clicking a cell cannot change the flag without a save. The
                    // "Check run" column below does the same for MustRun.
                    __builder3.AddComponentParameter(168, "IsDisabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(
169, "\n            ");
                __builder2.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.Boolean>>(170);
                __builder2.AddComponentParameter(171, "Text", "Check run");
                __builder2.AddComponentParameter(172, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(context.MustRun));
                __builder2.AddComponentParameter(173, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.MustRun = __value, context.MustRun));
                __builder2.AddComponentParameter(174, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => context.MustRun));
                __builder2.AddComponentParameter(175, "Template", (Microsoft.AspNetCore.Components.RenderFragment<BootstrapBlazor.Components.TableColumnContext<EVDEFEN.Guard.Base.SystemD.HostService, System.Boolean>>)((value) => (__builder3) => {
                    __builder3.OpenComponent<BootstrapBlazor.Components.Checkbox<System.Boolean>>(176);
                    __builder3.AddComponentParameter(177, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(value.Value));
                    __builder3.AddComponentParameter(178, "IsDisabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(
179, "\n            ");
                __builder2.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>(180);
                __builder2.AddComponentParameter(181, "Text", "Note");
                __builder2.AddComponentParameter(182, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(180));
                __builder2.AddComponentParameter(183, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.Note));
                __builder2.AddComponentParameter(184, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.Note = __value, context.Note));
                __builder2.AddComponentParameter(185, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.Note));
                __builder2.CloseComponent();
            }
            ));
            // Stores the rendered main table in ServiceTable. Handlers such as ShowEdit,
            // OnSaveAsync and OnMassSave dereference this field, so they depend on this capture
            // having happened.
            __builder.AddComponentReferenceCapture(
186, (__value) => {
                ServiceTable = (BootstrapBlazor.Components.Table<
EVDEFEN.Guard.Base.SystemD.HostService>)__value;
            }
            );
            __builder.CloseComponent();
            __builder.AddMarkupContent(
187, "\n    ");
            // Add-services modal. It holds a host picker and a table of that host's services, and
            // its footer "Add" button commits the selection through OnConfirm.
            __builder.OpenComponent<BootstrapBlazor.Components.Modal>(
188);
            __builder.AddAttribute(
189, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<BootstrapBlazor.Components.ModalDialog>(
190);
                __builder2.AddComponentParameter(
191, "Title", "Add services");
                __builder2.AddComponentParameter(
192, "IsCentered", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                __builder2.AddAttribute(
193, "BodyTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(
194);
                    __builder3.AddAttribute(
195, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(
196);
                        __builder4.AddComponentParameter(
197, "DisplayText", "Host");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
198, "\n                    ");
                        // Host picker, filled from Hosts as built in OnInitializedAsync. The first
                        // entry is the "-- Select Host --" placeholder.
                        __builder4.OpenComponent<BootstrapBlazor.Components.Select<
string>>(199);
                        __builder4.AddComponentParameter(
200, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Collections.Generic.IEnumerable<BootstrapBlazor.Components.SelectedItem>>(
this.Hosts));
                        // Choosing a host re-queries the modal table through OnEditHostIdChanged.
                        // The query reads HostId, so the chosen value has to be stored in HostId
                        // by the time the table queries.
                        __builder4.AddComponentParameter(
201, "OnValueChanged", (System.Func<
System.String, System.Threading.Tasks.Task>)OnEditHostIdChanged);
                        __builder4.AddComponentParameter(
202, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
string>(HostId));
                        // Two-way binding that writes the chosen host id into HostId.
                        __builder4.AddComponentParameter(
203, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => HostId = __value, HostId))));
                        __builder4.AddComponentParameter(
204, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Linq.Expressions.Expression<System.Func<System.String>>>(() => HostId));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(
205, "\n                ");
                    // Modal table listing the services of the host in HostId. It supports several
                    // selected rows, paging, filter headers and sorting, and it has no default
                    // toolbar buttons or refresh button.
                    __builder3.OpenComponent<BootstrapBlazor.Components.Table<
EVDEFEN.Guard.Base.SystemD.HostService>>(206);
                    __builder3.AddComponentParameter(
207, "class", "mt-2");
                    __builder3.AddComponentParameter(
208, "ClickToSelect", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    __builder3.AddComponentParameter(
209, "ShowToolbar", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    __builder3.AddComponentParameter(
210, "ShowDefaultButtons", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(false));
                    __builder3.AddComponentParameter(
211, "IsMultipleSelect", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    __builder3.AddComponentParameter(
212, "IsBordered", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    __builder3.AddComponentParameter(
213, "IsStriped", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    __builder3.AddComponentParameter(
214, "IsPagination", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    __builder3.AddComponentParameter(
215, "PageItemsSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Collections.Generic.IEnumerable<System.Int32>>(PageItemsSource));
                    __builder3.AddComponentParameter(
216, "ShowFilterHeader", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    __builder3.AddComponentParameter(
217, "ShowRefresh", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(false));
                    __builder3.AddComponentParameter(
218, "ShowLoading", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    // Rows come from OnQueryHostServicesAsync, which returns an empty result until
                    // a host is chosen.
                    __builder3.AddComponentParameter(
219, "OnQueryAsync", (System.Func<
BootstrapBlazor.Components.QueryPageOptions, System.Threading.Tasks.Task<
BootstrapBlazor.Components.QueryData<
EVDEFEN.Guard.Base.SystemD.HostService>>>)OnQueryHostServicesAsync);
                    __builder3.AddComponentParameter(
220, "HeaderStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
BootstrapBlazor.Components.TableHeaderStyle>(BootstrapBlazor.Components.TableHeaderStyle.Light));
                    // The selection in this table is bound two-way to SelectedRows.
                    // OnQueryMainTableAsync later reads that list to decide what to register when
                    // _confirm is set.
                    __builder3.AddComponentParameter(
221, "SelectedRows", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Collections.Generic.List<EVDEFEN.Guard.Base.SystemD.HostService>>(SelectedRows));
                    __builder3.AddComponentParameter(
222, "SelectedRowsChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<System.Collections.Generic.List<EVDEFEN.Guard.Base.SystemD.HostService>>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Collections.Generic.List<EVDEFEN.Guard.Base.SystemD.HostService>>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedRows = __value, SelectedRows))));
                    // Only service name and human name are shown here. The list starts sorted by
                    // service name in ascending order.
                    __builder3.AddAttribute(
223, "TableColumns", (Microsoft.AspNetCore.Components.RenderFragment<EVDEFEN.Guard.Base.SystemD.HostService>)((context) => (__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>(224);
                        __builder4.AddComponentParameter(225, "Sortable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                        __builder4.AddComponentParameter(226, "Filterable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                        __builder4.AddComponentParameter(227, "DefaultSort", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddComponentParameter(228, "DefaultSortOrder", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BootstrapBlazor.Components.SortOrder>(BootstrapBlazor.Components.SortOrder.Asc));
                        __builder4.AddComponentParameter(229, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.ServiceName));
                        __builder4.AddComponentParameter(230, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.ServiceName = __value, context.ServiceName));
                        __builder4.AddComponentParameter(231, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.ServiceName));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
232, "\n                        ");
                        __builder4.OpenComponent<BootstrapBlazor.Components.TableColumn<EVDEFEN.Guard.Base.SystemD.HostService, System.String>>(233);
                        __builder4.AddComponentParameter(234, "Field", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(context.HumanName));
                        __builder4.AddComponentParameter(235, "FieldChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.HumanName = __value, context.HumanName));
                        __builder4.AddComponentParameter(236, "FieldExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => context.HumanName));
                        __builder4.CloseComponent();
                    }
                    ));
                    // Stores the modal table in ModalTable so that OnEditHostIdChanged can
                    // re-query it after a host change.
                    __builder3.AddComponentReferenceCapture(
237, (__value) => {
                        ModalTable = (BootstrapBlazor.Components.Table<
EVDEFEN.Guard.Base.SystemD.HostService>)__value;
                    }
                    );
                    __builder3.CloseComponent();
                }
                ));
                __builder2.AddAttribute(
238, "FooterTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BootstrapBlazor.Components.Button>(
239);
                    __builder3.AddComponentParameter(
240, "Text", "Add");
                    __builder3.AddComponentParameter(
241, "Icon", "fa-regular fa-square-check");
                    // The footer "Add" button calls OnConfirm, which closes the modal and triggers
                    // the main-table query that registers the selected rows.
                    __builder3.AddComponentParameter(
242, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnConfirm)));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // Stores the add-services modal in Modal, which ShowDialog and OnConfirm toggle.
            __builder.AddComponentReferenceCapture(
243, (__value) => {
                Modal = (BootstrapBlazor.Components.Modal)__value;
            }
            );
            __builder.CloseComponent();
            __builder.AddMarkupContent(
244, "\n    ");
            // Mass-edit modal. It lists the selected main-table rows as tags and edits group name,
            // MustExist and MustRun through MassEditModel, and "Save all" applies them in
            // OnMassSave.
            __builder.OpenComponent<BootstrapBlazor.Components.Modal>(
245);
            __builder.AddAttribute(
246, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<BootstrapBlazor.Components.ModalDialog>(
247);
                __builder2.AddComponentParameter(
248, "Title", "Edit multiple records");
                __builder2.AddComponentParameter(
249, "IsCentered", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                __builder2.AddAttribute(
250, "BodyTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(
251);
                    __builder3.AddAttribute(
252, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(
253);
                        __builder4.AddComponentParameter(
254, "DisplayText", "Selected services:");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
255, "\n                    ");
                        __builder4.OpenElement(
256, "div");
                        __builder4.AddAttribute(
257, "class", "form-control is-display");
                        
// Walks the main table's current selection each time this body renders. Because ShowEdit calls
// StateHasChanged before showing the modal, the tags match the rows that OnMassSave will update.
using (
var e = 
ServiceTable.SelectedRows.GetEnumerator())
{
    
while (e.MoveNext())
    {
        
EVDEFEN.Guard.Base.SystemD.HostService? service = e.Current;
                            __builder4.OpenComponent<BootstrapBlazor.Components.Tag>(258);
                            __builder4.AddComponentParameter(
259, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
BootstrapBlazor.Components.Color>(BootstrapBlazor.Components.Color.Info));
                            __builder4.AddComponentParameter(
260, "class", "mx-2");
                            __builder4.AddAttribute(
261, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                // Each tag reads "host/service" from the stored host id and the
                                // service name, so "h1" and "nginx" become "h1/nginx".
                                __builder5.AddContent(
262, service.HostName);
                                __builder5.AddContent(
263, "/");
                                __builder5.AddContent(
264, service.ServiceName);
                            }
                            ));
                            __builder4.CloseComponent();
    }
}

                        __builder4.CloseElement();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(
265, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(
266);
                    __builder3.AddAttribute(
267, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(
268);
                        __builder4.AddComponentParameter(
269, "DisplayText", "Group name");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
270, "\n                    ");
                        // Group name input bound to MassEditModel. On save, the value is copied
                        // onto every selected row, even when the input was left empty.
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInput<
string>>(271);
                        __builder4.AddComponentParameter(
272, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
string>(MassEditModel.GroupName));
                        __builder4.AddComponentParameter(
273, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => MassEditModel.GroupName = __value, MassEditModel.GroupName))));
                        __builder4.AddComponentParameter(
274, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Linq.Expressions.Expression<System.Func<System.String>>>(() => MassEditModel.GroupName));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(
275, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(
276);
                    __builder3.AddAttribute(
277, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(
278);
                        __builder4.AddComponentParameter(
279, "DisplayText", "Check existence");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
280, "\n                    ");
                        // Toggle bound to MassEditModel.MustExist. The "Check run" toggle below
                        // works the same way for MustRun. Both are pre-set by ShowEdit from the
                        // selected rows.
                        __builder4.OpenComponent<BootstrapBlazor.Components.Toggle>(281);
                        __builder4.AddComponentParameter(
282, "OnText", "On");
                        __builder4.AddComponentParameter(
283, "OffText", "Off");
                        __builder4.AddComponentParameter(
284, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(MassEditModel.MustExist));
                        __builder4.AddComponentParameter(
285, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => MassEditModel.MustExist = __value, MassEditModel.MustExist))));
                        __builder4.AddComponentParameter(
286, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => MassEditModel.MustExist));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(
287, "\n                ");
                    __builder3.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroup>(
288);
                    __builder3.AddAttribute(
289, "ChildContent", 
(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<BootstrapBlazor.Components.BootstrapInputGroupLabel>(
290);
                        __builder4.AddComponentParameter(
291, "DisplayText", "Check run");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(
292, "\n                    ");
                        __builder4.OpenComponent<BootstrapBlazor.Components.Toggle>(293);
                        __builder4.AddComponentParameter(
294, "OnText", "On");
                        __builder4.AddComponentParameter(
295, "OffText", "Off");
                        __builder4.AddComponentParameter(
296, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(MassEditModel.MustRun));
                        __builder4.AddComponentParameter(
297, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => MassEditModel.MustRun = __value, MassEditModel.MustRun))));
                        __builder4.AddComponentParameter(
298, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => MassEditModel.MustRun));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.AddAttribute(
299, "FooterTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BootstrapBlazor.Components.Button>(
300);
                    __builder3.AddComponentParameter(
301, "Text", "Save all");
                    __builder3.AddComponentParameter(
302, "Icon", "fa-regular fa-square-check");
                    // With IsAsync set, the button shows its busy state while OnMassSave awaits
                    // its API calls.
                    __builder3.AddComponentParameter(
303, "IsAsync", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
bool>(true));
                    // "Save all" runs OnMassSave, which updates each selected row, reports
                    // failures one by one, then closes the modal and refreshes the main table.
                    __builder3.AddComponentParameter(
304, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<
Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnMassSave)));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // Stores the mass-edit modal in MassEdit, which ShowEdit shows and OnMassSave toggles
            // closed.
            __builder.AddComponentReferenceCapture(
305, (__value) => {
                MassEdit = (BootstrapBlazor.Components.Modal)__value;
            }
            );
            __builder.CloseComponent();
        }
    }

/// <summary>
/// Page sizes shared by both tables. Each access returns a new four-element array of 15, 30, 50 and
/// 100.
/// </summary>
private static IEnumerable<int> PageItemsSource => new int[] {15,30,50,100};
    /// <summary>
    /// Shows the warning messages raised by OnMassSave when a row cannot be saved.
    /// </summary>
    [Inject]
    private MessageService? MessageService { get; set; }

    /// <summary>
    /// Supplies the enabled hosts and their connection state, used for the host picker, the
    /// id-to-name map and the services fetch.
    /// </summary>
    [Inject]
    private ControlledHosts? ControlledHosts { get; set; }

    /// <summary>
    /// Client for the per-host service calls used here: fetching, adding, updating and deleting
    /// controlled services, plus LastError for reporting failures.
    /// </summary>
    [Inject]
    private GuardApiSystemd? Api { get; set; }

    /// <summary>
    /// Entries for the host picker. It starts empty and is replaced once in OnInitializedAsync, so
    /// the picker shows no hosts before initialization finishes.
    /// </summary>
    private IEnumerable<SelectedItem> Hosts { get; set; } = Array.Empty<SelectedItem>();
    /// <summary>
    /// Map from host id to host name, read by the Host column template. It is cleared and refilled
    /// at the start of every main-table query.
    /// </summary>
    private readonly Dictionary<string, string>  _hostNames = new();

    /// <summary>
    /// Rows selected in the add-services modal table, kept up to date through its two-way binding.
    /// OnQueryMainTableAsync registers each of them when _confirm is set.
    /// </summary>
    private List<HostService> SelectedRows { get; set; } = new();

    /// <summary>
    /// Add-services modal. It stays null until the page has rendered it.
    /// </summary>
    private Modal? Modal { get; set; } = null;

    private Modal? MassEdit { get; set; } = null;

    /// <summary>
    /// Main table reference, captured during rendering and used by every handler that reads the
    /// selection or re-queries the list.
    /// </summary>
    public Table<HostService>? ServiceTable { get; set; } = null;

    public Table<HostService>? ModalTable { get; set; } = null;

    /// <summary>
    /// Host id chosen in the add dialog. While it is null, OnQueryHostServicesAsync returns an
    /// empty result.
    /// </summary>
    public string? HostId { get; set; } = null;

    /// <summary>
    /// Values shown and edited in the mass-edit modal. ShowEdit replaces it with a new object each
    /// time the modal opens, and OnMassSave copies it onto the selected rows.
    /// </summary>
    public HostService MassEditModel = new();

    /// <summary>
    /// Builds the host picker list once when the page starts. The main table loads its own data
    /// separately through OnQueryMainTableAsync.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        // The placeholder entry always comes first in the picker, ahead of the hosts.
        IEnumerable<SelectedItem> options = new SelectedItem[] { new("", $"-- Select Host --") };
        Host[] controlledHosts = await ControlledHosts.GetEnabledHostsAsync(default);
        // Hosts are sorted by name and shown as Name, with " (x)" appended when IsConnected does
        // not return true. For example, an unconnected host "db" appears as "db (x)", while the
        // value stored for it stays its Id.
        Hosts = options.Concat(controlledHosts.OrderBy(x => x.Name).Select(x => new SelectedItem(x.Id, x.Name + (ControlledHosts.IsConnected(x.Id) == true ? null : " (x)"))));
    }

    /// <summary>
    /// Fetches the services of every enabled host and merges them into one list. A host whose call
    /// fails adds nothing, and the other hosts' results are still returned.
    /// </summary>
    private async Task<IEnumerable<HostService>> CollectServicesAsync()
    {
        Host[] hosts = await ControlledHosts.GetEnabledHostsAsync(default);
        var tasks = new List<Task<HostService[]>>();
        // Starts one GetServices call per host before awaiting any of them, so the calls can run
        // at the same time.
        foreach (Host host in hosts)
        {
            tasks.Add(Api.GetServices(host.Id, false));
        }
        try
        {
            // Waits for every call to finish. Task.WhenAll raises the first failure, so the
            // exception is caught here and each task is checked on its own below.
            await Task.WhenAll(tasks);
        }
        catch (Exception)
        {
            // Failed host calls are skipped below through the per-task status check.
        }
        var services = new List<HostService>();
        foreach (Task<HostService[]> task in tasks)
        {
            // Only tasks that finished without a fault or a cancel add their rows. For example,
            // with three hosts and one failing, the list holds the services of the other two.
            if (task.IsCompletedSuccessfully)
                services.AddRange(task.Result);
        }
        return services;
    }

    /// <summary>
    /// 主表格查询回调方法
    /// </summary>
    /// <param name="options"></param>
    private async Task<QueryData<HostService>> OnQueryMainTableAsync(QueryPageOptions options)
    {
        // 获取主机名列表
        _hostNames.Clear();
        // Rebuilds the id-to-name map before the rows render, so the Host column template can find
        // every enabled host.
        foreach (Host host in await ControlledHosts.GetEnabledHostsAsync(default))
        {
            // Dictionary.Add throws on a repeated key, so this loop needs the enabled hosts to
            // have distinct ids.
            _hostNames.Add(host.Id, host.Name);
        }
        // Drops the main table's selection on every query, so ShowEdit and OnMassSave never act on
        // rows left over from an earlier list.
        ServiceTable.SelectedRows.Clear();

        // Pending add from OnConfirm. The flag is cleared before the awaits, so a second query
        // that starts during this loop does not register the same rows again.
        if (_confirm)
        {
            _confirm = false;
            foreach (HostService service in SelectedRows)
            {
                // Services added through the dialog are always registered with both checks
                // switched on, whatever values the fetched rows had.
                service.MustExist = true; 
                service.MustRun = true;
                await Api.AddControlledService(service);
            }
            await CollectServicesAsync();
        }

        // The full merged list across all enabled hosts. Filtering, sorting and paging below all
        // run in memory on this list.
        var items = await CollectServicesAsync();

        var isFiltered = false;
        if (options.Filters.Any())
        {
            // Filters are combined with FilterLogic.And, so a row stays only if it matches every
            // active column filter.
            items = items.Where(options.Filters.GetFilterFunc<HostService>(FilterLogic.And));
            isFiltered = true;
        }
        // 排序
        var isSorted = false;
        if (!string.IsNullOrEmpty(options.SortName))
        {
            // 外部未进行排序，内部自动进行排序
            var invoker = Utility.GetSortFunc<HostService>();
            // Sorts by the clicked column name and direction. IsSorted tells the table that
            // sorting was already done here.
            items = invoker(items, options.SortName, options.SortOrder);
            isSorted = true;
        }
        // 设置记录总数
        var total = items.Count();
        // 内存分页
        items = items.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems);

        // TotalCount is the count after filtering and before paging, so the pager can show every
        // page. With 95 rows, PageIndex 3 and PageItems 30, the list skips 60 rows and returns the
        // 30 that follow, while TotalCount stays 95.
        return new QueryData<HostService>()
        {
            Items = items,
            TotalCount = total,
            IsSorted = isSorted,
            IsFiltered = isFiltered
        };
    }

    /// <summary>
    /// 保存按钮回调方法
    /// </summary>
    /// <param name="hostService"></param>
    /// <param name="itemChangedType"></param>
    private async Task<bool> OnSaveAsync(HostService hostService, ItemChangedType itemChangedType)
    {
        // Add path: the row is registered with AddControlledService, and the table is re-queried
        // only when that call reports success.
        if (itemChangedType == ItemChangedType.Add)
        {
            if (await Api.AddControlledService(hostService))
            {
                await ServiceTable.QueryAsync();
                return true;
            }
        }
        else if (itemChangedType == ItemChangedType.Update)
        {
            // UpdateControlledService returns null on success. Any other value counts as a
            // failure, and the table is not refreshed.
            var rc = await Api.UpdateControlledService(hostService);
            if (rc is null)
            {
                await ServiceTable.QueryAsync();
                return true;
            }

        }
        // Reached when the API call fails or the change type is neither Add nor Update, and tells
        // the table the save did not succeed.
        return false;
    }

    /// <summary>
    /// 删除按钮回调方法
    /// </summary>
    /// <param name="hostServices"></param>
    private async Task<bool> OnDeleteAsync(IEnumerable<EVDEFEN.Guard.Base.SystemD.HostService> hostServices)
    {
        // Removes all the given rows in a single API call and refreshes the main table only when
        // that call reports success.
        if (await Api.DeleteControlledService(hostServices))
        {
            await ServiceTable.QueryAsync();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs after the host picker changes and reloads the modal table, which reads HostId in
    /// OnQueryHostServicesAsync.
    /// </summary>
    private Task OnEditHostIdChanged(string hostId)
    {
        return ModalTable.QueryAsync();
    }

    /// <summary>
    /// 编辑按钮回调方法
    /// </summary>
    private Task ShowEdit(IEnumerable<HostService> arg)
    {
        // With the Edit button disabled on an empty selection, this branch handles exactly one
        // selected row through the table's own edit dialog and EditTemplate.
        if (ServiceTable.SelectedRows.Count <= 1)
        {
            return ServiceTable.EditAsync();
        }
        else
        {
            // Starts from a new model and merges the selected rows into it: GroupName comes from
            // the last row that has one, and each check is on if any selected row has it on.
            MassEditModel = new EVDEFEN.Guard.Base.SystemD.HostService();
            foreach (HostService service in ServiceTable.SelectedRows)
            {
                // For example, rows with groups "a", null and "b", and MustRun false, true and
                // false, give GroupName "b" and MustRun true.
                if (service.GroupName is not null) MassEditModel.GroupName = service.GroupName;
                if (service.MustExist) MassEditModel.MustExist = true;
                if (service.MustRun) MassEditModel.MustRun = true;
            }
            // Re-renders the page so that the modal body shows the new MassEditModel and the
            // current selection tags before it opens.
            this.StateHasChanged();
            return MassEdit.Show();
        }
    }

    /// <summary>
    /// 添加按钮回调方法
    /// </summary>
    private async Task ShowDialog(IEnumerable<HostService> arg)
    {
        // Flips the add-services modal's visibility. From the toolbar it opens the dialog.
        await Modal.Toggle();
    }

    /// <summary>
    /// Commits the add dialog: it arms _confirm, closes the modal, then re-queries the main table
    /// so OnQueryMainTableAsync registers SelectedRows before it reloads.
    /// </summary>
    private async Task OnConfirm()
    {
        // Must be set before QueryAsync runs. Otherwise the query would only reload, and the
        // selected services would not be added.
        _confirm = true;
        await Modal.Toggle();
        await ServiceTable.QueryAsync();
    }

    /// <summary>
    /// 模态编辑表格查询回调方法
    /// </summary>
    private async Task<QueryData<HostService>> OnQueryHostServicesAsync(QueryPageOptions options)
    {
        // Without a chosen host, returns an empty result with zero rows, and no API call is made.
        if (HostId is null)
            return new QueryData<HostService>();

        // Fetches the services of the one chosen host. The second argument is true here, while
        // CollectServicesAsync passes false.
        var items = await Api.GetServices(HostId, true);
        // 过滤
        var isFiltered = false;
        if (options.Filters.Any())
        {
            // Filters are combined with FilterLogic.And. ToArray keeps items an array, so the
            // total below can use Length.
            items = items.Where(options.Filters.GetFilterFunc<HostService>(FilterLogic.And)).ToArray();
            isFiltered = true;
        }
        // 排序
        var isSorted = false;

        // When sorting by HostName with a sort list present, the multi-key SortList is applied.
        // Any other sort column uses the single SortName and SortOrder.
        if (options.SortName == nameof(HostService.HostName) && options.SortList != null)
        {
            var sortInvoker = Utility.GetSortListFunc<HostService>();
            items = sortInvoker(items, options.SortList).ToArray();
            isSorted = true;
        }
        else if (!string.IsNullOrEmpty(options.SortName))
        {
            // 外部未进行排序，内部自动进行排序
            var invoker = Utility.GetSortFunc<HostService>();
            items = invoker(items, options.SortName, options.SortOrder).ToArray();
            isSorted = true;
        }

        // 设置记录总数
        var total = items.Length;

        // 内存分页
        items = items.Skip((options.PageIndex - 1) * options.PageItems).Take(options.PageItems).ToArray();

        // TotalCount is taken after filtering and before paging. With 40 rows, PageIndex 2 and
        // PageItems 15, rows 16 to 30 are returned and TotalCount stays 40.
        return new QueryData<HostService>()
        {
            Items = items,
            TotalCount = total,
            IsFiltered = isFiltered,
            IsSorted = isSorted,
        };
    }

    /// <summary>
    /// Disables the Edit toolbar button while no row is selected in the main table. It reads
    /// ServiceTable directly and ignores the argument it receives.
    /// </summary>
    private bool IsShowEditDisabledCallback(IEnumerable<HostService> arg)
    {
        return ServiceTable.SelectedRows.Count == 0;
    }

    /// <summary>
    /// Copies MassEditModel onto each selected main-table row and saves them one at a time. A
    /// failure shows a sticky warning and moves on to the next row.
    /// </summary>
    private async Task OnMassSave()
    {
        foreach (HostService service in ServiceTable.SelectedRows)
        {
            // Each row's local fields are overwritten before the call, so they keep the new values
            // in memory even if the save fails, until the table is re-queried.
            service.GroupName = MassEditModel.GroupName;
            service.MustExist = MassEditModel.MustExist;
            service.MustRun = MassEditModel.MustRun;
            // A non-null result means the update failed. The message names host and service and
            // adds Api.LastError, and it stays until dismissed because IsAutoHide is false.
            if ((await Api.UpdateControlledService(service)) is not null)
            {
                await MessageService.Show(new MessageOption()
                {
                    Content = $"Cannot save settings for {service.HostName}/{service.ServiceName}\n{Api.LastError}",
                    Icon = "fa-solid fa-circle-info",
                    ShowDismiss = true,
                    Color = Color.Warning,
                    IsAutoHide = false
                });
            }
        }
        // Closes the mass-edit modal and reloads the list whatever the results were, and the
        // reload also clears the main-table selection.
        await MassEdit.Toggle();
        await ServiceTable.QueryAsync();
    }
}
