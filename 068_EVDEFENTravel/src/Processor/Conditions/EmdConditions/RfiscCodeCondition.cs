/*
 * Accepts an EMD whose RFISC sub-code matches any of the patterns listed in RfiscCodes. GetCodes
 * splits that text into patterns. OnCheckAsync requires at least one, DisplayName lists them, and
 * CheckRfiSubCode turns each into a case-insensitive regular expression for matching.
 */
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    public class RfiscCodeCondition : EmdCondition
    {
        public override string DisplayName
        {
            get
            {
                var codes = GetCodes();

                if (codes.Length == 1)
                {
                    return "RFISC is " + codes[0];
                }

                if (codes.Length > 1)
                {
                    return "RFISC is one of " + string.Join(", ", codes);
                }

                return "RFISC";
            }
        }

        public override string Description => "Allows to check if EMD has a coupon with the specified reason for issuance sub-code (RFISC).";

        public override bool HasProperties => true;

        [Similar]
        public string RfiscCodes { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (GetCodes().Length == 0)
            {
                Error.AddError("At least one RFISC must be specified to check.");
            }

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
        {
            // Only the EMD-level sub-code is tested; a missing or blank value always fails.
            return Task.FromResult(TrueFalse(CheckRfiSubCode(emd.RficSubcode)));
        }

        private string[] GetCodes()
        {
            return RfiscCodes?.Split(StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? [];
        }

        private bool CheckRfiSubCode(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                return false;
            }

            foreach (var c in GetCodes())
            {
                // Each configured code is a wildcard pattern using "_" and "%" as its wildcard
                // characters. The regex is rebuilt for every code on every call, and letter case
                // is ignored.
                var regex = new Regex(c.WildcardToRegexPattern("_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (regex.IsMatch(code))
                {
                    // The first matching pattern is enough; the remaining patterns are not tried.
                    return true;
                }
            }

            return false;
        }
    }
}
