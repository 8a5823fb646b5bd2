/*
 * Configures a workflow step that sends a MIR file of a chosen command type through
 * GdsSendMirAction. At check time it rejects any scheme whose GDS is not Sabre. The command type
 * is the only setting: it defaults to TKPDAD, appears in the title, and is passed to a new action
 * each time GetAction runs.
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
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Sends a MIR file of the chosen command type (Sabre only).
    /// </summary>
    public class SendMirStep : GdsActionStepBase
    {
        public SendMirStep()
            : base(GdsActionEndUseEnum.ER, Serilog.Log.ForContext<SendMirStep>())
        {
            CmdType = MirCmdTypeEnum.TKPDAD;
        }

        public override bool HasProperties => true;

        /// <summary>
        /// DefaultValueHandling.Include makes Json.NET write the command type even when it holds
        /// the enum's default value.
        /// </summary>
        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public MirCmdTypeEnum CmdType { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = $"Send MIR file ({CmdType})";
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // A scheme without a known GDS reads as Unknown here, so it also fails the check.
            GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
            // The action supports Sabre sessions only.
            if (gds != GdsEnum.Sabre)
                Error.AddError($"Not implemented for '{gds}'.");
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            return new GdsSendMirAction(CmdType);
        }
    }
}
