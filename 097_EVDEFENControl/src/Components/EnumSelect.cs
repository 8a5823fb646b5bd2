/*
 * Wraps a BootstrapBlazor string Select so callers pick one value from a list of described enum
 * items. Options and the active entry are rebuilt from Descriptions and Value on each render. Each
 * option shows its value, with the description as a tooltip. A selection change reaches
 * OnValueChanged only after the first render has finished.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using static EVDEFEN.Guard.Base.ConfigValueDescription;

namespace EVDEFEN.Control.Components;

public class EnumSelect : ComponentBase
{
    [Parameter]
    public string Value { get; set; }
    [Parameter]
    [EditorRequired]
    public EnumItemDescription[] Descriptions { get; set; } = null!;
    [Parameter]
    public bool IsDisabled { get; set; }
    [Parameter]
    public Func<string, Task> OnValueChanged { get; set; }
    /// <summary>
    /// Stays true until the first OnAfterRender, so selection events raised while the Select is
    /// first being built are not forwarded to OnValueChanged.
    /// </summary>
    bool _blockEvents = true;
    /// <summary>
    /// One item per description, using the value as both key and text; with Value "B" and
    /// descriptions A and B, only B is marked Active.
    /// </summary>
    public IEnumerable<SelectedItem> Items => Descriptions.Select(x => new SelectedItem(x.Value, x.Value) { Active = Value == x.Value }).ToArray();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Select<string>>(0);
        builder.AddAttribute(1, "bind-Value", Value);
        builder.AddAttribute(2, "Items", Items);
        builder.AddAttribute(3, "OnSelectedItemChanged", new Func<SelectedItem, Task>(OnSelectedItemChanged));
        builder.AddAttribute(4, "IsDisabled", IsDisabled);
        builder.AddAttribute(5, "ItemTemplate", (RenderFragment<SelectedItem>)(context => itemBuilder =>
        {
            var description = Descriptions.First(x => x.Value == context.Value);
            itemBuilder.OpenComponent<Tooltip>(6);
            itemBuilder.AddAttribute(7, "Title", description.Description);
            itemBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(tooltipBuilder =>
            {
                tooltipBuilder.OpenElement(9, "div");
                tooltipBuilder.AddContent(10, description.Value);
                tooltipBuilder.CloseElement();
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        _blockEvents = false;
    }
    Task OnSelectedItemChanged(SelectedItem arg)
        => _blockEvents || OnValueChanged is null ? Task.CompletedTask : OnValueChanged(arg.Value);
}
