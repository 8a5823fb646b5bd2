/*
 * Renders an exception chain recursively: the type and message on one line, an optional
 * collapsible stack trace, and the inner exception as a nested, indented ExceptionDisplay. Each
 * instance gets its own element id in OnInitialized, before its first render, so the Bootstrap
 * collapse toggle opens only this level's stack block.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using EVDEFEN.Guard.Base.Data;

namespace EVDEFEN.Control.Components;

public class ExceptionDisplay : ComponentBase
{
    [Parameter]
    public ExceptionDescription Value { get; set; } = null!;
    /// <summary>
    /// Shared by all instances and incremented with Interlocked, so concurrent initialisations
    /// still get distinct numbers; an outer display could get ex_1 and its inner one ex_2.
    /// </summary>
    static int _collapseNumber;
    private string _collapseId = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.OpenElement(1, "div");
        builder.OpenElement(2, "span");
        builder.AddAttribute(3, "class", "fst-bolder");
        builder.AddContent(4, Value.ExceptionType);
        builder.CloseElement();
        builder.AddContent(5, ": ");
        builder.OpenElement(6, "span");
        builder.AddContent(7, Value.Message);
        builder.CloseElement();
        builder.CloseElement();
        // A missing or whitespace-only stack skips the whole collapsible block, so no toggle
        // points at an empty section.
        if (!string.IsNullOrWhiteSpace(Value.Stack))
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "is-collapsable");
            builder.OpenElement(10, "div");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "data-bs-toggle", "collapse");
            // Must match the id set on the collapse div below; the leading # turns it into a CSS
            // id selector.
            builder.AddAttribute(13, "data-bs-target", "#" + _collapseId);
            builder.AddAttribute(14, "aria-expanded", "false");
            builder.AddAttribute(15, "role", "button");
            builder.AddMarkupContent(16, "<i class=\"card-collapse-arrow fa-solid fa-circle-chevron-right text-secondary\"></i> Stack:\n                ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(17, "\n            ");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "collapse");
            builder.AddAttribute(20, "id", _collapseId);
            builder.OpenElement(21, "pre");
            builder.AddContent(22, Value.Stack);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        if (Value.Inner is not null)
        {
            // Recursion stops at the first description whose Inner is null, and each level adds
            // another ms-4 left margin.
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "ms-4");
            builder.OpenComponent<ExceptionDisplay>(25);
            builder.AddAttribute(26, "Value", Value.Inner);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        _collapseId = $"ex_{Interlocked.Increment(ref _collapseNumber)}";
        base.OnInitialized();
    }
}
