/*
 * Edits a ProblemFilter owned by the parent. On each parameter update it fills in any null
 * collections and shows the flag-based Importance as a list of names. Selection changes are
 * written into the same Value, and then ValueChanged is raised.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Components;

public partial class ProblemFilterEditor
{
    [CascadingParameter]
    public string? BaseUrl { get; set; }

    [Parameter]
    public bool ShowTitle { get; set; } = false;

    [Parameter, EditorRequired]
    public ProblemFilter Value { get; set; } = null!;

    [Parameter]
    public EventCallback<ProblemFilter> ValueChanged { get; set; }

    [Parameter, EditorRequired]
    public bool IsDisabled { get; set; }

    protected override void OnParametersSet()
    {
        // Keeps all three lists non-null for the markup and leaves any list the caller already set
        // in place.
        Value.ProblemDetectors ??= new();
        Value.ExecutionModules ??= new();
        Value.ExecutionContexts ??= new();

        // Zero is skipped because HasFlag(0) is always true, so flags A|B give "A,B".
        FilterImportance = string.Join(',', Enum.GetValues<ProblemImportanceFilterEnum>().Where(importance => importance != 0 && Value.Importance.HasFlag(importance))
            .Select(x => x.ToString()));
    }

    private Task OnImportanceChanged(IEnumerable<SelectedItem> item, string value)
    {
        // Enum.TryParse accepts comma-separated flag names, so the selected names combine into one
        // flag value. Input that does not parse resets Importance to 0.
        if (Enum.TryParse<ProblemImportanceFilterEnum>(value, out var result))
            Value.Importance = result;
        else
        {
            Value.Importance = 0;
        }

        return ValueChanged.InvokeAsync(Value);
    }

    private string? FilterImportance { get; set; }

    /// <summary>
    /// Offers every option except 0 and 0xFF, sorted by numeric value.
    /// </summary>
    private static IEnumerable<SelectedItem> UseImportanceValues { get => Enum.GetValues<ProblemImportanceFilterEnum>().Where(x => (int)x != 0xFF && (int)x != 0).OrderBy(x => (byte)x).Select(x => new SelectedItem(x.ToString(), x.ToString())).ToArray(); }
}
