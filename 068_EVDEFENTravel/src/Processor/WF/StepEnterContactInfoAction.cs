/*
 * Adds client contact details to a GDS booking by creating an EnterContactInfoAction with the
 * step's commit mode. For Eltatra GDS types the commit mode is limited twice. At check time,
 * values other than None or ER are reported as errors. At run time, the UseActionEnd getter forces
 * ER.
 */
using Serilog;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepEnterContactInfoAction : GdsActionStepBase
    {
        public StepEnterContactInfoAction() : base(Travel.DataFabric.Gds.GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepEnterContactInfoAction>())
        {
        }

        /// <summary>
        /// On a Eltatra scheme this getter also overwrites ActionEnd with ER. Any configured
        /// commit mode is therefore replaced once this is read.
        /// </summary>
        public override GdsActionEndUseEnum UseActionEnd
        {
            get
            {
                // A null Scheme makes this test false, so the base value is returned and ActionEnd
                // is left as configured.
                if (Scheme?.GetGdsType().IsEltatraGds() ?? false)
                {
                    ActionEnd = GdsActionEndEnum.ER;
                    return GdsActionEndUseEnum.ER;
                }

                return base.UseActionEnd;
            }

            protected set => base.UseActionEnd = value;
        }
        
        public override bool HasProperties => true;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Add client contact details";
        }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            GdsEnum gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.GdsType, default(GdsEnum));
            if (gds.IsEltatraGds())
            {
                // Eltatra accepts only None or ER. The GDS type is read from checkData here, not
                // from Scheme.
                if (ActionEnd != GdsActionEndEnum.None && ActionEnd != GdsActionEndEnum.ER)
                {
                    // This is an error, not a warning, so an Eltatra scheme with any other commit
                    // mode fails the check.
                    Error.AddError($"'Commit on exit' parameter value should be '{GdsActionEndEnum.None}' or '{GdsActionEndEnum.ER}', {ActionEnd.ToString()} is not supported by {gds.ToString()} GDS");
                }
            }
            
            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // ActionEnd is read when the action is created. If UseActionEnd has already been read
            // on an Eltatra scheme, the value here is ER.
            return new EnterContactInfoAction(ActionEnd);
        }
    }
}
