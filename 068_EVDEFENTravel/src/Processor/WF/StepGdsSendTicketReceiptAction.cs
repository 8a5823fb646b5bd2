/*
 * Workflow step that sends a GDS ticket receipt by handing GdsSendTicketReceiptAction to the base
 * step through GetAction, with no result mapping of its own. Its settings are an optional e-mail,
 * an IEP flag and a Sabre notification type. The check allows only Amadeus and Sabre, and allows
 * e-mail and IEP only on Amadeus.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Send ticket receipt
    /// </summary>
    public class StepGdsSendTicketReceiptAction : GdsActionStepBase
    {
        public StepGdsSendTicketReceiptAction()
            : base(GdsActionEndUseEnum.ER, Serilog.Log.ForContext<StepGdsSendTicketReceiptAction>())
        {
            // New steps start with the EM notification type, and DefaultValueHandling.Include
            // keeps that value in the JSON.
            SabreEmailNotificationType = SabreEmailNotificationTypeEnum.EM;
        }

        public override bool HasProperties => true;

        [DataMember, Similar]
        public string Email { get; set; }

        [DataMember, Similar]
        public bool UseIep { get; set; }

        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public SabreEmailNotificationTypeEnum SabreEmailNotificationType { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Send GDS confirmation";
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
            // The three checks are independent. IEP and e-mail on Sabre each add their own error,
            // and Unknown or another GDS adds the not-implemented error on top of any others.
            if (gds != GdsEnum.Amadeus && gds != GdsEnum.Sabre)
                Error.AddError($"Not implemented for '{gds}'.");
            if (UseIep && gds != GdsEnum.Amadeus)
                Error.AddError("IEP format is for Amadeus only.");
            if (!string.IsNullOrWhiteSpace(Email) && gds != GdsEnum.Amadeus)
                Error.AddError("E-mail can be used for Amadeus only.");
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // Each call builds a new action from the current property values.
            return new GdsSendTicketReceiptAction(Email, UseIep, SabreEmailNotificationType);
        }
    }
}
