/*
 * Requests brand marketing text for one carrier. GetMarketingAsync stores the carrier code and
 * runs CallAsync. CallServiceAsync then builds the request through BuildRequestAsync and sends it
 * over the SOAP binding with the session's headers. The language is fixed to "EN", and the geo
 * location comes from the office info of the session's current PCC.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Запрос маркетингового текста брендов тарифов авиакомпании (GetMarketingTextRQ).
    /// </summary>
    public class GetMarketingTextFunction : SabreFunctionBase<GetMarketingTextRS>
    {
        private string _carrierCode;

        public GetMarketingTextFunction(SabreSession session) : base("GetMarketingTextRQ", "GetMarketingTextRQ", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
        {
        }

        protected override async Task<GetMarketingTextRS> CallServiceAsync(DataContext context)
        {
            // The office lookup runs before the session type check, so it happens even when that
            // check then throws.
            var request = await BuildRequestAsync(context).ConfigureAwait(false);

            // This throws ApplicationException when the session is not a SabreSession.
            var session = SabreGdsSession ?? throw new System.ApplicationException($"{nameof(_session)} is not {nameof(SabreSession)}");
            var binding = new GetMarketingTextSoapBinding
            {
                Url = SabreSession.Backend.BaseUrl,
            };

            return await binding.GetMarketingTextAsync(session.SessionSoapClient, request, GetMessageHeader(), session.GetSecurityHeader(), GetLogItem(context)).ConfigureAwait(false);
        }

        private async Task<GetMarketingTextRQ> BuildRequestAsync(DataContext context)
        {
            // The office info is looked up on every call. When nothing is found, geoLocation is
            // sent as null.
            var currentOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, SabreGdsSession.CurrentPCC).ConfigureAwait(false);

            return new GetMarketingTextRQ
            {
                BrandsMarketingTextRequest = new BrandsMarketingTextRequest1
                {
                    RequestSource = new Source
                    {
                        clientID = "TK",
                        requestingCarrierGDS = "XX",
                        geoLocation = currentOffice?.HomeCityCode
                    },
                    MarketingTextCriteria = new MarketingTextCriteria1
                    {
                        carrier = _carrierCode,
                        language = "EN",
                    }
                }
            };
        }

        protected override string GetErrorText(DataContext context, GetMarketingTextRS reply)
        {
            return GetErrors(reply?.ApplicationResults);
        }

        public Task<GetMarketingTextRS> GetMarketingAsync(DataContext context, string carrierCode, CancellationToken ct)
        {
            // The carrier code must be stored before CallAsync because BuildRequestAsync reads it
            // from this field.
            _carrierCode = carrierCode;
            return CallAsync(context, ct);
        }
    }
}
