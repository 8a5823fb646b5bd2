/*
 * Defines a configurable workflow step that adds a retention segment to a GDS reservation. Its
 * serialized properties set how many days the segment lasts, where counting starts, the free text,
 * and several skip and format options. OnCheckAsync validates these properties, BuildTitle
 * summarises them, and GetAction copies them into a fresh GdsAddRetentionSegmentAction whenever
 * the base asks for an action. NoChanges is passed to the base class as the end use.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Adds a retention segment to the PNR; the segment is committed by the action itself.
    /// </summary>
    public class GdsAddRetentionSegmentActionStep : GdsActionStepBase
    {
        public GdsAddRetentionSegmentActionStep()
            : base(GdsActionEndUseEnum.NoChanges, Serilog.Log.ForContext<GdsAddRetentionSegmentActionStep>())
        {
            // The same defaults as the action.
            CountDaysFrom = CountDaysFromEnum.ProcessingDate;
            MinimumDaysAfterTravelEnd = 1;
        }

        /// <summary>
        /// Lets derived steps supply their own logger while keeping the same defaults as the public
        /// constructor.
        /// </summary>
        protected GdsAddRetentionSegmentActionStep(Serilog.ILogger logger)
            : base(GdsActionEndUseEnum.NoChanges, logger)
        {
            CountDaysFrom = CountDaysFromEnum.ProcessingDate;
            MinimumDaysAfterTravelEnd = 1;
        }

        public override bool HasProperties => true;

        /// <summary>Number of days the retention segment is valid for.</summary>
        [DataMember, Similar]
        public int Days { get; set; }

        /// <summary>
        /// DefaultValueHandling.Include writes this value, and MinimumDaysAfterTravelEnd below, to
        /// JSON even when it equals the default, so the stored value is explicit rather than
        /// omitted.
        /// </summary>
        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public CountDaysFromEnum CountDaysFrom { get; set; }

        [DataMember, Similar]
        public string FreeText { get; set; }

        [DataMember, Similar]
        public bool DoNotAddIfExistsWithLaterDate { get; set; }

        [DataMember, Similar]
        public bool DoNotAddIfExistsWithLSameText { get; set; }

        [DataMember, Similar]
        public bool UseCryptic { get; set; }

        [DataMember, Similar]
        public bool UseDestinationAsCityCode { get; set; }

        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public int MinimumDaysAfterTravelEnd { get; set; }

        [DataMember, Similar]
        public bool MaximumPossibleDate { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // MaximumPossibleDate takes priority over the day count. Otherwise only LastTravelDate
            // changes the wording; for example, Days = 30 gives Add retention segment (30 days
            // after last travel date).
            Title = MaximumPossibleDate
                ? "Add retention segment (maximum possible date)"
                : CountDaysFrom == CountDaysFromEnum.LastTravelDate
                    ? $"Add retention segment ({Days} days after last travel date)"
                    : $"Add retention segment ({Days} days)";
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // Days is checked only when MaximumPossibleDate is off, and a zero or negative count
            // is reported as an error.
            if (!MaximumPossibleDate && Days <= 0)
                Error.AddError("Number of days must be positive.");
            if (MinimumDaysAfterTravelEnd < 0)
                Error.AddError("Minimum days after travel end cannot be negative.");
        }

        /// <summary>
        /// Builds a new action on every call, so each action picks up the step's current property
        /// values and no state is shared between actions.
        /// </summary>
        protected GdsAddRetentionSegmentAction CreateAction() =>
            new GdsAddRetentionSegmentAction(Days, CountDaysFrom, FreeText)
            {
                DoNotAddIfExistsWithLaterDate = DoNotAddIfExistsWithLaterDate,
                DoNotAddIfExistsWithLSameText = DoNotAddIfExistsWithLSameText,
                UseCryptic = UseCryptic,
                UseDestinationAsCityCode = UseDestinationAsCityCode,
                MinimumDaysAfterTravelEnd = MinimumDaysAfterTravelEnd,
                MaximumPossibleDate = MaximumPossibleDate,
            };

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context) => CreateAction();
    }
}
