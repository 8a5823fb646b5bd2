/*
 * Edits PNR details through the TravelItineraryModifyInfo SOAP service. Each public method builds
 * a fresh _request from BaseRequest, fills one section (a loyalty entry to remove, or the
 * ticketing time-limit element), and runs the base Call or CallAsync. CallService and
 * CallServiceAsync send whatever _request holds, so the field must be set before either runs.
 * Success is reported as a non-null answer, and the host command echoed in the reply is kept in
 * LastSabreCommand.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    // https://developer.sabre.com/docs/soap_apis/distribution/book_and_book_manage_pnr/travel_itinerary_modify_info_tmi
    public class TravelItineraryModifyInfoFunction : SabreFunctionBase<TravelItineraryModifyInfoRS>
    {
        /// <summary>
        /// This field is shared between the public builders and the service overrides. Every public
        /// method replaces it, so no request is reused across calls.
        /// </summary>
        private TravelItineraryModifyInfoRQ _request;
        
        public TravelItineraryModifyInfoFunction(SabreSession session) : base("TravelItineraryModifyInfoLLSRQ",
            "TravelItineraryModifyInfoLLSRQ", GdsFunctionTypeEnum.Book, session, GdsBookingPartEnum.All)
        {
            //nothing else to do
        }
        
        /// <summary>
        /// ReturnHostCommand is requested so that GetErrorText can read the host command back into
        /// LastSabreCommand. The timestamp is taken in UTC when the request is built.
        /// </summary>
        private static TravelItineraryModifyInfoRQ BaseRequest()
        {
            return new TravelItineraryModifyInfoRQ()
            {
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                ReturnHostCommand = "true"
            };
        }
        
        /// <summary>
        /// Blocking counterpart of CallServiceAsync, with the same session check and binding setup.
        /// </summary>
        protected override TravelItineraryModifyInfoRS CallService(DataContext context)
        {
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");
            var binding = new TravelItineraryModifyInfoSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };
            return binding.TravelItineraryModifyInfoRQ(SabreGdsSession.SessionSoapClient, _request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }
        
        protected override Task<TravelItineraryModifyInfoRS> CallServiceAsync(DataContext context)
        {
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");
            var binding = new TravelItineraryModifyInfoSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };
            return binding.TravelItineraryModifyInfoRQAsync(SabreGdsSession.SessionSoapClient, _request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        /// <summary>
        /// A null reply yields no error text; otherwise the echoed host command is stored before
        /// the errors are read.
        /// </summary>
        protected override string GetErrorText(DataContext context, TravelItineraryModifyInfoRS reply)
        {
            if (reply == null) return null;
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply.ApplicationResults);
        }



        public bool RemoveFrequentFlyerInfo(DataContext context, string rph)
        {
            // The RPH is added to FunctionName so the logged name shows which loyalty entry was
            // targeted.
            FunctionName += "(RemoveFrequentFlyerInfo_" + rph + ")";
            _request      = BaseRequest();
            _request.CustomerInfo = new TravelItineraryModifyInfoRQCustomerInfo
            {
                CustLoyalty = new[]
                {
                    new TravelItineraryModifyInfoRQCustomerInfoCustLoyalty
                    {
                        // Only RPH is set, on a single loyalty entry; it identifies which existing
                        // entry the request refers to.
                        RPH = rph
                    }
                }
            };
            var ans = Call(context, CancellationToken.None);
            return ans != null;
        }
        
         
        /// <summary>
        /// Builds the same request as RemoveFrequentFlyerInfo and sends it without blocking.
        /// </summary>
        public async Task<bool> RemoveFrequentFlyerInfoAsync(DataContext context, string rph, CancellationToken ct)
        {
            FunctionName += "(RemoveFrequentFlyerInfo_" + rph + ")";
            _request      = BaseRequest();
            _request.CustomerInfo = new TravelItineraryModifyInfoRQCustomerInfo
            {
                CustLoyalty = new[]
                {
                    new TravelItineraryModifyInfoRQCustomerInfoCustLoyalty
                    {
                        RPH = rph
                    }
                }
            };
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }

        public async Task<bool> UpdateTkElementAsync(DataContext context, TkElementUpdate tkUpdate, CancellationToken ct)
        {
            _request      = BaseRequest();
            _request.AgencyInfo = new TravelItineraryModifyInfoRQAgencyInfo();
            // Without a date no request is sent: the error is recorded on the session under
            // FunctionName and false is returned.
            if (tkUpdate.DateTime == null)
            {
                SabreGdsSession.SetLastCommandError(FunctionName, AnalyzeErrorResult.Error("No Date in update data"));
                return false;
            }
            _request.AgencyInfo.Ticketing = new TravelItineraryModifyInfoRQAgencyInfoTicketing()
            {
                TicketType = TravelItineraryModifyInfoRQAgencyInfoTicketingTicketType.TAW,
                TicketTimeLimit = tkUpdate.DateTime.Value.ToString("MM-ddTHH:mm", CultureInfo.InvariantCulture)
            };

            // Office, free text and queue number are each set only when provided, so blank or null
            // values leave those attributes out of the request.
            if (!string.IsNullOrWhiteSpace(tkUpdate.Office))
            {
                _request.AgencyInfo.Ticketing.PseudoCityCode = tkUpdate.Office;
            }
            if (!string.IsNullOrWhiteSpace(tkUpdate.FreeText))
            {
                _request.AgencyInfo.Ticketing.ShortText = tkUpdate.FreeText;
            }
            if (tkUpdate.QueueNumber != null)
            {
                _request.AgencyInfo.Ticketing.QueueNumber = tkUpdate.QueueNumber.Value.ToString();
            }

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer != null;
        }
    }
}
