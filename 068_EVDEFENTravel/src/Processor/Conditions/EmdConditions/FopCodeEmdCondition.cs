/*
 * Accepts an EMD when its FOP matches any of the wildcard codes held in the FopCodes text.
 * GetCodes splits that text on StringExtender.OneLineSplitters and drops empty entries. Its result
 * feeds the display name, the validation error for an empty list and the matching.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions;

public class FopCodeEmdCondition : EmdCondition
{
    /// <summary>
    /// One code reads as "FOP is X", several are joined with commas, and none gives just "FOP".
    /// </summary>
    public override string DisplayName => GetCodes() switch
    {
        { Length: 1 } codes => "FOP is " + codes[0],
        { Length: > 1 } codes => "FOP is one of " + string.Join(", ", codes),
        _ => "FOP"
    };

    public override string Description => "Allows  to check FOP (form of payment) using which EMD was paid.";

    public override bool HasProperties => true;

    [Similar]
    public string FopCodes { get; set; }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        if(GetCodes().Length == 0)
            Error.AddError("At least one FOP must be specified to check.");
        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
    {
        return Task.FromResult(TrueFalse(CheckFopCode(emd.FOP)));
    }

    string[] GetCodes()
    {
        return FopCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
    }

    bool CheckFopCode(string fopCode)
    {
        // A blank or missing FOP on the EMD never matches.
        if(string.IsNullOrWhiteSpace(fopCode))
            return false;
        foreach(string codeStr in GetCodes())
        {
            string code = codeStr;

            // Each code becomes a regex through RegexHelper.WildcardToRegexPattern, with "_" and
            // "%" passed as the wildcard characters. Matching ignores case, and the first match
            // ends the loop.
            var rx = new Regex(RegexHelper.WildcardToRegexPattern(code, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if(rx.IsMatch(fopCode))
                return true;
        }
        return false;
    }
}
