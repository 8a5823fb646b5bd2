/*
 * Voids a ticket by its line number in the displayed list, by sending "WV" followed by that
 * number. The number is stored by VoidTicketAsync and read when the base runs CallServiceAsync.
 * Responses not starting with "OK" go to AnalyzeError, which raises IsNeedToRepeat on known void
 * failures. VoidTicketAsync returns true only if a response came back and the flag is still clear.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using System.Threading;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class VoidTicketByLineFunction : SabreCommandFunction
    {
        /// <summary>
        /// Written by VoidTicketAsync just before the base call and formatted into the command, so
        /// it must be set first.
        /// </summary>
        private int _lineNumber;

        public VoidTicketByLineFunction(SabreSession session)
            : base("WVx", GdsFunctionTypeEnum.Writing, session, GdsBookingPartEnum.TicketScreens | GdsBookingPartEnum.TicketCoupons)
        {
        }

        public bool IsNeedToRepeat { get; private set; }

        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            // Void may have a longer error report with more info
            if (reply != null && reply.Response != null && !reply.Response.StartsWith("OK", StringComparison.OrdinalIgnoreCase))
                return reply.Response;
           
            return base.GetErrorText(context, reply);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // Unlike the other void functions, there is no separate branch for the bare "UNABLE TO
            // PROCESS" text. Such a message, unless it is the CORRECT/RETRY form, goes to the base
            // analysis.
            if (errorText?.IndexOf("UNABLE TO PROCESS - CORRECT/RETRY", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf("DISPLAY ETR FIRST-WETR", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf("UNABLE TO VOID", StringComparison.Ordinal) >= 0)
            {
                // user tried to void the ticket; void failed
                IsNeedToRepeat = true;
                return AnalyzeErrorResult.NoRepeatInfo(errorText);
            }
            else if (errorText?.IndexOf("REENTER IF ", StringComparison.Ordinal) >= 0
                && errorText.IndexOf(" IS TO BE VOIDED", StringComparison.Ordinal) >= 0)
            {
                // user needs to press void again to have the void executed
                return AnalyzeErrorResult.Repeat(errorText);
            }
            else if (errorText?.IndexOf("VOID MSG SENT", StringComparison.Ordinal) >= 0)
            {
                return AnalyzeErrorResult.Ok();
            }            
            else
                return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            LastSabreCommand = $"WV{_lineNumber}";
            return SabreCallAsync(context, LastSabreCommand);
        }

        /// <summary>
        /// Void the ticket on the given line of the displayed list.
        /// </summary>
        public async Task<bool> VoidTicketAsync(DataContext context, int lineNumber, CancellationToken ct)
        {
            // Both the flag and the line number are set before calling, so CallServiceAsync and
            // AnalyzeError see only this request's state.
            IsNeedToRepeat = false;
            _lineNumber = lineNumber;

            SabreCommandLLSRS answer = await base.CallAsync(context, ct)
                .ConfigureAwait(false);

            return answer?.Response != null && !IsNeedToRepeat;
        }

    }
}
