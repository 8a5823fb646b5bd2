/*
 * Issues an electronic car rental voucher for one car segment by sending a cryptic CVP command on
 * an Amadeus session. IssueAsync writes the command text into FunctionName, and CallServiceAsync
 * places that text in a Command_Cryptic message sent with the session's headers. GetErrorText
 * decides success from the reply text, which must contain "OK E-VOUCHER". Otherwise that text is
 * the error, or "unknown error" when there is no text. The function is registered as a
 * booking-ticket operation on the car rental booking part.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticIssueCarVoucher : AmadeusFunctionBase<webservices.amadeus.Command_CrypticReply>
    {
        public Command_CrypticIssueCarVoucher(AmadeusSession session) : base("Command_Cryptic_CVP",
            GdsFunctionTypeEnum.BookingTicket,session, GdsBookingPartEnum.CarRental)
        {
        }

        protected override string? GetErrorText(DataContext context, webservices.amadeus.Command_CrypticReply reply)
        {
            var text = reply?.longTextString?.textStringDetails;
            if (text == null)
                return "unknown error";
            
            // The match is ordinal and case-sensitive, and any reply without this exact phrase is
            // returned whole as the error text.
            return text.Contains("OK E-VOUCHER", StringComparison.Ordinal) ? null : text;
        }

        protected override Task<webservices.amadeus.Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            var msg = new webservices.amadeus.Command_Cryptic
            {
                messageAction = new webservices.amadeus.Command_CrypticMessageAction
                {
                    messageFunctionDetails = new webservices.amadeus.Command_CrypticMessageActionMessageFunctionDetails { messageFunction = "F" }
                },
                longTextString = new webservices.amadeus.Command_CrypticLongTextString { textStringDetails = FunctionName }
            };

            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            var svc = new webservices.amadeus.AmadeusWebServicesBinding
                { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            ASession.PrepareHeaders(context, out var session, out var transactionFlowLink,
                out var securityHostedUser);
            var sendClient = svc.Command_CrypticAsync(ASession.SessionSoapClient, msg, session,
                transactionFlowLink, securityHostedUser, GetLogItem(context), null, CancellationToken.None);
            return sendClient;
        }

        public async Task<bool> IssueAsync(DataContext context, int carSegmentNumber, CancellationToken ct)
        {
            // For segment 3 the command becomes "CVP/ET/S3"; the number is inserted as given, with
            // no range check.
            FunctionName = $"CVP/ET/S{carSegmentNumber}";
            var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
            // True only means a reply object came back; the "OK E-VOUCHER" check is done in
            // GetErrorText.
            return answer != null;
        }
    }
}
