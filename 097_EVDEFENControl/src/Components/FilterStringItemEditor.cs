/*
 * Edits one include or exclude string filter inside a card. The header shows whether the filter
 * includes or excludes and, unless the editor is disabled, pen and remove buttons; the body holds
 * a text box plus regex and ignore-case checkboxes. The inputs write straight into the properties
 * of the Value object, so the parent's instance changes as the user edits, while ValueChanged is
 * raised only when editing is toggled or the item is removed. The pen button flips InEdit, which
 * unlocks or locks the inputs.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Components;

public class FilterStringItemEditor : ComponentBase
{
    [Parameter]
    [NotNull]
    public FilterStringItem Value { get; set; }
    [Parameter]
    public EventCallback<FilterStringItem> ValueChanged { get; set; }
    [Parameter]
    public EventCallback<FilterStringItem> OnRemoveMe { get; set; }
    [Parameter]
    public bool InEdit { get; set; }
    [Parameter]
    [EditorRequired]
    public bool IsDisabled { get; set; }

    /// <summary>
    /// Sequence numbers are fixed literals so the renderer can match frames between renders; the
    /// two header spans use 4 and 5 because only one of them is emitted.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Card>(0);
        builder.AddAttribute(1, "Color", Color.None);
        builder.AddAttribute(2, "IsCenter", false);
        builder.AddAttribute(3, "HeaderTemplate", (RenderFragment)(headerBuilder =>
        {
            if (Value.IsExclude)
            {
                headerBuilder.AddMarkupContent(4, "<span>Exclude</span>");
            }
            else
            {
                headerBuilder.AddMarkupContent(5, "<span>Include</span>");
            }
            if (!IsDisabled)
            {
                // Both buttons float right, so the remove button, emitted first, ends up rightmost
                // with the pen button to its left.
                headerBuilder.OpenComponent<Button>(6);
                headerBuilder.AddAttribute(7, "class", "float-end");
                headerBuilder.AddAttribute(8, "Size", Size.ExtraSmall);
                headerBuilder.AddAttribute(9, "Color", Color.Link);
                headerBuilder.AddAttribute(10, "Icon", "fa-fw fa-solid fa-xmark");
                headerBuilder.AddAttribute(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RemoveMe));
                headerBuilder.CloseComponent();
                headerBuilder.AddMarkupContent(12, "\n            ");
                headerBuilder.OpenComponent<Button>(13);
                headerBuilder.AddAttribute(14, "class", "float-end");
                headerBuilder.AddAttribute(15, "Size", Size.ExtraSmall);
                headerBuilder.AddAttribute(16, "Color", Color.Link);
                headerBuilder.AddAttribute(17, "Icon", "fa-fw fa-solid fa-pen");
                headerBuilder.AddAttribute(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnEditClick));
                headerBuilder.CloseComponent();
            }
        }));
        builder.AddAttribute(19, "BodyTemplate", (RenderFragment)(bodyBuilder =>
        {
            bodyBuilder.OpenComponent<BootstrapInput<string>>(20);
            // Inputs are locked both when the whole editor is disabled and while InEdit is false.
            bodyBuilder.AddAttribute(21, "IsDisabled", IsDisabled || !InEdit);
            bodyBuilder.AddAttribute(22, "Value", Value.Text);
            // Writes the typed text into Value itself rather than raising ValueChanged; the
            // callback is bound to this component, so this component re-renders after each change.
            bodyBuilder.AddAttribute(23, "ValueChanged", EventCallback.Factory.Create<string>(this, text => Value.Text = text));
            // Identifies Value.Text as the bound field, which the input uses to identify the field
            // it edits.
            bodyBuilder.AddAttribute(24, "ValueExpression", (Expression<Func<string>>)(() => Value.Text));
            bodyBuilder.CloseComponent();
            bodyBuilder.AddMarkupContent(25, "\n        ");
            bodyBuilder.OpenComponent<Checkbox<bool>>(26);
            bodyBuilder.AddAttribute(27, "DisplayText", "Is regex");
            bodyBuilder.AddAttribute(28, "IsDisabled", IsDisabled || !InEdit);
            bodyBuilder.AddAttribute(29, "ShowAfterLabel", true);
            bodyBuilder.AddAttribute(30, "Size", Size.ExtraSmall);
            bodyBuilder.AddAttribute(31, "Value", Value.IsRegex);
            bodyBuilder.AddAttribute(32, "ValueChanged", EventCallback.Factory.Create<bool>(this, isRegex => Value.IsRegex = isRegex));
            bodyBuilder.AddAttribute(33, "ValueExpression", (Expression<Func<bool>>)(() => Value.IsRegex));
            bodyBuilder.CloseComponent();
            bodyBuilder.AddMarkupContent(34, "\n        ");
            bodyBuilder.OpenComponent<Checkbox<bool>>(35);
            bodyBuilder.AddAttribute(36, "DisplayText", "Ignore case");
            bodyBuilder.AddAttribute(37, "IsDisabled", IsDisabled || !InEdit);
            bodyBuilder.AddAttribute(38, "ShowAfterLabel", true);
            bodyBuilder.AddAttribute(39, "Size", Size.ExtraSmall);
            bodyBuilder.AddAttribute(40, "Value", Value.IgnoreCase);
            bodyBuilder.AddAttribute(41, "ValueChanged", EventCallback.Factory.Create<bool>(this, ignoreCase => Value.IgnoreCase = ignoreCase));
            bodyBuilder.AddAttribute(42, "ValueExpression", (Expression<Func<bool>>)(() => Value.IgnoreCase));
            bodyBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// InEdit is toggled on this component, then the parent is handed the current Value so it sees
    /// edits made while the inputs were unlocked; StateHasChanged re-renders to apply the new lock
    /// state.
    /// </summary>
    private async Task OnEditClick()
    {
        InEdit = !InEdit;
        await ValueChanged.InvokeAsync(Value);
        StateHasChanged();
    }
    /// <summary>
    /// ValueChanged runs before OnRemoveMe so the parent holds the latest edits of the item it is
    /// about to remove.
    /// </summary>
    private async Task RemoveMe()
    {
        await ValueChanged.InvokeAsync(Value);
        await OnRemoveMe.InvokeAsync(Value);
    }
}
