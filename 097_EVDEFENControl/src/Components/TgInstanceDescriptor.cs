/*
 * Renders an editing form for a ConfigurationInstanceDescriptor out of BootstrapBlazor components.
 * It builds the render tree in code rather than markup. BuildRenderTree nests group boxes, rows
 * and input groups through small static helpers, and every input goes through AddBoundInput. Each
 * input writes its edit straight into the shared Value object through a setter lambda. Most inputs
 * then raise ValueChanged with that same descriptor so the parent can react.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using EVDEFEN.Configuration;
using System.Linq.Expressions;

namespace EVDEFEN.Control.Components;

public class TgInstanceDescriptor : ComponentBase
{
    /// <summary>
    /// Nothing at all is rendered until the parent supplies a descriptor, so the lambdas below can
    /// dereference Value without null checks.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Value is not null)
        {
            // Each helper wraps its output in a region, so the sequence numbers passed here only
            // need to be unique among siblings inside the same fragment, and helpers can restart
            // their own numbering at 0.
            AddGroupBox(builder, 0, "Instance parameters", "my-3", boxes =>
            {
                AddGroupBox(boxes, 0, "Names", "my-3", box => AddRow(box, ItemsPerRow.Two, row =>
                {
                    AddInputGroup(row, 0, group =>
                    {
                        AddLabel(group, 0, "Name", true);
                        // The name input passes notifyChange false, so edits to it update Value
                        // through the setter but do not raise ValueChanged.
                        AddTextInput(group, 1, Value.Name, x => Value.Name = x, () => Value.Name, false);
                    });
                    AddInputGroup(row, 1, group =>
                    {
                        AddLabel(group, 0, "Host name");
                        AddTextInput(group, 1, Value.HostName, x => Value.HostName = x, () => Value.HostName);
                    });
                    AddInputGroup(row, 2, group =>
                    {
                        AddLabel(group, 0, "Client name");
                        AddTextInput(group, 1, Value.ClientName, x => Value.ClientName = x, () => Value.ClientName);
                    });
                    AddInputGroup(row, 3, group =>
                    {
                        AddLabel(group, 0, "Neutral host name");
                        AddTextInput(group, 1, Value.NeutralHostName, x => Value.NeutralHostName = x, () => Value.NeutralHostName);
                    });
                }));

                AddGroupBox(boxes, 1, "Postgres Database", "my-3", box => AddRow(box, ItemsPerRow.One, row =>
                {
                    AddInputGroup(row, 0, group =>
                    {
                        AddLabel(group, 0, "DB provider", true);
                        // The provider is picked through an AutoComplete whose suggestions come
                        // from AllowedProviders; the extra parameters are added inside the
                        // component at sequences 1 and 2, below the 4 to 7 that AddBoundInput
                        // reserves.
                        AddBoundInput<AutoComplete, string>(group, 1, Value.Provider, x => Value.Provider = x, () => Value.Provider, true, input =>
                        {
                            input.AddComponentParameter(1, "Items", (IEnumerable<string>)AllowedProviders);
                            input.AddComponentParameter(2, "IsClearable", true);
                        });
                    });
                    AddInputGroup(row, 1, group =>
                    {
                        AddLabel(group, 0, "Connection string", true);
                        AddTextInput(group, 1, Value.ConnectionString, x => Value.ConnectionString = x, () => Value.ConnectionString);
                    });
                    AddInputGroup(row, 2, group =>
                    {
                        AddLabel(group, 0, "Superuser connection string");
                        AddTextInput(group, 1, Value.SuperuserConnectionString, x => Value.SuperuserConnectionString = x, () => Value.SuperuserConnectionString);
                    });
                    AddInputGroup(row, 3, group =>
                    {
                        AddLabel(group, 0, "Read-only connection string");
                        AddTextInput(group, 1, Value.ReadOnlyConnectionString, x => Value.ReadOnlyConnectionString = x, () => Value.ReadOnlyConnectionString);
                    });
                }));

                // This box passes a null css class, so unlike its siblings it gets no "my-3"
                // margin class.
                AddGroupBox(boxes, 2, "Control Core", null, box => AddRow(box, ItemsPerRow.One, row =>
                {
                    AddInputGroup(row, 0, group =>
                    {
                        AddLabel(group, 0, "Control core daemon URL");
                        AddTextInput(group, 1, Value.CoreUrl, x => Value.CoreUrl = x, () => Value.CoreUrl);
                    });
                }));

                AddGroupBox(boxes, 3, "RabbitMQ", "my-3", box => AddRow(box, ItemsPerRow.One, row =>
                {
                    AddInputGroup(row, 0, group =>
                    {
                        AddLabel(group, 0, "RabbitMQ host");
                        AddTextInput(group, 1, Value.RabbitHost, x => Value.RabbitHost = x, () => Value.RabbitHost);
                        AddLabel(group, 2, "Port");
                        // Between the Port label and its number input sits an info icon wrapped in
                        // a tooltip; these direct calls use sequences 3 to 7 so the input that
                        // follows continues at 8 within the same group fragment.
                        group.OpenElement(3, "div");
                        group.AddAttribute(4, "class", "input-group-text text-info");
                        group.OpenComponent<Tooltip>(5);
                        group.AddComponentParameter(6, "Title", "<= 0 is default port using. Default port is 5672.");
                        group.AddAttribute(7, "ChildContent", (RenderFragment)(icon => icon.AddMarkupContent(0, "<i class=\"fas fa-circle-info\"></i>")));
                        group.CloseComponent();
                        group.CloseElement();
                        // The port range 0 to 65535 is enforced by the number component; per the
                        // tooltip, 0 leaves the port to its default of 5672.
                        AddBoundInput<BootstrapInputNumber<int>, int>(group, 8, Value.RabbitPort, x => Value.RabbitPort = x, () => Value.RabbitPort, true, input =>
                        {
                            input.AddComponentParameter(1, "Min", "0");
                            input.AddComponentParameter(2, "Max", "65535");
                            input.AddComponentParameter(3, "ShowButton", false);
                        });
                        AddLabel(group, 9, "Virtual host");
                        AddTextInput(group, 10, Value.RabbitVHost, x => Value.RabbitVHost = x, () => Value.RabbitVHost);
                    });
                    AddInputGroup(row, 1, group =>
                    {
                        AddLabel(group, 0, "User");
                        AddTextInput(group, 1, Value.RabbitUser, x => Value.RabbitUser = x, () => Value.RabbitUser);
                        AddLabel(group, 2, "Password");
                        AddTextInput(group, 3, Value.RabbitPassword, x => Value.RabbitPassword = x, () => Value.RabbitPassword);
                    });
                }));
            });
        }
    }

    /// <summary>
    /// The css class is passed only when non-null, so the GroupBox never receives an explicit null
    /// for it.
    /// </summary>
    private static void AddGroupBox(RenderTreeBuilder builder, int sequence, string title, string? cssClass, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<GroupBox>(0);
        builder.AddComponentParameter(1, "Title", title);
        if (cssClass is not null)
            builder.AddComponentParameter(2, "class", cssClass);
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// No region is opened here because every caller invokes this as the whole body of a group box
    /// fragment, so its fixed sequences 0 to 3 cannot collide with siblings.
    /// </summary>
    private static void AddRow(RenderTreeBuilder builder, ItemsPerRow itemsPerRow, RenderFragment content)
    {
        builder.OpenComponent<Row>(0);
        builder.AddComponentParameter(1, "RowType", RowType.Normal);
        builder.AddComponentParameter(2, "ItemsPerRow", itemsPerRow);
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
    }

    private static void AddInputGroup(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<BootstrapInputGroup>(0);
        builder.AddAttribute(1, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Required labels get a "required" parameter with the string "true"; optional ones omit it
    /// entirely rather than passing false.
    /// </summary>
    private static void AddLabel(RenderTreeBuilder builder, int sequence, string displayText, bool required = false)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<BootstrapInputGroupLabel>(0);
        builder.AddComponentParameter(1, "DisplayText", displayText);
        if (required)
            builder.AddComponentParameter(2, "required", "true");
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Shorthand that binds a plain BootstrapInput of string, keeping notifyChange on by default.
    /// </summary>
    private void AddTextInput(RenderTreeBuilder builder, int sequence, string value, Action<string> setValue,
        Expression<Func<string>> valueExpression, bool notifyChange = true)
    {
        AddBoundInput<BootstrapInput<string>, string>(builder, sequence, value, setValue, valueExpression, notifyChange);
    }

    /// <summary>
    /// Binds one descriptor field to a component: value is the current field value, setValue writes
    /// an edit back into Value, and valueExpression identifies the field for the component.
    /// </summary>
    private void AddBoundInput<TComponent, TValue>(RenderTreeBuilder builder, int sequence, TValue value, Action<TValue> setValue,
        Expression<Func<TValue>> valueExpression, bool notifyChange = true, Action<RenderTreeBuilder>? addParameters = null)
        where TComponent : IComponent
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<TComponent>(0);
        // Caller-supplied parameters run first and must use sequences below 4, because sequence
        // numbers inside the region have to increase in source order.
        addParameters?.Invoke(builder);
        if (notifyChange)
            builder.AddComponentParameter(4, "OnValueChanged", new Func<TValue, Task>(x => ValueChanged.InvokeAsync(Value)));
        builder.AddComponentParameter(5, "Value", value);
        // The callback is created with this component as receiver, so Blazor treats the edit as an
        // event on this component.
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
        builder.AddComponentParameter(7, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The descriptor is edited in place; the parent's object is the one that changes.
    /// </summary>
    [Parameter] public ConfigurationInstanceDescriptor? Value { get; set; }

    [Parameter] public EventCallback<ConfigurationInstanceDescriptor> ValueChanged { get; set; }

    /// <summary>
    /// Starts ValueChanged without awaiting it and returns an already completed task.
    /// </summary>
    private Task OnClickWithoutRender()
    {
        ValueChanged.InvokeAsync(Value);
        return Task.CompletedTask;
    }
    
    /// <summary>
    /// Each read builds a new one-item list, so callers never share or change a stored list.
    /// </summary>
    public IList<string> AllowedProviders => new List<string>{"Npgsql"};
}
