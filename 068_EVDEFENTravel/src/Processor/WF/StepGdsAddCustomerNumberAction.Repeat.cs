/*
 * Defines a GDS step that adds a customer number to the booking. The serialized CustomerNumber is
 * validated during the scheme check and then passed, together with the commit-on-exit setting, to
 * GdsAddCustomerNumberAction.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.ControlCore.ApplicationCommon;
using BrivoLio.DMC.Message;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGdsAddCustomerNumberAction : GdsActionStepBase
    {
        public StepGdsAddCustomerNumberAction() : base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsAddCustomerNumberAction>())
        {

        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = GlobalStrings.GdsAddCustomerNumberAction_DisplayName;
        }

        public override bool HasProperties => true;

        [DataMember]
        [Similar]
        public string CustomerNumber { get; set; }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // A null, empty or blank value is an error. Otherwise the raw length, spaces included,
            // must be at most 10, so a 10-character number passes and an 11-character one fails.
            if (string.IsNullOrWhiteSpace(CustomerNumber))
                Error.AddError(GlobalStrings.StepGdsAddCustomerNumberAction_CheckError_CustomerNumber);
            else if (CustomerNumber.Length > 10)
                Error.AddError(GlobalStrings.StepGdsAddCustomerNumberAction_CheckError_CustomerNumberLength);
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // CustomerNumber is passed as stored, without trimming.
            return new GdsAddCustomerNumberAction(CustomerNumber, ActionEnd);
        }
    }
}
