/*
 * Voids the EMD currently shown in the Sabre session with the WEMDV command. Any response not
 * starting with "OK" is passed to AnalyzeError as error text. AnalyzeError maps the known void
 * messages to an outcome and sets IsNeedToRepeat when the void failed. The Void methods reset that
 * flag, call the base, and report success only if a response came back and the flag stayed false.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using System.Threading;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class VoidCurrentEmdFunction : SabreCommandFunction
    {
        public VoidCurrentEmdFunction(SabreSession session)
            : base("WEMDV", GdsFunctionTypeEnum.Writing, session, GdsBookingPartEnum.TicketScreens | GdsBookingPartEnum.EmdCoupons)
        {
        }

        public bool IsNeedToRepeat { get; private set; }

        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            // The whole response is used as error text whenever it does not begin with "OK",
            // case-insensitively. A null reply or null response is left to the base.
            if (reply != null && reply.Response != null && !reply.Response.StartsWith("OK", StringComparison.OrdinalIgnoreCase))
            {
                // void may have a longer error report with more info
                return reply.Response;
            }
            else
                return base.GetErrorText(context, reply);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // "UNABLE TO PROCESS - CORRECT/RETRY" is tested here, before the bare "UNABLE TO
            // PROCESS" branch below, so the longer message sets the repeat flag. If `errorText` is
            // null, each `?.` comparison is false and the base handles it.
            if (errorText?.IndexOf("UNABLE TO PROCESS - CORRECT/RETRY", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf("DISPLAY EMD FIRST-WEMD", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf("UNABLE TO VOID", StringComparison.Ordinal) >= 0)
            {
                // user tried to void the first EMD; it was displayed; void failed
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
                // "VOID MSG SENT" counts as success even though the response did not start with
                // "OK".
                return AnalyzeErrorResult.Ok();
            }
            else if (errorText?.IndexOf("UNABLE TO PROCESS", StringComparison.Ordinal) >= 0) 
            {
                // Any other "UNABLE TO PROCESS" message is reported without the repeat flag. The
                // Void methods then return true whenever a response exists.
                IsNeedToRepeat = false;
                return AnalyzeErrorResult.NoRepeatInfo(errorText);
            }
            else 
                return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            LastSabreCommand = "WEMDV";
            return SabreCallAsync(context, LastSabreCommand);
        }

        [Obsolete("Synchronous method will be removed")]
        public bool VoidDisplayedEmd(DataContext context)
        {
            IsNeedToRepeat = false;
            SabreCommandLLSRS answer = Call(context);
            return answer != null && answer.Response != null && !IsNeedToRepeat;
        }

        /// <summary>
        /// Void the first displayed EMD; use after the first EMD is displayed 
        /// if you need to void the second (or another) EMD.
        /// </summary>
        public async Task<bool> VoidDisplayedEmdAsync(DataContext context, CancellationToken ct)
        {
            // The flag is reset before each call, so a stale value from an earlier void cannot
            // affect this result.
            IsNeedToRepeat = false;
            SabreCommandLLSRS answer = await base.CallAsync(context, ct)
                .ConfigureAwait(false);

            return answer?.Response != null && !IsNeedToRepeat;
        }
    }
}
