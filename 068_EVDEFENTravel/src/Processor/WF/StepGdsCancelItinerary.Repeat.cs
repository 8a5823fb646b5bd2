/*
 * Defines a GDS step that cancels itinerary segments through GdsCancelItineraryAction, with ER as
 * its end action. Mode and SegmentStatuses are its only settings. BuildTitle and GetAction each
 * build the action from those same two values, so the title comes from the settings the action
 * runs with.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.DMC.Message;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// !!!УСТАРЕЛ!!!
    /// </summary>
    [System.Obsolete]
    public class StepGdsCancelItinerary : GdsActionStepBase
    {
        public StepGdsCancelItinerary() : base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsCancelItinerary>())
        {

        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // This action instance is created only to compute the title text.
            var action = new GdsCancelItineraryAction(Mode, SegmentStatuses);
            action.BuildTitle();
            Title = action.Title;
        }

        [DataMember]
        public GdsCancelItineraryMode Mode { get; set; }
        
        [DataMember]
        public string SegmentStatuses { get; set; }
        
        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Only SegmentsByStatus needs statuses; other modes pass the check with a null or
            // empty SegmentStatuses.
            if (Mode == GdsCancelItineraryMode.SegmentsByStatus && string.IsNullOrWhiteSpace(SegmentStatuses))
            {
                Error.AddError(GlobalStrings.GdsCancelItineraryAction_CheckError_NoSegmentStatus);
            }
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            return new GdsCancelItineraryAction(Mode, SegmentStatuses);
        }
    }
}
