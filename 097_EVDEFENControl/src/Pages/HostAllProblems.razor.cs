/*
 * Backs an authorized page at /host/allproblems with a cascaded host, an importance filter
 * starting at High and a UTC from-date; each filter callback stores its value and requests a
 * re-render.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Pages;

[Authorize]
[Route("/host/allproblems")]
public partial class HostAllProblems 
{
    [CascadingParameter(Name = "Host")]
    private string Host { get; set; }

    protected override void OnInitialized()
    {
        _importance = ProblemImportanceEnum.High;
        base.OnInitialized();
    }

    protected override void OnParametersSet()
    {
        // A null, empty or whitespace host sets the error; any other host clears it.
        _getError = string.IsNullOrWhiteSpace(Host) ? "Host not selected" : null;
        StateHasChanged();
        base.OnParametersSet();
    }

    private ProblemImportanceEnum _importance;
    string _getError;

    Task ImportanceChanged(ProblemImportanceEnum arg)
    {
        _importance = arg;
        // InvokeAsync runs the re-render on the component's dispatcher.
        return InvokeAsync(StateHasChanged);
    }

    private DateTime? _fromDate = DateTime.UtcNow;
    Task FromChanged(DateTime? arg)
    {
        _fromDate = arg;
        return InvokeAsync(StateHasChanged);
    }

}
