/*
 * Configures a GDS step that adds the client's contact details to the booking by passing the
 * stored commit-on-exit setting to EnterContactInfoAction. The base lets the user choose ER or E
 * on exit. For Eltatra GDS, however, the UseActionEnd getter pins the value to ER, and
 * OnCheckAsync rejects any stored value other than None or ER. The action is built with whatever
 * ActionEnd holds at the moment GetAction runs.
 */
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.DMC.ContactData;
using BelbeRix.Cache;
using BelbeRix.Similar;
using BelbeRix.Strings;
using EVDEFEN.I18n;
using EVDEFEN.Incidents;
using EVDEFEN.Mail;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Plugins;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepEnterContactInfoAction : GdsActionStepBase
    {
        public StepEnterContactInfoAction() : base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepEnterContactInfoAction>())
        {

        }

        /// <summary>
        /// For Eltatra schemes the getter forces ActionEnd to ER as a side effect, so reading
        /// this property changes the step's stored commit setting.
        /// </summary>
        public override GdsActionEndUseEnum UseActionEnd
        {
            get 
            {
                // A null Scheme makes the comparison false, so the base value is returned and
                // ActionEnd is left unchanged.
                if (Scheme?.GetGdsType().IsEltatraGds() == true)
                {
                    ActionEnd = GdsActionEndEnum.ER;
                    return GdsActionEndUseEnum.ER;
                }
                else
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
            // When the check data carries no GDS value, default(GdsEnum) is used for the Eltatra
            // test.
            var gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, default(GdsEnum));
            if (gds.IsEltatraGds())
            {
                // Eltatra accepts only no commit or ER on exit; any other stored value is
                // reported as a check error.
                if (ActionEnd != GdsActionEndEnum.None && ActionEnd != GdsActionEndEnum.ER)
                {
                    Error.AddError($"'Commit on exit' parameter value should be '{GdsActionEndEnum.None}' or '{GdsActionEndEnum.ER}', {ActionEnd.ToString()} is not supported by {gds.ToString()} GDS");
                }
            }

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // ActionEnd is read directly, so the Eltatra override only shows up here if
            // UseActionEnd was read earlier on this step.
            return new EnterContactInfoAction(ActionEnd);
        }
    }
}
