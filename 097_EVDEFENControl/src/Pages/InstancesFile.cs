/*
 * Admin page that loads the global instances.conf text for the selected host through the injected
 * API. It parses that text into instance descriptors, shows them in an editable table and writes
 * the whole list back on request. OnParametersSetAsync clears the page state and calls
 * LoadParametersAsync, which fetches the guard's instance name, the file text and the read-only
 * flag. BuildRenderTree then picks an alert, an error block, a spinner or the table from Host,
 * _getError and _instances. The table's add, edit and delete callbacks change only the in-memory
 * _instances list and set _hasUnsavedChanges. Nothing reaches the host until the toolbar confirm
 * button runs SaveToHost, which serializes the list, sends it, reports through toasts and reloads
 * from the host.
 */
#pragma warning disable 1591

namespace EVDEFEN.Control.Pages
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using BootstrapBlazor.Components;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.Extensions.Configuration;
    using Microsoft.JSInterop;
    using Services;
    using EVDEFEN.Configuration;
    using EVDEFEN.Control.Components;

    /// <summary>
    /// Only users in the admin role can reach the page, and only at the /instancesf route.
    /// </summary>
    [Authorize(Roles="admin")]
    [Route("/instancesf")]
    public class InstancesFile : ComponentBase
    {
        [Inject] private ToastService ToastService { get; set; } = null!;
        [Inject] private GuardApiTgConfig Api { get; set; } = null!;
        /// <summary>
        /// Name of the host whose file is shown, supplied by an ancestor that cascades a value
        /// named "Host". Every API call in this page is keyed by it, and a null or whitespace value
        /// stops loading with "Host not selected".
        /// </summary>
        [CascadingParameter(Name = "Host")] private string? Host { get; set; }

        /// <summary>
        /// Fallback values shown greyed in the detail row when a descriptor leaves the matching
        /// setting blank, or, for the port, not above zero. Their Display bindings write back only
        /// into these fields, never into a descriptor, so they do not reach the saved file.
        /// </summary>
        private string? _defaultCoreUrl = "http://localhost:5002";
        private string? _defaultRabbitHost = "localhost";
        private int _defaultRabbitPot = -1;
        /// <summary>
        /// Parsed descriptors from the host file; null means not loaded yet and selects the spinner
        /// branch. Add, update and delete mutate this list in place, and SaveToHost serializes it
        /// as a whole.
        /// </summary>
        private List<ConfigurationInstanceDescriptor>? _instances;
        /// <summary>
        /// Message of the last load failure, or "Host not selected"; any non-null value switches
        /// the page to an error view.
        /// </summary>
        private string? _getError;
        /// <summary>
        /// Instance name returned by GetGuardUseInstanceName for the host, compared with each row's
        /// Name ignoring case to tick the Check column.
        /// </summary>
        private string? _guardUseInstanceName;
        /// <summary>
        /// Rows selected in the table, kept in step through SelectedRowsChanged. Add, update and
        /// delete clear it, and add then selects just the new row.
        /// </summary>
        private List<ConfigurationInstanceDescriptor> _selectedInstances = new();
        /// <summary>
        /// Raw file text from the last fetch, used only as input to the parser.
        /// </summary>
        private string? _text;
        /// <summary>
        /// Read-only flag from the API. True disables the send button and shows a warning that
        /// names the host.
        /// </summary>
        private bool _readOnly;
        /// <summary>
        /// Set by every accepted add, update or delete, and cleared only after a save that the API
        /// reports as successful. It enables the send button and shows the unsaved-changes warning.
        /// </summary>
        private bool _hasUnsavedChanges;

        /// <summary>
        /// Each branch uses its own fixed sequence numbers, so the renderer's diff can tell the
        /// branches apart when the view switches between them.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Global EVDEFEN instances.conf file")));
            builder.CloseComponent();

            // Only one of four views follows the title. With Host null an alert shows _getError,
            // which LoadParametersAsync has set to "Host not selected". A whitespace-only Host is
            // not null, so it reaches the error block with that same message instead. The spinner
            // shows while _instances is null, and the table shows otherwise.
            if (Host == null)
            {
                builder.OpenComponent<Alert>(3);
                builder.AddComponentParameter(4, "Color", Color.Warning);
                builder.AddAttribute(5, "ChildContent", (RenderFragment)(alert => alert.AddContent(6, _getError)));
                builder.CloseComponent();
            }
            else if (_getError != null)
            {
                // The error branch is checked before _instances, so a load that failed after
                // parsing still shows the error, not the parsed rows.
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, "id", "page-error-ui");
                builder.AddMarkupContent(9, "<p>Unable to get instances.conf file. Please try again later.</p>");
                builder.OpenElement(10, "div");
                builder.AddContent(11, _getError);
                builder.CloseElement();
                builder.CloseElement();
            }
            else if (_instances == null)
            {
                builder.OpenComponent<Spinner>(12);
                builder.AddComponentParameter(13, "Size", Size.ExtraSmall);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenElement(14, "div");
                // The table is bound to the _instances list itself, so the add, save and delete
                // callbacks below change the very list that SaveToHost later serializes.
                builder.OpenComponent<Table<ConfigurationInstanceDescriptor>>(15);
                builder.AddComponentParameter(16, "Items", (IEnumerable<ConfigurationInstanceDescriptor>)_instances);
                builder.AddComponentParameter(17, "EditMode", EditMode.Popup);
                builder.AddComponentParameter(18, "ShowToolbar", true);
                builder.AddComponentParameter(19, "ShowExtendButtons", true);
                builder.AddComponentParameter(20, "ShowSkeleton", true);
                builder.AddComponentParameter(21, "Height", (int?)600);
                builder.AddComponentParameter(22, "IsFixedHeader", true);
                builder.AddComponentParameter(23, "ShowEditButton", false);
                builder.AddComponentParameter(24, "ShowDeleteButton", false);
                builder.AddComponentParameter(25, "IsExtendButtonsInRowHeader", true);
                builder.AddComponentParameter(26, "IsStriped", true);
                builder.AddComponentParameter(27, "IsBordered", true);
                // IsDetails turns on the expandable detail row built by BuildDetailRow, which
                // shows the settings hidden from the grid.
                builder.AddComponentParameter(28, "IsDetails", (bool?)true);
                builder.AddComponentParameter(29, "ShowDefaultButtons", true);
                builder.AddComponentParameter(30, "ShowToastAfterSaveOrDeleteModel", false);
                builder.AddComponentParameter(31, "ShowRefresh", false);
                // OnAddAsync supplies a blank descriptor for the popup editor, and OnSaveAsync
                // then decides whether that descriptor is accepted.
                builder.AddComponentParameter(32, "OnAddAsync", new Func<Task<ConfigurationInstanceDescriptor?>>(OnAddAsync));
                builder.AddComponentParameter(33, "OnSaveAsync", new Func<ConfigurationInstanceDescriptor, ItemChangedType, Task<bool>>(OnSaveAsync));
                builder.AddComponentParameter(34, "OnDeleteAsync", new Func<IEnumerable<ConfigurationInstanceDescriptor>, Task<bool>>(OnDeleteAsync));
                builder.AddComponentParameter(35, "SelectedRows", _selectedInstances);
                // Two-way selection binding: the table reports changes and the handler replaces
                // the list reference. The add, update and delete handlers then clear or fill that
                // list.
                builder.AddComponentParameter(36, "SelectedRowsChanged", EventCallback.Factory.Create<List<ConfigurationInstanceDescriptor>>(this, rows => _selectedInstances = rows));
                builder.AddAttribute(37, "TableToolbarTemplate", (RenderFragment)BuildToolbar);
                builder.AddAttribute(38, "TableColumns", (RenderFragment<ConfigurationInstanceDescriptor>)(context => columns => BuildColumns(columns, context)));
                builder.AddAttribute(39, "DetailRowTemplate", (RenderFragment<ConfigurationInstanceDescriptor>)(context => detail => BuildDetailRow(detail, context)));
                // The popup editor hands the row's descriptor to TgInstanceDescriptor as its
                // Value.
                builder.AddAttribute(40, "EditTemplate", (RenderFragment<ConfigurationInstanceDescriptor>)(context => edit =>
                {
                    edit.OpenComponent<TgInstanceDescriptor>(0);
                    edit.AddComponentParameter(1, "Value", context);
                    edit.AddComponentParameter(2, "ValueChanged", EventCallback.Factory.Create<ConfigurationInstanceDescriptor>(this, value => context = value));
                    edit.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// The confirm button sends the entire list, not only the selected rows. It is disabled
        /// when the host file is read-only or when nothing has changed, for example right after a
        /// load or a successful save.
        /// </summary>
        private void BuildToolbar(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TableToolbarPopConfirmButton<ConfigurationInstanceDescriptor>>(0);
            builder.AddComponentParameter(1, "Color", Color.Success);
            builder.AddComponentParameter(2, "Text", "Send changes to host");
            builder.AddComponentParameter(3, "OnConfirmCallback", new Func<IEnumerable<ConfigurationInstanceDescriptor>, Task>(SaveToHost<ConfigurationInstanceDescriptor>));
            builder.AddComponentParameter(4, "IsAsync", true);
            builder.AddComponentParameter(5, "IsOutline", true);
            builder.AddComponentParameter(6, "IsDisabled", _readOnly || !_hasUnsavedChanges);
            builder.CloseComponent();

            if (_readOnly)
            {
                builder.OpenComponent<Alert>(7);
                builder.AddComponentParameter(8, "Color", Color.Warning);
                builder.AddAttribute(9, "ChildContent", (RenderFragment)(alert =>
                {
                    alert.AddContent(0, "Read-only! Guard service cannot write changes to /etc/EVDEFEN/instances.conf on ");
                    alert.AddContent(1, Host);
                }));
                builder.CloseComponent();
            }

            // The read-only and unsaved-changes warnings are independent, so both can show at
            // once.
            if (_hasUnsavedChanges)
            {
                builder.OpenComponent<Alert>(10);
                builder.AddComponentParameter(11, "Color", Color.Warning);
                builder.AddAttribute(12, "ChildContent", (RenderFragment)(alert =>
                    alert.AddContent(0, "There are unsaved changes! Use \"Send changes to host\" button.")));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The Check column is read-only and reuses Name as its field. Its template shows a
        /// disabled checkbox that is ticked when the row's Name equals _guardUseInstanceName
        /// ignoring case; for example, "Main" and "main" match.
        /// </summary>
        private void BuildColumns(RenderTreeBuilder builder, ConfigurationInstanceDescriptor context)
        {
            builder.OpenComponent<TableColumn<ConfigurationInstanceDescriptor, string>>(0);
            builder.AddComponentParameter(1, "Readonly", (bool?)true);
            builder.AddComponentParameter(2, "Text", "Check");
            builder.AddComponentParameter(3, "Width", (int?)60);
            builder.AddComponentParameter(4, "Field", context.Name);
            builder.AddComponentParameter(5, "FieldChanged", EventCallback.Factory.Create<string>(this, value => context.Name = value));
            builder.AddComponentParameter(6, "FieldExpression", (Expression<Func<string>>)(() => context.Name));
            builder.AddComponentParameter(7, "Template", (RenderFragment<TableColumnContext<ConfigurationInstanceDescriptor, string>>)(column => cell =>
            {
                cell.OpenComponent<Checkbox<bool>>(0);
                cell.AddComponentParameter(1, "Value", string.Equals(column.Value, _guardUseInstanceName, StringComparison.OrdinalIgnoreCase));
                cell.AddComponentParameter(2, "IsDisabled", true);
                cell.CloseComponent();
            }));
            builder.CloseComponent();

            // The first four columns use given headers and keep default visibility. The rest are
            // passed Visible false, and BuildDetailRow shows those settings instead. Each call has
            // its own sequence, which AddTableColumn opens as a region.
            AddTableColumn(builder, 10, "Instance name", null, context.Name, value => context.Name = value, () => context.Name);
            AddTableColumn(builder, 11, "Client name", null, context.ClientName, value => context.ClientName = value, () => context.ClientName);
            AddTableColumn(builder, 12, "Neutral host name", null, context.NeutralHostName, value => context.NeutralHostName = value, () => context.NeutralHostName);
            AddTableColumn(builder, 13, "Host name", null, context.HostName, value => context.HostName = value, () => context.HostName);
            AddTableColumn(builder, 14, null, false, context.Provider, value => context.Provider = value, () => context.Provider);
            AddTableColumn(builder, 15, null, false, context.ConnectionString, value => context.ConnectionString = value, () => context.ConnectionString);
            AddTableColumn(builder, 16, null, false, context.SuperuserConnectionString, value => context.SuperuserConnectionString = value, () => context.SuperuserConnectionString);
            AddTableColumn(builder, 17, null, false, context.ReadOnlyConnectionString, value => context.ReadOnlyConnectionString = value, () => context.ReadOnlyConnectionString);
            AddTableColumn(builder, 18, null, false, context.CoreUrl, value => context.CoreUrl = value, () => context.CoreUrl);
            AddTableColumn(builder, 19, null, false, context.RabbitHost, value => context.RabbitHost = value, () => context.RabbitHost);
            AddTableColumn(builder, 20, null, false, context.RabbitPort, value => context.RabbitPort = value, () => context.RabbitPort);
            AddTableColumn(builder, 21, null, false, context.RabbitVHost, value => context.RabbitVHost = value, () => context.RabbitVHost);
            AddTableColumn(builder, 22, null, false, context.RabbitUser, value => context.RabbitUser = value, () => context.RabbitUser);
            AddTableColumn(builder, 23, null, false, context.RabbitPassword, value => context.RabbitPassword = value, () => context.RabbitPassword);
        }

        /// <summary>
        /// Wraps one typed column in a region, so its inner frames can number from 0 while the
        /// caller's sequence keeps the columns distinct. Text and Visible are added only when
        /// given; otherwise the column keeps its own defaults. Field, FieldChanged and
        /// FieldExpression all bind the column to the same descriptor property.
        /// </summary>
        private void AddTableColumn<TType>(RenderTreeBuilder builder, int sequence, string? text, bool? visible, TType field, Action<TType> setField, Expression<Func<TType>> fieldExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TableColumn<ConfigurationInstanceDescriptor, TType>>(0);
            if (text != null)
                builder.AddComponentParameter(1, "Text", text);
            if (visible.HasValue)
                builder.AddComponentParameter(2, "Visible", visible);
            builder.AddComponentParameter(3, "Field", field);
            builder.AddComponentParameter(4, "FieldChanged", EventCallback.Factory.Create<TType>(this, setField));
            builder.AddComponentParameter(5, "FieldExpression", fieldExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds nested rows of label-and-value groups: connection settings first, then the core
        /// daemon URL, then the RabbitMQ settings. Every value goes through AddDisplay.
        /// </summary>
        private void BuildDetailRow(RenderTreeBuilder builder, ConfigurationInstanceDescriptor context)
        {
            AddRow(builder, 0, rows =>
            {
                AddRow(rows, 0, connections =>
                {
                    AddInputGroup(connections, 0, group =>
                    {
                        AddLabel(group, 0, "DB provider");
                        AddDisplay(group, 1, null, context.Provider, value => context.Provider = value, () => context.Provider);
                    });
                    AddInputGroup(connections, 1, group =>
                    {
                        AddLabel(group, 0, "Connection string");
                        AddDisplay(group, 1, null, context.ConnectionString, value => context.ConnectionString = value, () => context.ConnectionString);
                    });
                    AddInputGroup(connections, 2, group =>
                    {
                        AddLabel(group, 0, "Superuser connection string");
                        AddDisplay(group, 1, null, context.SuperuserConnectionString, value => context.SuperuserConnectionString = value, () => context.SuperuserConnectionString);
                    });
                    AddInputGroup(connections, 3, group =>
                    {
                        AddLabel(group, 0, "Read-only connection string");
                        AddDisplay(group, 1, null, context.ReadOnlyConnectionString, value => context.ReadOnlyConnectionString = value, () => context.ReadOnlyConnectionString);
                    });
                });

                AddRow(rows, 1, core =>
                {
                    AddInputGroup(core, 0, group =>
                    {
                        AddLabel(group, 0, "Control core daemon URL");
                        // A blank or whitespace CoreUrl shows the fallback in grey. The two
                        // branches use different sequences, so switching between them replaces the
                        // component instead of reusing it with another binding.
                        if (string.IsNullOrWhiteSpace(context.CoreUrl))
                            AddDisplay(group, 1, "text-secondary", _defaultCoreUrl, value => _defaultCoreUrl = value, () => _defaultCoreUrl);
                        else
                            AddDisplay(group, 2, null, context.CoreUrl, value => context.CoreUrl = value, () => context.CoreUrl);
                    });
                });

                AddRow(rows, 2, rabbit =>
                {
                    AddInputGroup(rabbit, 0, group =>
                    {
                        AddLabel(group, 0, "RabbitMQ host");
                        // The host uses the same fallback rule as the core URL, with
                        // _defaultRabbitHost as the greyed value.
                        if (string.IsNullOrWhiteSpace(context.RabbitHost))
                            AddDisplay(group, 1, "text-secondary", _defaultRabbitHost, value => _defaultRabbitHost = value, () => _defaultRabbitHost);
                        else
                            AddDisplay(group, 2, null, context.RabbitHost, value => context.RabbitHost = value, () => context.RabbitHost);

                        AddLabel(group, 3, "Port");
                        group.OpenElement(4, "div");
                        group.AddAttribute(5, "class", "input-group-text text-info");
                        group.OpenComponent<Tooltip>(6);
                        group.AddComponentParameter(7, "Title", "<= 0 is default port using. Default port is 5672.");
                        group.AddAttribute(8, "ChildContent", (RenderFragment)(tip => tip.AddMarkupContent(0, "<i class=\"fas fa-circle-info\"></i>")));
                        group.CloseComponent();
                        group.CloseElement();

                        // Any port not above zero shows the fallback. With RabbitPort 0 the grey
                        // value _defaultRabbitPot, which is -1, is shown; with 5673 the real port
                        // is shown.
                        if (!(context.RabbitPort > 0))
                            AddDisplay(group, 9, "text-secondary", _defaultRabbitPot, value => _defaultRabbitPot = value, () => _defaultRabbitPot);
                        else
                            AddDisplay(group, 10, null, context.RabbitPort, value => context.RabbitPort = value, () => context.RabbitPort);

                        AddLabel(group, 11, "Virtual host");
                        AddDisplay(group, 12, null, context.RabbitVHost, value => context.RabbitVHost = value, () => context.RabbitVHost);
                    });
                    AddInputGroup(rabbit, 1, group =>
                    {
                        AddLabel(group, 0, "RabbitMQ User");
                        AddDisplay(group, 1, null, context.RabbitUser, value => context.RabbitUser = value, () => context.RabbitUser);
                        AddLabel(group, 2, "Password");
                        AddDisplay(group, 3, null, context.RabbitPassword, value => context.RabbitPassword = value, () => context.RabbitPassword);
                    });
                });
            });
        }

        /// <summary>
        /// Shared layout helper. It opens a region at the caller's sequence so its own frames
        /// restart at 0, which lets it be called several times at one level with different
        /// sequences.
        /// </summary>
        private static void AddRow(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<Row>(0);
            builder.AddComponentParameter(1, "RowType", RowType.Normal);
            builder.AddComponentParameter(2, "ItemsPerRow", ItemsPerRow.One);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private static void AddInputGroup(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<BootstrapInputGroup>(0);
            builder.AddAttribute(1, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private static void AddLabel(RenderTreeBuilder builder, int sequence, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<BootstrapInputGroupLabel>(0);
            builder.AddComponentParameter(1, "DisplayText", text);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The optional CSS class is added only when given, so the fallback cases get
        /// text-secondary and real values keep the component's own styling. ValueChanged and
        /// ValueExpression point at the same member as Value.
        /// </summary>
        private void AddDisplay<TValue>(RenderTreeBuilder builder, int sequence, string? cssClass, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<Display<TValue>>(0);
            if (cssClass != null)
                builder.AddComponentParameter(1, "class", cssClass);
            builder.AddComponentParameter(2, "Value", value);
            builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddComponentParameter(4, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }
        
        /// <summary>
        /// Runs on every parameter change, including a new Host. Clearing _instances and _getError
        /// first makes the page drop the previous host's rows or error while the new load runs.
        /// </summary>
        protected override Task OnParametersSetAsync()
        {
            _instances = null;
            _getError = null;

            return LoadParametersAsync();
        }

        /// <summary>
        /// The calls run in order: guard instance name, file text, then read-only flag. An
        /// exception from any of them is caught and its message stored in _getError, and values
        /// already fetched in that pass stay set.
        /// </summary>
        private async Task LoadParametersAsync()
        {
            if (!string.IsNullOrWhiteSpace(Host))
            {
                try
                {
                _guardUseInstanceName = await Api.GetGuardUseInstanceName(Host!);
                
                _text = await Api.GetGlobalInstancesFile(Host!);

                // Empty or whitespace text skips parsing and leaves _instances as it was.
                if (!string.IsNullOrWhiteSpace(_text))
                {
                    using (var reader = new StringReader(_text))
                    {
                        // The parsed sequence is copied into a List so the table callbacks can
                        // add, remove and replace entries.
                        _instances = ConfigurationInstanceManager.ReadInstances(reader, "instances.conf")!
                            .ToList();
                    
                        // Each of the three connection strings goes through
                        // DropApplicationNameFromConnectionString. The table and any later save
                        // therefore use the processed strings rather than the file's own text.
                        foreach (var instance in _instances)
                        {
                            instance.ConnectionString = instance.ConnectionString.DropApplicationNameFromConnectionString();
                            instance.SuperuserConnectionString = instance.SuperuserConnectionString.DropApplicationNameFromConnectionString();
                            instance.ReadOnlyConnectionString = instance.ReadOnlyConnectionString.DropApplicationNameFromConnectionString();
                        }
                    }
                }

                // Fetched after parsing, so a failure here still leaves the parsed list set, even
                // though the error view then hides it.
                _readOnly = await Api.IsGlobalInstancesFileReadOnly(Host!);
                
                // Reached only when all three calls succeed, so the page leaves the error view.
                _getError = null;
                }
                catch (Exception e)
                {
                    _getError = e.Message;
                }
            }
            else
            {
                _getError = "Host not selected";
            }
        }

        /// <summary>
        /// Serializes _instances into a UTF-8 memory stream through
        /// ConfigurationInstanceManager.Save, decodes those bytes back into a string and sends that
        /// string as the whole file.
        /// </summary>
        private async Task SaveToHost<TItem>(IEnumerable<TItem> arg)
        {
            using(var ms = new MemoryStream())
            await using (var sw = new StreamWriter(ms, Encoding.UTF8))
            {
                ConfigurationInstanceManager.Save(sw, _instances!);

                string? error = null;
                
                try
                {
                    // The API reports some failures through LastError instead of throwing, so both
                    // paths feed the same error toast. Only a null LastError after the call counts
                    // as success.
                    await Api.SetGlobalInstancesFile(Host!, Encoding.UTF8.GetString(ms.ToArray()));
                    
                    if (Api.LastError != null)
                        error = Api.LastError;
                    else
                    {
                        // Cleared only on success, so after a failed send the warning and the
                        // enabled button remain.
                        _hasUnsavedChanges = false;

                        ToastService?.Success("Saved", $"Saved to /etc/EVDEFEN/instances.conf on {Host}");
                    }
                }
                catch (Exception e)
                {
                    error = e.Message;
                }

                if (error != null)
                {
                    // The error toast does not auto-hide, so it stays until dismissed and the
                    // message can be read.
                    ToastService?.Show(
                        new ToastOption
                        {
                            Category = ToastCategory.Error,
                            Title = "Save error",
                            Content = $"Cannot save to /etc/EVDEFEN/instances.conf on {Host}. {error}",
                            IsAutoHide = false
                        });
                }

                // Reloads from the host on both outcomes, so the table shows what the host now
                // returns. StateHasChanged is needed because this runs from the toolbar button's
                // callback rather than one of this component's own event handlers.
                await LoadParametersAsync();
                
                StateHasChanged();
            }
        }

        /// <summary>
        /// Blank descriptor for the add popup; its starting values come from the type's
        /// constructor.
        /// </summary>
        private Task<ConfigurationInstanceDescriptor?> OnAddAsync()
        {
            return Task.FromResult(new ConfigurationInstanceDescriptor())!;
        } 
        
        private Task<bool> OnSaveAsync(ConfigurationInstanceDescriptor descriptor, ItemChangedType changedType)
        {
            if (changedType == ItemChangedType.Update)
            {
                // Update looks up the existing row by Name ignoring case and takes the first
                // match. With no match the method falls through and returns false, so the table
                // treats the save as not accepted.
                var c = _instances?
                    .FirstOrDefault(x => string.Equals(x.Name, descriptor.Name, StringComparison.OrdinalIgnoreCase));

                if (c != null)
                {
                    var index = _instances!.IndexOf(c);
                    
                    // Replacing by index keeps the row order, so the saved file lists instances in
                    // the same order as before.
                    _instances[index] = descriptor;
                    
                    // Selection is cleared because the selected entry may be the one just
                    // replaced.
                    _selectedInstances.Clear();
                    
                    StateHasChanged();

                    _hasUnsavedChanges = true;

                    return Task.FromResult(true);
                }
            }
            else if (changedType == ItemChangedType.Add)
            {
                // Add rejects a duplicate name ignoring case; for example, adding "Prod" when
                // "prod" exists shows a four-second error toast and returns false.
                var c = _instances?
                    .FirstOrDefault(x => string.Equals(x.Name, descriptor.Name, StringComparison.OrdinalIgnoreCase));

                if (c != null)
                {
                    ToastService?.Show(
                        new ToastOption
                        {
                            Category = ToastCategory.Error,
                            Title = "Create new error",
                            Content = $"A configuration with the same name ({descriptor.Name}) already exists.",
                            IsAutoHide = true,
                            Delay = 4000
                        });
                }
                else
                {
                    // Otherwise the new descriptor is appended at the end and becomes the only
                    // selected row.
                    _instances!.Add(descriptor);
                    
                    _selectedInstances.Clear();

                    _selectedInstances.Add(descriptor);
                    
                    _hasUnsavedChanges = true;

                    StateHasChanged();

                    return Task.FromResult(true);
                }
            }

            // Reached by a rejected add, an update with no match, or any other change type.
            return Task.FromResult(false);
        }
        
        /// <summary>
        /// Removes each given descriptor from _instances; a descriptor not in the list is skipped
        /// by List.Remove. The method returns true and marks changes unsaved even when nothing was
        /// removed.
        /// </summary>
        private Task<bool> OnDeleteAsync(IEnumerable<ConfigurationInstanceDescriptor> arg)
        {
            foreach (var descriptor in arg)
            {
                _instances!.Remove(descriptor);
            }
            
            _selectedInstances.Clear();
            
            _hasUnsavedChanges = true;

            StateHasChanged();

            return Task.FromResult(true);
        }
    }
}
