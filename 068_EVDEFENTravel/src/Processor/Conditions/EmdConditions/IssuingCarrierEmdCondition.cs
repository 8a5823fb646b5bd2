/*
 * Accepts an EMD whose supplier code equals one of the carrier codes listed in CarrierCodes.
 * GetCodes splits that text and feeds the title, the validation requiring at least one code, and
 * the comparison in OnIsAcceptAsync.
 */
using System.Linq;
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
    public class IssuingCarrierEmdCondition : EmdCondition
    {
        public override string DisplayName
        {
            get
            {
                var codes = GetCodes();

                if (codes.Length == 1)
                {
                    return "Issuing carrier is " + codes[0];
                }

                if (codes.Length > 1)
                {
                    return "Issuing carrier is one of " + string.Join(", ", codes);
                }

                return "Issuing carrier";
            }
        }

        public override string Description => "Allows to check issuing carrier of EMD.";

        public override bool HasProperties => true;

        [Similar]
        public string CarrierCodes { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (GetCodes().Length == 0)
            {
                Error.AddError("At least one carrier code must be specified to check.");
            }

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
        {
            // Comparison is exact ordinal string equality, so letter case matters. An EMD without
            // a supplier code matches no entry.
            return Task.FromResult(TrueFalse(GetCodes().Any(c => c == emd.SupplierCode)));
        }

        private string[] GetCodes()
        {
            // A null CarrierCodes gives an empty array. Empty entries between adjacent separators
            // are dropped, so they never become blank codes.
            return CarrierCodes?.Split(StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? [];
        }
    }
}
