/*
 * Voids a ticket through the VoidTicketLLSRQ service rather than a raw command, identified either
 * by ticket number or by RPH. VoidAsync and VoidByRphAsync each set one identifier and clear the
 * other before the base calls CallServiceAsync. The errors in the reply are collected into text
 * and mapped by AnalyzeError. The Void methods report success only by whether a reply object came
 * back; IsNeedToRepeat is left for the caller to read.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class VoidTicketFunction : SabreFunctionBase<VoidTicketRS>
    {
        /// <summary>
        /// Only one of these two is non-null per call. It is copied into the request as either
        /// eTicketNumber or RPH.
        /// </summary>
        private string _number;
        private string _rph;

        public VoidTicketFunction(SabreSession session)
            : base("VoidTicketLLSRQ", "VoidTicketLLSRQ", GdsFunctionTypeEnum.Writing, session, GdsBookingPartEnum.TicketScreens | GdsBookingPartEnum.TicketCoupons | GdsBookingPartEnum.EmdCoupons)
        {
        }

        protected override Task<VoidTicketRS> CallServiceAsync(DataContext context)
        {
            // The repeat flag is reset on every service call, including repeats the base may make.
            IsNeedToRepeat = false;

            VoidTicketRQ request = new VoidTicketRQ()
            {
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                NumResponses = "99",
                Ticketing = new VoidTicketRQTicketing()
                {
                    eTicketNumber = _number,
                    RPH = _rph
                }
            };
            // The check runs after the request object is built but before anything is sent.
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            VoidTicketSoapBinding svc = new VoidTicketSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };

            return svc.VoidTicketRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, VoidTicketRS reply)
        {
            // Records the host command echoed in the reply, which the request asks for through
            // ReturnHostCommand, as LastSabreCommand.
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, VoidTicketRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // A ticket that was already voided counts as success, so voiding the same number twice
            // does not fail.
            if (errorText != null && errorText.IndexOf("NUMBER PREVIOUSLY VOIDED", StringComparison.Ordinal) >= 0)
                return AnalyzeErrorResult.Ok();
            else if (errorText?.IndexOf("UNABLE TO PROCESS - CORRECT/RETRY", StringComparison.Ordinal) >= 0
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

        public bool IsNeedToRepeat { get; set; }

        [Obsolete("Synchronous method will be removed")]
        public bool Void(DataContext context, string number)
        {
            _number = number;
            _rph = null;

            VoidTicketRS answer = Call(context);
            // The result ignores IsNeedToRepeat. A reply that raised the flag still returns true
            // here.
            return answer != null;
        }

        public async Task<bool> VoidAsync(DataContext context, string number, CancellationToken ct)
        {
            _number = number;
            _rph = null;

            VoidTicketRS answer = await base.CallAsync(context, ct)
                .ConfigureAwait(false);

            return answer != null;
        }

        public async Task<bool> VoidByRphAsync(DataContext context, string rph, CancellationToken ct)
        {
            _number = null;
            _rph = rph;

            VoidTicketRS answer = await base.CallAsync(context, ct)
                .ConfigureAwait(false);

            return answer != null;
        }

    }
}
