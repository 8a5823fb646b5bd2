/*
 * Dialog body that renders its Value as raw HTML markup inside a single div, with no encoding. A
 * null Value gives an empty div, and closing the dialog does no work and completes at once.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace EVDEFEN.Control.Components
{
    public class InsertTemplateDialog : ComponentBase, IResultDialog
    {
        [Parameter]
        public string Value { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddContent(1, (MarkupString)(Value ?? string.Empty));
            __builder.CloseElement();
        }

        public Task OnClose(DialogResult result)
        {
            return Task.CompletedTask;
        }
    }
}
