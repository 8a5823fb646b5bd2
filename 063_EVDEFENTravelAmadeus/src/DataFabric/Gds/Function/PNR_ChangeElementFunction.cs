/*
 * Rewrites the ticketing (TK) element of the PNR held in the session's last reply by sending a
 * cryptic modify command to the Amadeus PNR_ChangeElement service. The PNR must have been read
 * first, because UpdateTkElementAsync takes the TK line number from ASession.LastReply. It then
 * builds the command text, stores it in _request and calls CallAsync. CallServiceAsync sends
 * _request with the session's headers, and GetErrorText turns error entries in the reply into
 * text.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using System.Globalization;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Change PNR elements
    /// </summary>
    public class PNR_ChangeElementFunction : AmadeusFunctionBase<PNR_Reply6>
    {       
        /// <summary>
        /// Only UpdateTkElementAsync builds this request, so it must run before any send.
        /// </summary>
        private PNR_ChangeElement _request;
        
        /// <summary>
        /// Creates object
        /// </summary>
        /// <param name="session">Session object</param>
        public PNR_ChangeElementFunction(AmadeusSession session) : base("PNR_ChangeElement", GdsFunctionTypeEnum.Other, session, GdsBookingPartEnum.Itinerary | GdsBookingPartEnum.GeneralRemarks | GdsBookingPartEnum.ActionHistoryRemarks
                | GdsBookingPartEnum.AirlineAdviceCodeRemarks | GdsBookingPartEnum.AllOtherPnrElements | GdsBookingPartEnum.EKTickets)
        { }

        /// <summary>
        /// Call service
        /// </summary>
        /// <param name="context">DataContext</param>
        protected override Task<PNR_Reply6> CallServiceAsync(DataContext context)
        {
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");
            var binding = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };
            
            // prepare WebServices binding
            Session sessionHeader;
            TransactionFlowLink tflTypeHeader;
            AMA_SecurityHostedUser amaSecurityHostedUser;
            
            // Fills the session, transaction-flow and security headers from the session and
            // context; they travel with the request.
            ASession.PrepareHeaders(context, out sessionHeader, out  tflTypeHeader, out amaSecurityHostedUser);

            return binding.PNR_ChangeElementAsync(ASession.SessionSoapClient, _request, sessionHeader, tflTypeHeader,
                amaSecurityHostedUser, GetLogItem(context));
        }

        /// <inheritdoc />
        protected override string GetErrorText(DataContext context, PNR_Reply6 reply)
        {
            if (reply?.generalErrorInfo != null && reply.generalErrorInfo.Length > 0)
            {
                // Only entries with category "EC" count, and other categories are dropped. Each
                // becomes "code:text" with its free-text lines joined by CRLF, so code 1 with
                // lines A and B gives "1:A\r\nB".
                var errors = reply.generalErrorInfo.Where(e => e.errorOrWarningCodeDetails?.errorDetails?.errorCategory == "EC").Select((e => e.errorOrWarningCodeDetails.errorDetails.errorCode + ":" + string.Join("\r\n", e.errorWarningDescription?.freeText ?? Array.Empty<string>()))).ToArray();
                if (errors.Any())
                    return string.Join("\r\n", errors);
            }
            // Null means the reply holds no error-category entry.
            return null;
        }

        /// <summary>
        /// Update TK element in PNR.
        /// Needs to have the PNR read before.
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="tkUpdate">Data to update</param>
        /// <param name="ct">Cancellation Token</param>
        /// <returns>success</returns>
        public async Task<bool> UpdateTkElementAsync(DataContext context,TkElementUpdate tkUpdate, CancellationToken ct)
        {
            // is child of reservation - is not PNR command itself
            BookChangedPart = GdsBookingPartEnum.AllOtherPnrElements;
            
            // check last reply
            if (ASession.LastReply?.dataElementsMaster?.dataElementsIndiv == null)
            {
                // return error
                ASession.SetLastCommandError(FunctionName, AnalyzeErrorResult.Error("No last response with PNR to get TK element line number."));
                // Failures are recorded on the session through SetLastCommandError rather than
                // thrown, so callers check the false result and read the session error.
                return false;
            }

            // TK entries are recognised only by segmentName "TK"; an entry without
            // elementManagementData is skipped.
            var tkElements = ASession.LastReply?.dataElementsMaster?.dataElementsIndiv?.Where(x => x.elementManagementData?.segmentName == "TK")?.ToArray();
            if (tkElements == null || tkElements.Length == 0)
            {
                ASession.SetLastCommandError(FunctionName, AnalyzeErrorResult.Error("No last response with PNR to get TK element line number."));
                return false;                
            }

            string lineNumber;
            // With several TK entries, the first one with no referenceForDataElement is taken. If
            // every entry has a reference, lineNumber stays null and the check below fails.
            if (tkElements.Count() > 1)
                lineNumber = tkElements.FirstOrDefault(x => x.referenceForDataElement == null)?.elementManagementData.lineNumber;
            else
                lineNumber = tkElements.FirstOrDefault()?.elementManagementData.lineNumber;
            
            if (string.IsNullOrWhiteSpace(lineNumber))
            {
                ASession.SetLastCommandError(FunctionName, AnalyzeErrorResult.Error("No line number for TK element."));
                return false;
            }
            
            // Ticketing Date:
            // F10JAN/1157
            // 16/04FEB/1030
            
            // update data

            if (!tkUpdate.DateTime.HasValue)
            {
                // A date is required; its time part is optional.
                ASession.SetLastCommandError(FunctionName, AnalyzeErrorResult.Error("No Date in update data"));
                return false;
            }

            // create cryptic command
            string crypticCmd = tkUpdate.DateTime.Value.TimeOfDay == TimeSpan.Zero
                ? lineNumber + "/" + tkUpdate.DateTime.Value.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant()
                : lineNumber + "/" + tkUpdate.DateTime.Value.ToString("ddMMM/HHmm", CultureInfo.InvariantCulture).ToUpperInvariant();
            // The command starts with line number and date. For line "5" and 10 Jan at midnight it
            // is "5/10JAN"; at 11:57 it is "5/10JAN/1157". An office adds "/office".
            if (!string.IsNullOrWhiteSpace(tkUpdate.Office))
            {
                crypticCmd += "/" + tkUpdate.Office;
            }
            // OverrideData appends "/-" even with empty FreeText, so line "5" on 10 Jan gives
            // "5/10JAN/-".
            if (!string.IsNullOrWhiteSpace(tkUpdate.FreeText) || tkUpdate.OverrideData)
            {
                crypticCmd += "/-" + tkUpdate.FreeText;
            }
            
            
            // Errors reported above were recorded under the function name in effect before this
            // assignment.
            FunctionName = "PNR_ChangeElement(" + crypticCmd + ")";

            // build request
            _request = new PNR_ChangeElement
            {
                // action: Modify
                messageAction = new MessageActionDetailsTypeI4
                {
                    messageFunctionDetails = new MessageFunctionBusinessDetailsTypeI4
                    {
                        messageFunction = "M"
                    }
                },
                // crypitc message
                longTextString = new LongTextStringTypeI
                {
                    textStringDetails = crypticCmd
                }
            };
  
            // call service
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Success means only that CallAsync returned a reply; a reply carrying errors counts
            // as success unless CallAsync returns null or throws for it.
            return answer != null;
        }
    }
}
