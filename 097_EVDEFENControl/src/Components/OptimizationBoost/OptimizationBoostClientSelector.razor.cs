/*
 * Lets the user pick clients from a table and binds the chosen client names two-way through Value
 * and ValueChanged. Summaries load once on initialization. After every render the table's
 * selection is rebuilt from Value, and user or bulk changes flow back as a new name list.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Data.OptimizationBoost;

namespace EVDEFEN.Control.Components.OptimizationBoost;

public partial class OptimizationBoostClientSelector : ComponentBase
{
    /// <summary>
    /// True only while OnAfterRender rebuilds the selection, so selection events raised then don't
    /// overwrite Value.
    /// </summary>
    private bool _initializing = false;

    [Parameter, EditorRequired]
    public required Func<Task<IList<ClientSummary>>> GetAllClientSummariesFunc { get; set; }

    [Parameter, EditorRequired]
    public required List<string> Value { get; set; }

    [Parameter]
    public EventCallback<List<string>> ValueChanged { get; set; }

    public IEnumerable<ClientSummary> ClientSummaries { get; set; }

Table<ClientSummary> _summariesTable;

    protected override async Task OnInitializedAsync()
    {
        ClientSummaries = await GetAllClientSummariesFunc();

        await base.OnInitializedAsync();
    }

    protected override void OnAfterRender(bool firstRender)
    {
        _initializing = true;

        // Runs after every render, so the selection always mirrors Value, with rows matched by
        // Name.
        _summariesTable.SelectedRows.Clear();

        foreach (var row in _summariesTable.Rows)
        {
            if (Value.Contains(row.Name))
                _summariesTable.SelectedRows.Add(row);
        }

        _initializing = false;
    }

    async Task OnSelectedRowsChanged(List<ClientSummary> arg)
    {
        if (!_initializing)
        {
            // Selecting rows A and B yields ["A","B"], which is then reported to the parent.
            Value = arg.Select(row => row.Name).ToList();
            await ValueChanged.InvokeAsync(Value);
        }
    }

    async Task SelectRowsAsync(Func<ClientSummary, bool> rowSelector)
    {
        // Except stops rows that are already selected from being added twice.
        _summariesTable.SelectedRows.AddRange(_summariesTable.Rows.Where(rowSelector).Except(_summariesTable.SelectedRows));
        await OnSelectedRowsChanged(_summariesTable.SelectedRows);
    }

    async Task DeselectAllRowsAsync()
    {
        _summariesTable.SelectedRows.Clear();
        await OnSelectedRowsChanged(_summariesTable.SelectedRows);
    }
}
