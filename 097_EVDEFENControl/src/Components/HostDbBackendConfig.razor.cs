/*
 * Renders an editor for a DbBackendConfigData object by building the render tree by hand: a row of
 * general settings, a card with reliable-connection retry settings, and a description textarea.
 * Each control writes its new value straight into the shared ConfigData instance through a setter
 * lambda and then usually calls OnChanged, so a parent bound with two-way binding is told of the
 * edit. LabeledToggle and LabeledInput build the label-plus-control fragments, and AddInputGroup
 * wraps each fragment in an input group. While ConfigData is null, only a spinner is rendered.
 */
using System;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace EVDEFEN.Control.Components;

public class HostDbBackendConfig : ComponentBase
{
    /// <summary>
    /// Raises ConfigDataChanged with the same instance that was just changed in place. The returned
    /// task is discarded, so the caller does not wait for the parent's handler to finish.
    /// </summary>
    private void OnChanged()
    {
        _ = ConfigDataChanged.InvokeAsync(ConfigData);
    }

    /// <summary>
    /// Edited in place. Setters assign to this object's properties rather than replacing it, so the
    /// parent sees the changes through its own reference.
    /// </summary>
    [Parameter]
    public Control.Data.DbBackendConfigData? ConfigData { get; set; }

    [Parameter]
    public EventCallback<Control.Data.DbBackendConfigData> ConfigDataChanged { get; set; }

    /// <summary>
    /// Disables every control. The retry controls are also disabled when reliable connection is
    /// off.
    /// </summary>
    [Parameter]
    public bool IsDisabled { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (ConfigData != null)
        {
            // Each top-level block uses its own sequence range (0–3, 10–14, 20–21, 30). Blazor's
            // diffing matches frames by sequence number, so these numbers must stay fixed per
            // source position.
            builder.OpenComponent<Row>(0);
            builder.AddComponentParameter(1, "RowType", RowType.Normal);
            builder.AddComponentParameter(2, "ItemsPerRow", ItemsPerRow.One);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                // Sequence numbers step by 2 because AddInputGroup uses both the given number and
                // the next one.
                AddInputGroup(rowBuilder, 0, LabeledToggle("Enabled",
                    ConfigData!.IsEnabled, v => ConfigData!.IsEnabled = v, () => ConfigData!.IsEnabled, IsDisabled));
                AddInputGroup(rowBuilder, 2, LabeledInput("Connection String Name ('ApplicationServices' will use connection string from instances,conf)",
                    ConfigData!.ConnectionStringName, v => ConfigData!.ConnectionStringName = v, () => ConfigData!.ConnectionStringName, IsDisabled));
                AddInputGroup(rowBuilder, 4, LabeledToggle("Allow create tables",
                    ConfigData!.AllowCreateTable, v => ConfigData!.AllowCreateTable = v, () => ConfigData!.AllowCreateTable, IsDisabled));
            }));
            builder.CloseComponent();

            builder.OpenComponent<Card>(10);
            builder.AddComponentParameter(11, "HeaderText", "Reliable connection");
            builder.AddComponentParameter(12, "class", "my-3");
            builder.AddAttribute(13, "HeaderTemplate", (RenderFragment)(headerBuilder =>
            {
                headerBuilder.OpenElement(0, "div");
                headerBuilder.AddAttribute(1, "class", "row w-25 g-3 form-inline justify-content-end");
                headerBuilder.OpenElement(2, "div");
                headerBuilder.AddAttribute(3, "class", "col-auto justify-content-end");
                // This header fragment runs when the Card renders it and reads ConfigData at that
                // time. That is why it checks for null again and falls back to a small spinner.
                if (ConfigData != null)
                {
                    AddInputGroup(headerBuilder, 4, LabeledToggle("Use reliable connection",
                        ConfigData.UseReliableConnection, v => ConfigData!.UseReliableConnection = v, () => ConfigData!.UseReliableConnection, IsDisabled, Color.Secondary));
                }
                else
                {
                    headerBuilder.OpenComponent<Spinner>(6);
                    headerBuilder.AddComponentParameter(7, "Size", Size.ExtraSmall);
                    headerBuilder.CloseComponent();
                }
                headerBuilder.CloseElement();
                headerBuilder.CloseElement();
            }));
            builder.AddAttribute(14, "BodyTemplate", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.OpenComponent<Row>(0);
                bodyBuilder.AddComponentParameter(1, "RowType", RowType.Normal);
                bodyBuilder.AddComponentParameter(2, "ItemsPerRow", ItemsPerRow.Two);
                bodyBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(rowBuilder =>
                {
                    // Example: with IsDisabled false and UseReliableConnection false,
                    // retryDisabled is true. The fast-retry toggle and the four number inputs are
                    // then greyed out until the header toggle is switched on.
                    var retryDisabled = IsDisabled || !ConfigData!.UseReliableConnection;
                    AddInputGroup(rowBuilder, 0, LabeledToggle("Use fast first retry",
                        ConfigData!.UseFastFirstRetry, v => ConfigData!.UseFastFirstRetry = v, () => ConfigData!.UseFastFirstRetry, retryDisabled, Color.Secondary));
                    // With notifyChange false, an edited max retry value is stored in ConfigData,
                    // but ConfigDataChanged is not raised for this field.
                    AddInputGroup(rowBuilder, 2, LabeledInput("Max retry",
                        ConfigData!.ReliableConnectionMaxRetry, v => ConfigData!.ReliableConnectionMaxRetry = v, () => ConfigData!.ReliableConnectionMaxRetry, retryDisabled, notifyChange: false));
                    AddInputGroup(rowBuilder, 4, LabeledInput("Min delay (milliseconds)",
                        ConfigData!.ReliableConnectionMinDelay, v => ConfigData!.ReliableConnectionMinDelay = v, () => ConfigData!.ReliableConnectionMinDelay, retryDisabled));
                    AddInputGroup(rowBuilder, 6, LabeledInput("Max delay (milliseconds)",
                        ConfigData!.ReliableConnectionMaxDelay, v => ConfigData!.ReliableConnectionMaxDelay = v, () => ConfigData!.ReliableConnectionMaxDelay, retryDisabled));
                    AddInputGroup(rowBuilder, 8, LabeledInput("Delta backoff (milliseconds)",
                        ConfigData!.ReliableConnectionDeltaBackoff, v => ConfigData!.ReliableConnectionDeltaBackoff = v, () => ConfigData!.ReliableConnectionDeltaBackoff, retryDisabled));
                }));
                bodyBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<BootstrapInputGroup>(20);
            builder.AddAttribute(21, "ChildContent", (RenderFragment)(groupBuilder =>
            {
                groupBuilder.OpenComponent<BootstrapInputGroupLabel>(0);
                groupBuilder.AddComponentParameter(1, "DisplayText", "Description");
                groupBuilder.CloseComponent();
                // Built inline rather than through LabeledInput, but it follows the same pattern:
                // write the property, then call OnChanged.
                groupBuilder.OpenComponent<Textarea>(2);
                groupBuilder.AddComponentParameter(3, "IsDisabled", IsDisabled);
                groupBuilder.AddComponentParameter(4, "Value", ConfigData!.Description);
                groupBuilder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<string>(this, newValue =>
                {
                    ConfigData!.Description = newValue;
                    OnChanged();
                }));
                groupBuilder.AddComponentParameter(6, "ValueExpression", (Expression<Func<string>>)(() => ConfigData!.Description));
                groupBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
        else
        {
            // Shown instead of every block above whenever ConfigData is null. Nothing can be
            // edited until the parent supplies data.
            builder.OpenComponent<Spinner>(30);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Occupies two sequence numbers, the given one and the one after it. Example: sequence 4 opens
    /// the group at 4 and sets ChildContent at 5, so the next caller must start at 6.
    /// </summary>
    private static void AddInputGroup(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenComponent<BootstrapInputGroup>(sequence);
        builder.AddAttribute(sequence + 1, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// The value argument is captured when the fragment is created, while setValue writes to
    /// ConfigData. The toggle therefore shows the state from the last render and picks up the
    /// change when the component re-renders.
    /// </summary>
    private RenderFragment LabeledToggle(string label, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression, bool isDisabled, Color? color = null) => builder =>
    {
        builder.OpenComponent<BootstrapInputGroupLabel>(0);
        builder.AddComponentParameter(1, "DisplayText", label);
        builder.CloseComponent();
        builder.OpenComponent<Toggle>(2);
        // When no color is given, the Color parameter is omitted so the Toggle keeps its own
        // default. Sequence 3 is then simply skipped.
        if (color.HasValue)
        {
            builder.AddComponentParameter(3, "Color", color.Value);
        }
        builder.AddComponentParameter(4, "OnText", "Enabled");
        builder.AddComponentParameter(5, "OffText", "Disabled");
        builder.AddComponentParameter(6, "IsDisabled", isDisabled);
        builder.AddComponentParameter(7, "Value", value);
        // The callback is created with this as its receiver, so after the setter and OnChanged
        // run, this component re-renders with the new value.
        builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<bool>(this, newValue =>
        {
            setValue(newValue);
            OnChanged();
        }));
        // Identifies the bound ConfigData property to the input component, as Blazor two-way
        // binding expects alongside Value and ValueChanged.
        builder.AddComponentParameter(9, "ValueExpression", valueExpression);
        builder.CloseComponent();
    };

    /// <summary>
    /// Generic over the field type, so BootstrapInput&lt;TValue&gt; handles strings and numbers
    /// alike. Here it serves both the connection string name and the numeric retry settings.
    /// </summary>
    private RenderFragment LabeledInput<TValue>(string label, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression, bool isDisabled, bool notifyChange = true) => builder =>
    {
        builder.OpenComponent<BootstrapInputGroupLabel>(0);
        builder.AddComponentParameter(1, "DisplayText", label);
        builder.CloseComponent();
        builder.OpenComponent<BootstrapInput<TValue>>(2);
        builder.AddComponentParameter(3, "IsDisabled", isDisabled);
        builder.AddComponentParameter(4, "Value", value);
        builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<TValue>(this, newValue =>
        {
            setValue(newValue);
            // Only the max retry input passes false. Every other input uses the default of true
            // and notifies the parent after the setter runs.
            if (notifyChange)
            {
                OnChanged();
            }
        }));
        builder.AddComponentParameter(6, "ValueExpression", valueExpression);
        builder.CloseComponent();
    };
}
