/*
 * Sends a MIR file of the configured command type for the booking. Only Sabre sessions are
 * accepted. The session's OK flag maps straight to OK or Error, and no history item or error info
 * is written here.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsSendMirAction : GdsActionBase
    {
        /// <summary>
        /// Set by the constructor and passed unchanged to SendMirFileAsync.
        /// </summary>
        public MirCmdTypeEnum CmdType { get; set; }

        public GdsSendMirAction(MirCmdTypeEnum cmdType)
            : base(typeof(ActionResultAnswer), false, "Send MIR file")
        {
            CmdType = cmdType;
        }
        
        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // Any other GDS throws before anything is sent, so the exception reaches the caller
            // instead of an Error state.
            if (session.GDSType != GdsEnum.Sabre) 
                throw new System.NotSupportedException(string.Format("{0} is not supported", session.GDSType));

            var result = await session.SendMirFileAsync(context, book, this.CmdType, ct).ConfigureAwait(false);
            if (result.OK)
            {
                return ActionStateEnum.OK;
            }
            else
            {
                return ActionStateEnum.Error;
            }
        }
    }
}
