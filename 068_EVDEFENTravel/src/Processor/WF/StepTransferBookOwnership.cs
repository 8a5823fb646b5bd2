/*
 * Configures a workflow step that moves ownership of the booking to another office through
 * GdsTransferBookOwnershipAction; the ownership type defaults to All. The base is given the
 * NoChanges end use. The check requires a target office and an ownership type other than None
 * before the action is built.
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
    /// Transfers the ownership of the PNR to another office; the transfer commits by itself.
    /// </summary>
    public class StepTransferBookOwnership : GdsActionStepBase
    {
        public StepTransferBookOwnership()
            : base(GdsActionEndUseEnum.NoChanges, Serilog.Log.ForContext<StepTransferBookOwnership>())
        {
            OwnershipType = BookOwnershipTypeEnum.All;
        }

        public override bool HasProperties => true;

        /// <summary>
        /// Target office
        /// </summary>
        [DataMember, Similar]
        public string ToOffice { get; set; }

        /// <summary>
        /// DefaultValueHandling.Include makes Json.NET write the ownership type even when it equals
        /// the enum's default.
        /// </summary>
        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public BookOwnershipTypeEnum OwnershipType { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = string.IsNullOrWhiteSpace(ToOffice)
                ? "Transfer PNR ownership"
                : $"Transfer PNR ownership to {ToOffice}";
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // Both conditions are tested without an early return, so a step missing both settings
            // reports two errors.
            if (string.IsNullOrWhiteSpace(ToOffice))
                Error.AddError("Target office is not specified.");
            if (OwnershipType == BookOwnershipTypeEnum.None)
                Error.AddError("Ownership type is not specified.");
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // The office and type are passed exactly as configured.
            return new GdsTransferBookOwnershipAction(ToOffice, OwnershipType);
        }
    }
}
