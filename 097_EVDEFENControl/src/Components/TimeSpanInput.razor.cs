/*
 * Renders an hours:minutes:seconds editor for a TimeSpan, either as three number inputs or, when
 * disabled, as read-only text. Each input's onchange handler parses the number and checks its
 * range. It then rebuilds Value from that part plus the two current parts, awaits the optional
 * OnValueChanged callback and queues a re-render. Value is both a parameter and local state, so a
 * parent that ignores the callback will push its own value back in on its next render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace EVDEFEN.Control.Components;

public class TimeSpanInput : ComponentBase
{
    /// <summary>
    /// The renderer's diffing matches elements between renders by these sequence numbers, so they
    /// must stay constant and unique across both branches.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "form-group form-control");
        // A null, empty or whitespace title leaves the label out.
        if (!string.IsNullOrWhiteSpace(Title))
        {
            builder.OpenElement(2, "label");
            builder.AddAttribute(3, "class", "form-label");
            builder.AddContent(4, Title);
            builder.CloseElement();
        }

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "time-span border p-1");
        if (IsDisabled)
        {
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "text-nowrap");

            builder.OpenElement(9, "span");
            // Taking the floor of TotalHours turns 1 day 2 h 30 min (TotalHours 26.5) into 26, so
            // days fold into the hour part and it can exceed 23.
            builder.AddContent(10, (int)Math.Floor(Value.TotalHours));
            builder.CloseElement();

            builder.AddContent(11, ":");

            builder.OpenElement(12, "span");
            // The "00" format pads single digits, so 5 minutes shows as 05.
            builder.AddContent(13, Value.Minutes.ToString("00"));
            builder.CloseElement();

            builder.AddContent(14, ":");

            builder.OpenElement(15, "span");
            builder.AddContent(16, Value.Seconds.ToString("00"));
            builder.CloseElement();

            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(17, "span");

            builder.OpenElement(18, "input");
            builder.AddAttribute(19, "type", "number");
            // Hours have a minimum but no maximum, matching SetHours, which accepts any
            // non-negative number.
            builder.AddAttribute(20, "min", "0");
            builder.AddAttribute(21, "step", "1");
            builder.AddAttribute(22, "class", "border-0 text-center");
            builder.AddAttribute(23, "style", "width: 4em;");
            builder.AddAttribute(24, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SetHours));
            builder.AddAttribute(25, "value", (int)Math.Floor(Value.TotalHours));
            builder.AddAttribute(26, "data-toggle", "tooltip");
            builder.AddAttribute(27, "title", "Hours");
            builder.CloseElement();

            builder.AddContent(28, ":");

            builder.OpenElement(29, "input");
            builder.AddAttribute(30, "type", "number");
            builder.AddAttribute(31, "min", "0");
            builder.AddAttribute(32, "max", "59");
            builder.AddAttribute(33, "step", "1");
            builder.AddAttribute(34, "class", "border-0 text-center");
            builder.AddAttribute(35, "style", "width: 3.5em;");
            builder.AddAttribute(36, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SetMinutes));
            builder.AddAttribute(37, "value", Value.Minutes);
            builder.AddAttribute(38, "maxlength", "2");
            builder.AddAttribute(39, "title", "Minutes");
            builder.CloseElement();

            builder.AddContent(40, ":");

            builder.OpenElement(41, "input");
            builder.AddAttribute(42, "type", "number");
            builder.AddAttribute(43, "min", "0");
            builder.AddAttribute(44, "max", "59");
            builder.AddAttribute(45, "step", "1");
            builder.AddAttribute(46, "class", "border-0 text-center");
            builder.AddAttribute(47, "style", "width: 3.5em;");
            builder.AddAttribute(48, "value", Value.Seconds);
            builder.AddAttribute(49, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SetSeconds));
            builder.AddAttribute(50, "maxlength", "2");
            builder.AddAttribute(51, "title", "Seconds");
            builder.CloseElement();

            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    private async Task SetHours(ChangeEventArgs args)
    {
        // Non-numeric, empty or null input fails the parse, and a negative number is rejected.
        // Either way Value, the callback and rendering are left untouched.
        if (int.TryParse(args.Value?.ToString(), out var num))
        {
            if (num < 0)
            {
                return;
            }

            // TimeSpan's constructor accepts hours above 23, so 30 becomes 1 day 6 h. Milliseconds
            // of the old Value are not carried over.
            Value = new(num, Value.Minutes, Value.Seconds);
            if (OnValueChanged is not null)
            {
                // The callback is awaited before the re-render is queued.
                await OnValueChanged(Value);
            }

            // InvokeAsync runs StateHasChanged on the component's dispatcher, and the returned
            // task is not awaited.
            _ = InvokeAsync(StateHasChanged);
        }
    }
    private async Task SetMinutes(ChangeEventArgs args)
    {
        if (int.TryParse(args.Value?.ToString(), out var num))
        {
            // A value of 60 or more is rejected rather than carried into the hour.
            if (num < 0 || num > 59)
            {
                return;
            }

            // Hours are recomputed from TotalHours, so 26:10:00 with minutes set to 45 becomes
            // 26:45:00.
            Value = new((int)Math.Floor(Value.TotalHours), num, Value.Seconds);
            if (OnValueChanged is not null)
            {
                await OnValueChanged(Value);
            }

            _ = InvokeAsync(StateHasChanged);
        }
    }
    private async Task SetSeconds(ChangeEventArgs args)
    {
        if (int.TryParse(args.Value?.ToString(), out var num))
        {
            if (num < 0 || num > 59)
            {
                return;
            }

            Value = new((int)Math.Floor(Value.TotalHours), Value.Minutes, num);
            if (OnValueChanged is not null)
            {
                await OnValueChanged(Value);
            }

            _ = InvokeAsync(StateHasChanged);
        }
    }

    [Parameter]
    public string Title { get; set; } = null!;

    [Parameter]
    public TimeSpan Value { get; set; } = TimeSpan.Zero;

    [Parameter]
    public Func<TimeSpan, Task>? OnValueChanged { get; set; }

    [Parameter]
    public bool IsDisabled { get; set; } = false;

}
