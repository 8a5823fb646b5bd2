/*
 * Sends an Ignore_3 request with action code 20 and booking part Unknown, and treats an "Inactive
 * conversation" error as success. The blocking and the asynchronous method both return true when
 * the base call yields a reply or when NoSession is true, so an absent session still counts as
 * ignored.
 */
using System;
using System.Threading;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_Ignore : PNR_AddMultiElementsFunction
    {
        public PNR_AddMultiElements_Ignore(AmadeusSession session)
            : base("Ignore", Ignore_3, session, new [] { 20 }, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.Unknown)
        {
        }
        
        /// <summary>
        /// The match is ordinal and case-sensitive. For a null errorText, the lifted comparison
        /// null &gt;= 0 is false, so the base analysis runs.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // INACTIVE CONVERSATION 
            if (errorText?.IndexOf("Inactive conversation", StringComparison.Ordinal) >= 0)
                return AnalyzeErrorResult.Ok();
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        public bool Ignore(DataContext context)
        {
            var reply = base.Call(context);
            return reply != null || NoSession;
        }

        public async System.Threading.Tasks.Task<bool> IgnoreAsync(DataContext context, CancellationToken ct)
        {
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            return reply != null || NoSession;
        }
    }
}
