using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Cancel some elements in the current PNR
    /// </summary>
    public class PNR_CancelFunction : AmadeusFunctionBase<PNR_Reply6>
    {
        AmadeusSession _session;
        GdsActionEndEnum _actionEnd;
        PNR_Cancel4 _request;

        /// <summary>
        /// Cancels elements of the current PNR; actionEnd gives the PNR action code sent with the
        /// request.
        /// </summary>
        public PNR_CancelFunction(AmadeusSession session, GdsActionEndEnum actionEnd = GdsActionEndEnum.None)
            : base("PNR_Cancel", GdsFunctionTypeEnum.ChangeBooking, session, GdsBookingPartEnum.All)
        {
            _session = session;
            _actionEnd = actionEnd;
        }

        /// <summary>
        /// Call service
        /// </summary>
        /// <param name="context">DataContext</param>
        protected override async Task<PNR_Reply6> CallServiceAsync(DataContext context)
        {
            // The pnrActions value is set from _actionEnd on every call, so any "11" written by a
            // doCommitRetrieve overload is replaced here before the request is sent.
            _request.pnrActions = new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(_actionEnd).ToString(CultureInfo.InvariantCulture) };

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
            
            ASession.PrepareHeaders(context, out sessionHeader, out  tflTypeHeader, out amaSecurityHostedUser);

            var reply = await binding.PNR_Cancel_21_1Async(ASession.SessionSoapClient, _request, sessionHeader, tflTypeHeader,
                amaSecurityHostedUser, GetLogItem(context)).ConfigureAwait(false);

            // The reply is cached against the session's PNR lock and stored as the last reply, so
            // later functions such as the TK element update read the PNR state returned by this
            // cancel.
            ASession.SetCachedBookResponse(context, ASession.PNRLock, reply);
            _session.LastReply = reply;          
            
            return reply;
        }

        /// <inheritdoc />
        protected override string GetErrorText(DataContext context, PNR_Reply6 reply)
        {
            if (reply?.generalErrorInfo != null && reply.generalErrorInfo.Length > 0)
            {
                // Only entries with category "EC" count as errors; warnings and entries without
                // error details are dropped. Each error becomes "code:text", with its free text
                // lines joined by CRLF.
                var errors = reply.generalErrorInfo.Where(e => e.errorOrWarningCodeDetails?.errorDetails?.errorCategory == "EC").Select(e => e.errorOrWarningCodeDetails.errorDetails.errorCode + ":" + string.Join("\r\n", e.errorWarningDescription?.freeText ?? Array.Empty<string>())).ToArray();
                // Returns null when nothing qualifies, so a reply that carries only warnings is
                // treated as having no error.
                if (errors.Any())
                    return string.Join("\r\n", errors);
            }
            return null;
        }

        /// <inheritdoc />
        protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // Both flags are reset first so a value from an earlier call on this instance never
            // survives into the current analysis.
            NeedTkElement = false;
            NeedToCommitAgain = false;

            // The matches are ordinal and case sensitive and run against the joined error text, so
            // the reply wording must match exactly. Only the first matching message sets its flag,
            // because each branch returns at once.
            if (errorText != null && errorText.IndexOf("NEED TICKETING ARRANGEMENT", StringComparison.Ordinal) >= 0)
            {
                NeedTkElement = true;
                // NoRepeat stops a retry: the caller has to add a ticketing element before
                // cancelling again, and NeedTkElement tells it so.
                return AnalyzeErrorResult.NoRepeat(errorText);
            }
            if (errorText != null && errorText.IndexOf("WARNING:AIRLINE CODE NOT IN ITINERARY-SSR/ZENBEVIA CANCELLED AT EOT", StringComparison.Ordinal) >= 0)
            {
                // This text signals that the change still needs a further end of transaction, so
                // the caller is told to commit again instead of retrying the same cancel.
                NeedToCommitAgain = true;
                return AnalyzeErrorResult.NoRepeat(errorText);
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Needs to add TK element
        /// </summary>
        public bool NeedTkElement { get; set; }

        /// <summary>
        /// Need to commit again
        /// </summary>
        public bool NeedToCommitAgain { get; set; }

        /// <summary>
        /// Cancel one OT element
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="number">element number</param>
        /// <returns>reply</returns>
        [Obsolete]
        public PNR_Reply6 CancelOt(DataContext context, string number)
        {
            // build request
            BuildRequestCancelOt(number);
            // Call uses the request built just above, so the build step must come first; the same
            // order holds for every public entry point.
            return Call(context, default);
        }

        /// <summary>
        /// build call request
        /// </summary>
        /// <param name="number">element number</param>
        private void BuildRequestCancelOt(string number)
        {
            // FunctionName carries the element number, for example "PNR_Cancel(OT, 5)".
            FunctionName = "PNR_Cancel(OT, " + number + ")";
            _request = new PNR_Cancel4
            {
                // cancel
                cancelElements = new[]
                {
                    new CancelPNRElementType4
                    {
                        // Entry type "E" cancels the listed elements by identifier and number,
                        // while "I" in the itinerary request needs no element list.
                        entryType = "E",
                        element = new[]
                        {
                            new ElementIdentificationType4
                            {
                                // OT element
                                identifier = "OT",
                                number = number
                            }
                        }
                    }
                }
            };
        }
        
        /// <summary>
        /// Cancel more OT elements
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="numbers">element numbers</param>
        /// <returns>reply</returns>
        [Obsolete]
        public PNR_Reply6 CancelOt(DataContext context, string[] numbers)
        {
            // build request
            BuildRequestCancelOt(numbers);
            return Call(context, default);
        }
        
        /// <summary>
        /// build call request
        /// </summary>
        /// <param name="numbers">element number</param>
        private void BuildRequestCancelOt(IEnumerable<string> numbers)
        {
            // An array is used as it is; any other sequence is materialised once so the name and
            // the request see the same items. An empty sequence yields a request with no elements.
            string[] numbers2 = numbers as string[] ?? numbers.ToArray();
            
            // Three numbers give "PNR_Cancel(OT, 3,4,7)".
            FunctionName = "PNR_Cancel(OT, " + string.Join(",", numbers2) + ")";

            // is not part of the booking - is standalone call
            BookChangedPart = GdsBookingPartEnum.AllOtherPnrElements;
            _request = new PNR_Cancel4
            {
                // cancel
                cancelElements = new[]
                {
                    new CancelPNRElementType4
                    {
                        entryType = "E",
                        element = numbers2.Select(num => new ElementIdentificationType4
                        {
                            // OT element
                            identifier = "OT",
                            number = num
                        }).ToArray()
                    }
                }
            };
        }
        
        /// <summary>
        /// Cancel more OT elements
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="items">element numbers</param>
        /// <param name="doCommitRetrieve">should commit and retrieve</param>
        /// <returns>reply</returns>
        [Obsolete]
        public PNR_Reply6 CancelOt(DataContext context, GdsQueueHistoryItem[] items, bool doCommitRetrieve = false)
        {
            // build request
            BuildRequestCancelOt(items.Select(x => x.RecordNumber.ToString()));
            // This "11" is overwritten when CallServiceAsync sets pnrActions from _actionEnd.
            if (doCommitRetrieve)
            {
                _request.pnrActions = new[] {"11"}; // Retrieve Entire PNR  
            }
            return Call(context, default);
        }
        
        /// <summary>
        /// Cancel entire itinerary
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <returns>reply</returns>
        [Obsolete]
        public PNR_Reply6 CancelEntireItinerary(DataContext context)
        {
            // build request
            BuildRequestCancelEntireItinerary();
            return Call(context, default);
        }
        
        /// <summary>
        /// build call request
        /// </summary>
        private void BuildRequestCancelEntireItinerary()
        {
            FunctionName = "PNR_Cancel(Itinerary)";

            // is not part of the booking - is standalone call
            BookChangedPart = GdsBookingPartEnum.Itinerary | GdsBookingPartEnum.GeneralRemarks | GdsBookingPartEnum.ActionHistoryRemarks;
            _request = new PNR_Cancel4
            {
                // cancel
                cancelElements = new[]
                {
                    new CancelPNRElementType4
                    {
                        // No element list is sent; the whole itinerary is cancelled.
                        entryType = "I"
                    }
                }
            };
        }

        /// <summary>
        /// Cancel more OT elements
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="numbers">element numbers</param>
        /// <param name="doCommitRetrieve">should commit and retrieve</param>
        /// <returns>reply</returns>
        [Obsolete]
        public PNR_Reply6 CancelOt(DataContext context, IEnumerable<string> numbers, bool doCommitRetrieve = false)
        {
            // build request
            BuildRequestCancelOt(numbers);
            if (doCommitRetrieve)
            {
                _request.pnrActions = new[] { "11" }; // Retrieve Entire PNR  
            }
            return Call(context, default);
        }
        
        /// <summary>
        /// Cancel one OT element
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="number">element number</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>reply</returns>
        public Task<PNR_Reply6> CancelOtAsync(DataContext context, string number, CancellationToken ct)
        {
            // build request
            BuildRequestCancelOt(number);
            return CallAsync(context, ct);
        }

        /// <summary>
        /// Cancel more OT elements
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="numbers">element numbers</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="doCommitRetrieve">should commit and retrieve</param>
        /// <returns>reply</returns>
        public Task<PNR_Reply6> CancelOtAsync(DataContext context, string[] numbers, CancellationToken ct, bool doCommitRetrieve = false)
        {
            // build request
            BuildRequestCancelOt(numbers);
            if (doCommitRetrieve)
            {
                _request.pnrActions = new[] { "11" }; // Retrieve Entire PNR  
            }
            return CallAsync(context, ct);
        }

        /// <summary>
        /// Cancel more OT elements
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="items">element numbers</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>reply</returns>
        public Task<PNR_Reply6> CancelOtAsync(DataContext context, GdsQueueHistoryItem[] items, CancellationToken ct)
        {
            // build request
            BuildRequestCancelOt(items.Select(x => x.RecordNumber.ToString()));
            return CallAsync(context, ct);
        }

        /// <summary>
        /// Cancel entire itinerary
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>reply</returns>
        public Task<PNR_Reply6> CancelEntireItineraryAsync(DataContext context, CancellationToken ct)
        {
            // build request
            BuildRequestCancelEntireItinerary();
            return CallAsync(context, ct);
        }

        /// <summary>
        /// build call request
        /// </summary>
        /// <param name="segments">segment numbers to cancel</param>
        private void BuildRequestCancelSegments(IEnumerable<GdsSegment> segments)
        {
            GdsSegment[] segments2 = segments as GdsSegment[] ?? segments.ToArray();
            
            // Segments are identified by Tattoo, not by display line, so "PNR_Cancel(ST, 2,4)"
            // lists tattoos.
            FunctionName = "PNR_Cancel(ST, " + string.Join(",", segments2.Select(x => x.Tattoo)) + ")";

            // is not part of the booking - is standalone call
            BookChangedPart = GdsBookingPartEnum.Itinerary | GdsBookingPartEnum.GeneralRemarks | GdsBookingPartEnum.ActionHistoryRemarks;
            _request = new PNR_Cancel4
            {
                // cancel
                cancelElements = new[]
                {
                    new CancelPNRElementType4
                    {
                        entryType = "E",
                        element = segments2.Select(seg => new ElementIdentificationType4
                        {
                            // ST element
                            identifier = "ST",
                            number = seg.Tattoo
                        }).ToArray()
                    }
                }
            };
        }
        
        /// <summary>
        /// Cancel segments
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="segments">segments to cancel</param>
        /// <returns>reply</returns>
        [Obsolete]
        public PNR_Reply6 CancelSegments(DataContext context, GdsFlightSegment[] segments)
        {
            // build request
            BuildRequestCancelSegments(segments);
            return Call(context, default);
        }

        /// <summary>
        /// Cancel segments
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="segments">segment numbers</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>reply</returns>
        public Task<PNR_Reply6> CancelSegmentsAsync(DataContext context, GdsSegment[] segments, CancellationToken ct)
        {
            // build request
            BuildRequestCancelSegments(segments);
            return CallAsync(context, ct);
        }
        
        
        /// <summary>
        /// Cancel more OT elements
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="numbers">element numbers</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>reply</returns>
        public Task<PNR_Reply6> CancelOtAsync(DataContext context, IEnumerable<string> numbers, CancellationToken ct)
        {
            // build request
            BuildRequestCancelOt(numbers);
            return CallAsync(context, ct);
        }
    }
}
