/*
 * Workflow step that cancels a booking's itinerary with GdsCancelItineraryAction in the configured
 * Mode, optionally limited to SegmentStatuses, and sends the outcome to an OK or a Fail exit. The
 * title comes from an action built with the same settings. The check requires segment statuses
 * when the mode cancels segments by status.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGdsSmartCancelItinerary : GdsActionStepBase
    {
        public StepGdsSmartCancelItinerary() : base(GdsActionEndUseEnum.ER, Serilog.Log.ForContext<StepGdsSmartCancelItinerary>())
        {
        }

        /// <summary>
        /// Exits[0] is OK and Exits[1] is Fail, and the routing below depends on this order.
        /// </summary>
        protected override StepLink[] OnBuildExits()
        {
            return [
                new StepLink("OK", ExitPositionEnum.Right, true),
                new StepLink("Fail", ExitPositionEnum.Down, false) 
            ];
        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // This action is built only to reuse its title logic, so the title follows Mode and
            // SegmentStatuses.
            var action = new GdsCancelItineraryAction(Mode, SegmentStatuses);
            action.BuildTitle();

            Title = action.Title;
        }

        [DataMember]
        public GdsCancelItineraryMode Mode { get; set; }

        [DataMember]
        public string SegmentStatuses { get; set; }

        public override bool HasProperties => true;

        [DataMember(Name = "invertexits")]
        public bool InvertExits { get; set; }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Whitespace-only statuses count as missing.
            if (Mode == GdsCancelItineraryMode.SegmentsByStatus && string.IsNullOrWhiteSpace(SegmentStatuses))
            {
                Error.AddError(I18n.GlobalStrings.GdsCancelItineraryAction_CheckError_NoSegmentStatus);
            }
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var action = new GdsCancelItineraryAction(Mode, SegmentStatuses);
            ActionResultAnswer result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            // A null answer ends the step with no exit.
            if (result == null)
                return null;

            if (result.State == ActionStateEnum.Success)
                return Exits[0];

            // Skipped and Error both go to Fail. Any other state, such as NoWork or Fatal, returns
            // null.
            if (result.State == ActionStateEnum.Skipped || result.State == ActionStateEnum.Error)
                return Exits[1];
            
            return null;
        }
    }
}
