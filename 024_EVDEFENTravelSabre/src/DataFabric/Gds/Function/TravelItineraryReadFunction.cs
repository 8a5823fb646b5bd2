/*
 * Reads a PNR through the TravelItineraryRead SOAP service. GetByPnr and GetByPnrAsync read by
 * locator. ReRead and ReReadAsync leave _pnr null, so no UniqueID is sent. Every entry point first
 * sets _pnr, _subjectAreas and _waitForPq, copies the locator into the FunctionContext, and then
 * runs the base call. CallService and CallServiceAsync build the request from those fields and
 * cache each answer in the session. While the session awaits a stored price quote, AnalyzeError
 * has the read repeated every five seconds until one appears. A read by locator also sets the
 * session flag that TransferOwnershipFunction consumes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;


namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    // https://developer.sabre.com/docs/soap_apis/distribution/book_and_book_manage_pnr/travel_itinerary_read_itr
    public class TravelItineraryReadFunction : SabreFunctionBase<TravelItineraryReadRS>
    {
        /// <summary>
        /// True only when the session awaits a stored PQ and FULL is among the subject areas; it
        /// enables the repeat in AnalyzeError.
        /// </summary>
        private bool _waitForPq = false;
        /// <summary>
        /// Sent as the request Version on every read.
        /// </summary>
        private const string Version = "3.10.0";

        private string _pnr;
        
        private List<string> _subjectAreas;
        
        public TravelItineraryReadFunction(SabreSession session) : base("TravelItineraryReadRQ",
            "TravelItineraryReadRQ", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
        {
            //nothing else to do
        }


        protected override TravelItineraryReadRS CallService(DataContext context)
        {
            var request = PrepareRequest();

            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");
            var binding = new TravelItineraryReadSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };
            var answer = binding.TravelItineraryReadRQ(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
            // The answer is cached in the session under _pnr whatever it contains; after a ReRead
            // that key is null.
            SabreGdsSession.SetCachedBookResponse(context, _pnr, answer);
            return answer;
        }
        
        protected override async Task<TravelItineraryReadRS> CallServiceAsync(DataContext context)
        {
            var request = PrepareRequest();

            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");
            var binding = new TravelItineraryReadSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };
            var answer = await binding.TravelItineraryReadRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
            // Same caching as the blocking path.
            SabreGdsSession.SetCachedBookResponse(context, _pnr, answer);
            return answer;
        }


        private TravelItineraryReadRQ PrepareRequest()
        {
            var request = new TravelItineraryReadRQ()
            {
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                Version = Version,
                MessagingDetails = new TravelItineraryReadRQMessagingDetails()
                {
                    SubjectAreas = _subjectAreas?.ToArray() ?? Array.Empty<string>()
                }
            };
            if (!string.IsNullOrWhiteSpace(_pnr))
            {
                request.UniqueID = new TravelItineraryReadRQUniqueID()
                {
                    ID = _pnr
                };
                // This is set only on a read by locator. TransferOwnershipFunction appends the
                // user name to its next entry while the flag is on, and then clears it.
                SabreGdsSession.UseUserName = true;
            }

            return request;
        }

        protected override string GetErrorText(DataContext context, TravelItineraryReadRS reply)
        {
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            var errors = GetErrors(reply.ApplicationResults);

            if (reply.ApplicationResults?.Success != null && !string.IsNullOrEmpty(errors))
            {
                // A successful reply may still carry warnings; log them and treat the reply as successful
                _logger.Warning("Success with errors: {Errors}", errors);
                return null;
            }

            // Without a Success element, any errors are returned unchanged as the error text.
            return errors;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, TravelItineraryReadRS reply, DataContext context,
            string errorShortMessage = null, string errorDescription = null)
        {
            // A read by locator that finds no PNR in AAA ends at once with Terminate, skipping the
            // base analysis. ReRead never takes this branch because its _pnr is null.
            if (errorText != null && !string.IsNullOrWhiteSpace(_pnr) &&
                errorText.Contains("No PNR in AAA, caused by [No PNR in AAA, code: 500306, severity: WARNING]", StringComparison.OrdinalIgnoreCase))
            {
                return AnalyzeErrorResult.Terminate(errorText);
            }

            var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

            // The price-quote wait applies only when the base analysis found nothing (Undefined)
            // and _waitForPq is on; any other result is returned as is.
            if (result.ErrorResult != AnalyzeErrorResultEnum.Undefined || !_waitForPq)
                return result;

            // A missing reply counts as an error here rather than as a reason to wait.
            if (reply == null)
                return AnalyzeErrorResult.Error("No answer");

            // With no price quote yet, a repeat is requested after five seconds. Example: with
            // StoredPq awaited and FULL requested, a reply lacking PriceQuote is read again; once
            // PriceQuote is present, the base result is returned.
            if (reply.TravelItinerary?.ItineraryInfo?.ItineraryPricing?.PriceQuote == null)
                return AnalyzeErrorResult.Repeat("Awaiting for PQ", TimeSpan.FromSeconds(5));

            return result;
        }

        public TravelItineraryReadRS GetByPnr(DataContext context, string pnr)
        {
            return GetByPnr(context, pnr, null);
        }

        public TravelItineraryReadRS GetByPnr(DataContext context, string pnr, List<string> subjectAreas)
        {
            _pnr                   = pnr;
            _subjectAreas          = subjectAreas ?? new List<string>();
            // Null or an empty list becomes [FULL]; a list given without FULL is left as it is.
            if (_subjectAreas.Count == 0) _subjectAreas.Add("FULL");
            _waitForPq             = SabreGdsSession.AwaitedResults.HasFlag(AwaitedResultsEnum.StoredPq);
            // PQ waiting is switched off for any request whose subject areas lack FULL, even when
            // the session awaits a stored PQ.
            if (_waitForPq && !_subjectAreas.Contains("FULL"))
                _waitForPq = false;

            if (context.FunctionContext != null)
            {
                // Copies the locator into the shared function context so that other code reading
                // FunctionContext sees the PNR being read.
                context.FunctionContext.Pnr = _pnr;
            }
            var ans = Call(context, CancellationToken.None);
            // AaaFilled is recorded only after a non-null read by locator; ReRead never calls it.
            if (ans != null) SabreGdsSession.AaaFilled(context, pnr);
            return ans;
        }

        public Task<TravelItineraryReadRS> GetByPnrAsync(DataContext context, string pnr, CancellationToken ct)
        {
            return GetByPnrAsync(context, pnr, null, ct);
        }

        public async Task<TravelItineraryReadRS> GetByPnrAsync(DataContext context, string pnr, List<string> subjectAreas, CancellationToken ct)
        {
            _pnr = pnr;
            _subjectAreas = subjectAreas ?? new List<string>();
            if (_subjectAreas.Count == 0) _subjectAreas.Add("FULL");
            _waitForPq             = SabreGdsSession.AwaitedResults.HasFlag(AwaitedResultsEnum.StoredPq);
            if (_waitForPq && !_subjectAreas.Contains("FULL"))
                _waitForPq = false;
            if (context.FunctionContext != null)
            {
                context.FunctionContext.Pnr = _pnr;
            }
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            if (answer != null) SabreGdsSession.AaaFilled(context, pnr);
            return answer;
        }

        public TravelItineraryReadRS ReRead(DataContext context)
        {
            return ReRead(context, null);
        }

        public TravelItineraryReadRS ReRead(DataContext context, List<string> subjectAreas)
        {
            // Clearing _pnr drops UniqueID from the request and also resets FunctionContext.Pnr to
            // null.
            _pnr = null;
            _subjectAreas = subjectAreas ?? new List<string>();
            if (_subjectAreas.Count == 0) _subjectAreas.Add("FULL");
            _waitForPq             = SabreGdsSession.AwaitedResults.HasFlag(AwaitedResultsEnum.StoredPq);
            if (_waitForPq && !_subjectAreas.Contains("FULL"))
                _waitForPq = false;
            if (context.FunctionContext != null)
            {
                context.FunctionContext.Pnr = _pnr;
            }
            var ans = Call(context, CancellationToken.None);
            return ans;
        }
        
        public Task<TravelItineraryReadRS> ReReadAsync(DataContext context, CancellationToken ct)
        {
            return ReReadAsync(context, null, ct);
        }

        public Task<TravelItineraryReadRS> ReReadAsync(DataContext context, List<string> subjectAreas, CancellationToken ct)
        {
            _pnr = null;
            _subjectAreas = subjectAreas ?? new List<string>();
            if (_subjectAreas.Count == 0) _subjectAreas.Add("FULL");
            _waitForPq             = SabreGdsSession.AwaitedResults.HasFlag(AwaitedResultsEnum.StoredPq);
            if (_waitForPq && !_subjectAreas.Contains("FULL"))
                _waitForPq = false;
            if (context.FunctionContext != null)
            {
                context.FunctionContext.Pnr = _pnr;
            }
            // The base task is returned directly, without awaiting, because nothing follows the
            // call.
            return CallAsync(context, ct);
        }
        public override string ToString()
        {
            // After a ReRead _pnr is null, which concatenates as empty, giving
            // TravelItineraryReadFunction().
            return "TravelItineraryReadFunction("+_pnr+")";
        }
        
        
    }
}
