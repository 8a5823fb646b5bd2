/*
 * Voids the electronic ticket currently shown in the Sabre session with the WETRV command. A
 * response that does not begin with "OK" is treated as error text. AnalyzeError recognizes the
 * void-related messages and raises IsNeedToRepeat when the void did not go through. Each Void
 * method clears the flag first and returns true only if a response arrived and the flag was not
 * raised.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using System.Threading;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class VoidCurrentTicketFunction : SabreCommandFunction
    {
        public VoidCurrentTicketFunction(SabreSession session)
            : base("WETRV", GdsFunctionTypeEnum.Writing, session, GdsBookingPartEnum.TicketScreens | GdsBookingPartEnum.TicketCoupons)
        {
        }

        public bool IsNeedToRepeat { get; private set; }

        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            // A response starting with "OK", in any letter case, goes to the base check. Any other
            // text is returned unchanged as the error.
            if (reply.Response != null && !reply.Response.StartsWith("OK", StringComparison.OrdinalIgnoreCase))
            {
                // void may have a longer error report with more info
                return reply.Response;
            }
            else 
                return base.GetErrorText(context, reply);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // The first condition is checked before the generic "UNABLE TO PROCESS" branch, so the
            // retry variant raises the flag rather than clearing it. The `?.` form makes every
            // test false when `errorText` is null.
            if (errorText?.IndexOf("UNABLE TO PROCESS - CORRECT/RETRY", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf("DISPLAY ETR FIRST-WETR", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf("UNABLE TO VOID", StringComparison.Ordinal) >= 0) 
            {
                // user tried to void the first ticket; it was displayed; void failed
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
                // A sent void message ends the call as successful, although it came through the
                // error path.
                return AnalyzeErrorResult.Ok();
            }
            else if (errorText?.IndexOf("UNABLE TO PROCESS", StringComparison.Ordinal) >= 0)
            {
                // The plain "UNABLE TO PROCESS" case leaves the flag false. A response from it
                // still makes the Void methods return true.
                IsNeedToRepeat = false;
                return AnalyzeErrorResult.NoRepeatInfo(errorText);
            }
            else
                return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            LastSabreCommand = "WETRV";
            return SabreCallAsync(context, LastSabreCommand);
        }

        [Obsolete("Synchronous method will be removed")]
        public bool VoidDisplayedTicket(DataContext context)
        {
            IsNeedToRepeat = false;
            SabreCommandLLSRS answer = Call(context);
            return answer != null && answer.Response != null && !IsNeedToRepeat;
        }

        /// <summary>
        /// Void the first displayed ticket; use after the first ticket is displayed 
        /// if you need to void the second (or another) ticket.
        /// </summary>
        public async Task<bool> VoidDisplayedTicketAsync(DataContext context, CancellationToken ct)
        {
            // Clearing the flag before the base call means only messages from this call decide the
            // result.
            IsNeedToRepeat = false;
            SabreCommandLLSRS answer = await base.CallAsync(context, ct)
                .ConfigureAwait(false);

            return answer?.Response != null && !IsNeedToRepeat;
        }
    }
}
