/*
 * Turns a stored exception string into an ExceptionDescription whenever parameters are set and
 * renders it through ExceptionDisplay, rendering nothing when no description is restored.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.Data;

namespace EVDEFEN.Control.Components;

public class ExceptionDetectorData : ComponentBase
{
    [Parameter]
    public string? Value { get; set; } = null;
    public ExceptionDescription? Ex { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Ex is not null)
        {
            builder.OpenComponent<ExceptionDisplay>(0);
            builder.AddAttribute(1, "Value", Ex);
            builder.CloseComponent();
        }
    }

    protected override void OnParametersSet()
    {
        // Recomputed on every parameter update so Ex always follows the current Value.
        Ex = ExceptionDetector.RestoreFromData(Value);
        base.OnParametersSet();
    }
}
