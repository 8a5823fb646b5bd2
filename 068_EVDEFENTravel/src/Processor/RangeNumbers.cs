using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// One entry of a list of numbers as users type it in step parameters (queue numbers, categories,
/// quote numbers): a single number ("12") or an inclusive range ("10-15"). A list is separated by
/// commas or semicolons, e.g. "1,3,10-15".
/// </summary>
public sealed class RangeNumbers
{
    public RangeNumbers(int from, int to)
    {
        // A reversed range ("15-10") means the same numbers as "10-15".
        From = Math.Min(from, to);
        To = Math.Max(from, to);
    }

    public RangeNumbers(int number) : this(number, number)
    {
    }

    public int From { get; }

    public int To { get; }

    /// <summary>
    /// True for an entry of more than one number ("10-15"), false for a single number.
    /// </summary>
    public bool IsRange => From != To;

    /// <summary>
    /// Every number of the entry, from From to To.
    /// </summary>
    public IEnumerable<int> Numbers => Enumerable.Range(From, To - From + 1);

    public bool InRange(int number) => From <= number && number <= To;

    public override string ToString() => IsRange ? $"{From}-{To}" : From.ToString();

    /// <summary>
    /// Parses a list such as "1,3,10-15". Blank text gives an empty array. An entry that is not a
    /// number or a range is left out and its error goes to errors (never null). With canHaveLetters
    /// an entry holding letters (a variable, a date such as "D12MAR") is left out without an error.
    /// With log the errors are also written to the log.
    /// </summary>
    public static RangeNumbers[] Parse(string text, out string[] errors, bool log = false, bool canHaveLetters = false)
    {
        var result = new List<RangeNumbers>();
        var errorList = new List<string>();
        if (!string.IsNullOrWhiteSpace(text))
        {
            foreach (var rawEntry in text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var entry = rawEntry.Trim();
                if (entry.Length == 0) continue;
                if (canHaveLetters && entry.Any(char.IsLetter)) continue;

                var dash = entry.IndexOf('-', 1);
                if (dash < 0)
                {
                    if (int.TryParse(entry, out var number))
                        result.Add(new RangeNumbers(number));
                    else
                        errorList.Add($"'{entry}' is not a number");
                    continue;
                }

                if (int.TryParse(entry.Substring(0, dash).Trim(), out var from) &&
                    int.TryParse(entry.Substring(dash + 1).Trim(), out var to))
                    result.Add(new RangeNumbers(from, to));
                else
                    errorList.Add($"'{entry}' is not a range of numbers");
            }
        }

        errors = errorList.ToArray();
        if (log && errors.Length > 0)
            Log.ForContext<RangeNumbers>().Debug("Errors on parsing numbers {Text}: {Errors}", text, string.Join("; ", errors));
        return result.ToArray();
    }
}
