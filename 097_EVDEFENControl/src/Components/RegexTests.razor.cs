/*
 * Tests a regex pattern and replacement against a list of test strings, recomputing each string's
 * replaced output whenever the pattern, replacement or list changes. All three are two-way bound,
 * so each edit is pushed back through its Changed callback before results are recalculated. A
 * separate scratch input can be tested on its own and then added to the list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

using B = BootstrapBlazor.Components;

namespace EVDEFEN.Control.Components;

public partial class RegexTests : ComponentBase {
    /// <summary>
    /// Cached results, one per test string in the same order, rebuilt wholesale by
    /// RecalculateAllAsync.
    /// </summary>
    private TestPair[] _testPairs = [];
    private string[] _testStrings = [];

    [Parameter, EditorRequired]
    public required string RegexPattern { get; set; }

    [Parameter]
    public EventCallback<string> RegexPatternChanged { get; set; }

    [Parameter, EditorRequired]
    public required string Replacement { get; set; }

    [Parameter]
    public EventCallback<string> ReplacementChanged { get; set; }

    [Parameter, EditorRequired]
    public string[] TestStrings {
        get => _testStrings ?? [];
        set => _testStrings = value ?? [];
    }

    [Parameter]
    public EventCallback<string[]> TestStringsChanged { get; set; }

    private TestPair TestString { get; set; } = new();

    protected override async Task OnParametersSetAsync() {
        await RecalculateAllAsync();
        await base.OnParametersSetAsync();
    }

    private async Task RecalculateAllAsync() {
        _testPairs = TestStrings.Select(CalculateTestPair).ToArray();
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// A null or empty input is returned unchanged without running the regex. An invalid pattern or
    /// replacement is caught, its message goes to Error, and Output stays equal to the input. For
    /// example, pattern "(" throws, so Error is set and Output equals x.
    /// </summary>
    private TestPair CalculateTestPair(string x) {
        string output = x;
        string? error = null;
        try {
            if (!string.IsNullOrEmpty(x))
                output = Regex.Replace(x, RegexPattern, Replacement);
        } catch (Exception e) {
            error = e.Message;
        }
        return new TestPair() {
            Input = x,
            Output = output,
            Error = error
        };
    }

    private Task OnRegexPatternValueChanged(string? arg) {
        RegexPattern = arg ?? "";
        RegexPatternChanged.InvokeAsync(arg);
        return RecalculateAllAsync();
    }

    private Task OnReplacementValueChanged(string? arg) {
        Replacement = arg ?? "";
        ReplacementChanged.InvokeAsync(arg);
        return RecalculateAllAsync();
    }

    private Task Delete(string s) {
        // Removes every entry equal to s, not just the first.
        TestStrings = [.. TestStrings.Where(x => x != s)];
        _ = TestStringsChanged.InvokeAsync(TestStrings);
        _ = InvokeAsync(StateHasChanged);
        return RecalculateAllAsync();
    }

    private void InstantTest() {
        TestString = CalculateTestPair(TestString.Input ?? "");
        _ = InvokeAsync(StateHasChanged);
    }

    private Task AddTestString() {
        if (string.IsNullOrEmpty(TestString.Input))
            return Task.CompletedTask;
        // Distinct drops the new input if it is already listed. For example, adding "a" to
        // ["a","b"] leaves ["a","b"].
        TestStrings = [.. TestStrings.Concat([TestString.Input]).Distinct()];
        _ = TestStringsChanged.InvokeAsync(TestStrings);
        return RecalculateAllAsync();
    }

    public class TestPair {
        public string? Input { get; set; }
        public string? Output { get; set; }
        public string? Error { get; set; }
    }
}
