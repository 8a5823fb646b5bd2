/*
 * Defines a GDS action step that checks a booking against a dictionary of QC rules and leaves by a
 * "Passed" or "Not passed" exit. Validation requires at least one rule. At run time a
 * QualityControlAction built from the rules and the step's action end decides the exit.
 */
using Serilog;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class QualityControlGdsStep : GdsActionStepBase
    {
        public QualityControlGdsStep() : base(GdsActionEndUseEnum.ER, Log.ForContext<QualityControlGdsStep>())
        {
            // Rules start empty, so OnCheckAsync reports an error until at least one rule is
            // added.
            Rules = new Dictionary<string, string>();
        }

        protected override StepLink[] OnBuildExits()
        {
            // Exit order matters: OnMakeGdsActionStepAsync uses index 0 for "Not passed" and index
            // 1 for "Passed".
            return new StepLink[] {
                new StepLink("Not passed", ExitPositionEnum.Bottom, false),
                new StepLink("Passed", ExitPositionEnum.Right, true),
            };
        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "QC remark check";
        }

        public override bool HasProperties => true;

        [DataMember(Name = "invertexits")]
        public bool InvertExits { get; set; }

        [DataMember]
        public Dictionary<string, string> Rules { get; set; }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (!Rules.Any())
                Error.AddError("Rules can't be empty");
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var action = new QualityControlAction(Rules, ActionEnd);
            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            if (result.State == ActionStateEnum.Error)
                await instance.ErrorAsync(context, Title, result.HistoryEvent, null, null).ConfigureAwait(false);
            return action.Passed ? Exits[1] : Exits[0];
        }
    }
}
