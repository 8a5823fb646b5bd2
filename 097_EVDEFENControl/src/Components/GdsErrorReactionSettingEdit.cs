/*
 * Shows a BootstrapBlazor EditorForm for one GdsErrorReactionSetting, with explicit fields for
 * Error, Repeats, RepeatPause and FreezeTime and a Submit button. Each field passes the current
 * value, a callback that writes the new value back into the form's model object, and an expression
 * naming the property. As a result, edits land directly on the setting instance.
 */
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Control.Components;

public class GdsErrorReactionSettingEdit : ComponentBase
{
    [Parameter, EditorRequired]
    public required GdsErrorReactionSetting Item { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditorForm<GdsErrorReactionSetting>>(0);
        builder.AddAttribute(1, "Model", Item);
        // The callbacks below write into context, the model EditorForm passes to this template.
        builder.AddAttribute(2, "FieldItems", (RenderFragment<GdsErrorReactionSetting>)(context => fieldBuilder =>
        {
            fieldBuilder.OpenComponent<EditorItem<GdsErrorReactionSetting, string>>(3);
            // Field supplies the displayed value; FieldChanged and FieldExpression together let
            // EditorItem update the property and identify it by name.
            fieldBuilder.AddAttribute(4, "Field", context.Error);
            fieldBuilder.AddAttribute(5, "FieldChanged", EventCallback.Factory.Create<string>(this, error => context.Error = error));
            fieldBuilder.AddAttribute(6, "FieldExpression", (Expression<Func<string>>)(() => context.Error));
            fieldBuilder.CloseComponent();
            fieldBuilder.AddMarkupContent(7, "\n        ");
            // Repeats is a plain int, unlike the two TimeSpan? fields below, which can also hold
            // no value (null).
            fieldBuilder.OpenComponent<EditorItem<GdsErrorReactionSetting, int>>(8);
            fieldBuilder.AddAttribute(9, "Field", context.Repeats);
            fieldBuilder.AddAttribute(10, "FieldChanged", EventCallback.Factory.Create<int>(this, repeats => context.Repeats = repeats));
            fieldBuilder.AddAttribute(11, "FieldExpression", (Expression<Func<int>>)(() => context.Repeats));
            fieldBuilder.CloseComponent();
            fieldBuilder.AddMarkupContent(12, "\n        ");
            // Nullable TimeSpan, so an unset pause is stored as null rather than TimeSpan.Zero.
            fieldBuilder.OpenComponent<EditorItem<GdsErrorReactionSetting, TimeSpan?>>(13);
            fieldBuilder.AddAttribute(14, "Field", context.RepeatPause);
            fieldBuilder.AddAttribute(15, "FieldChanged", EventCallback.Factory.Create<TimeSpan?>(this, pause => context.RepeatPause = pause));
            fieldBuilder.AddAttribute(16, "FieldExpression", (Expression<Func<TimeSpan?>>)(() => context.RepeatPause));
            fieldBuilder.CloseComponent();
            fieldBuilder.AddMarkupContent(17, "\n        ");
            fieldBuilder.OpenComponent<EditorItem<GdsErrorReactionSetting, TimeSpan?>>(18);
            fieldBuilder.AddAttribute(19, "Field", context.FreezeTime);
            fieldBuilder.AddAttribute(20, "FieldChanged", EventCallback.Factory.Create<TimeSpan?>(this, freeze => context.FreezeTime = freeze));
            fieldBuilder.AddAttribute(21, "FieldExpression", (Expression<Func<TimeSpan?>>)(() => context.FreezeTime));
            fieldBuilder.CloseComponent();
        }));
        // EditorForm renders the Buttons slot; this component supplies only one Submit button with
        // a floppy-disk icon.
        builder.AddAttribute(22, "Buttons", (RenderFragment)(buttonsBuilder =>
        {
            buttonsBuilder.OpenComponent<Button>(23);
            buttonsBuilder.AddAttribute(24, "Icon", "fa-solid fa-floppy-disk");
            buttonsBuilder.AddAttribute(25, "Text", "Submit");
            buttonsBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
