/*
 * Sends a MIR file of the configured command type, only for Sabre sessions; other GDS types throw
 * NotSupportedException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsSendMirAction : GdsActionBase
    {
        public MirCmdTypeEnum CmdType { get; set; }

        public GdsSendMirAction(MirCmdTypeEnum cmdType) : base(typeof(ActionResultAnswer), false, "Send MIR file")
        {
            CmdType = cmdType;
        }

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) // throws exceptions if error occured
        {
            if (session.GDSType != GdsEnum.Sabre)
                throw new NotSupportedException($"{session.GDSType} is not supported");

            GdsSession.GdsFunctionResult result = await session.SendMirFileAsync(context, book, CmdType, ct).ConfigureAwait(false);

            // A result that is not OK maps to Failed without any history record or error text.
            if (result.OK)
                return ActionStateEnum.Successful;

            return ActionStateEnum.Failed;
        }
    }
}
