/*
 * Accepts an EMD issued under one of the IATA numbers listed in IataNumbers. GetNumbers parses
 * that text once per use, and its result drives the title, the requirement that at least one
 * number is given, and the match against emd.Iata.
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
    public class IssuingIataEmdCondition : EmdCondition
    {
        public override string DisplayName
        {
            get
            {
                var numbers = GetNumbers();

                if (numbers.Length == 1)
                {
                    return "Issuing IATA is " + numbers[0];
                }

                if (numbers.Length > 1)
                {
                    return "Issuing IATA is one of " + string.Join(", ", numbers);
                }

                return "Issuing IATA";
            }
        }

        public override string Description => "Allows to check if the EMD was issued by an agency with the specified IATA number.";

        public override bool HasProperties => true;

        [Similar]
        public string IataNumbers { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (GetNumbers().Length == 0)
            {
                Error.AddError("At least one IATA number must be specified to check.");
            }

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
        {
            // Numbers must equal emd.Iata exactly, character for character. Leading zeros or
            // letter case are not normalised.
            return Task.FromResult(TrueFalse(GetNumbers().Any(c => c == emd.Iata)));
        }

        private string[] GetNumbers()
        {
            // Splits on the one-line separators and drops empty entries; a null IataNumbers yields
            // no numbers, which fails validation.
            return IataNumbers?.Split(StringExtender.OneLineSplitters, System.StringSplitOptions.RemoveEmptyEntries) ?? [];
        }
    }
}
