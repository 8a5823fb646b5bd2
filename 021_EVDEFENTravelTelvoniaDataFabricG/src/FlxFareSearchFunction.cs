/*
 * Runs a fare search for a booking's route and priced travellers. FareSearchAsync fills the
 * request prepared by the constructor with traveller IDs, one or two origin-destination legs and
 * fixed pricing options, then sends it through the base CallAsync. CallServiceAsync posts the
 * shared _request to the fare search service and returns the FareSearchRS part. Each call
 * overwrites these fields on the same request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxFareSearchFunction : FlxFunctionBase<FareSearchRS>
    {
        protected FlxTransaction17 _request;

        public long CallDuration { get; private set; } = 0;

        public FlxFareSearchFunction(TelvoniaSession session) : base("FareSearchRQ", "FareSearchRQ", 
            "FlxFareSearchService", GdsFunctionTypeEnum.Booking, session, GdsBookingPartEnum.AllBookingParts)
        {
            _request = new FlxTransaction17()
            {
                FareSearchRQ = new FareSearchRQ()
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                }
            };
        }

        protected override async Task<FareSearchRS> CallServiceAsync(DataContext context)
        {
            // A session that is not a TelvoniaSession throws before anything is sent.
            if (_session is not TelvoniaSession accSession)
                throw new ApplicationException("_session is not TelvoniaSession");
            var binding = new FlxFareSearchBinding() { Url = _credentials.BaseUrl };
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                this._request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.FareSearchRS;
        }

        public async Task<FareSearchRS> FareSearchAsync(DataContext context, GdsBooking book, GdsPricing pricing, CancellationToken ct)
        {
            bool doWithoutContext = TelvoniaSettings.TelvoniaFareSearchRQWithoutContext;
            // When a session context exists, the log label shows OFF if the
            // TelvoniaFareSearchRQWithoutContext setting is on, and the context value otherwise.
            // With no context there is no label.
            var contextInfo = FlxSessionContext == null ? null : $", CTX={(doWithoutContext ? "OFF" : FlxSessionContext)}";
            FunctionName += $" (PCC={this._session?.CurrentPCC}{contextInfo})";

            _request.FareSearchRQ.BrandedFareSupport = "Y";

            // Builds one TravelerID per passenger index, flattened across passenger types. For
            // example, a pricing with ADT indexes 1 and 2 and CHD index 3 gives three entries,
            // each holding its index passed through UndecoratePaxTattoo and its group's PaxType.
            _request.FareSearchRQ.TravelerIDs = pricing.Paxes.SelectMany(pt => pt.PaxIndexes.Select(pi => new FareSearchRQTravelerIDs()
            {
                AssociationID = TelvoniaSession.UndecoratePaxTattoo(pi),
                PaxType = pt.PaxType
            }))
            .ToArray();

            var departureLocalTime = book.DepartureLocalTime;
            var departureCode = book.DepartureCode;
            var destinationCode = book.DestinationCode;
            var returnLocalTime = book.ReturnLocalTime;
            var returnPlaceCode = book.ReturnPlaceCode;
            var endRouteCode = book.EndRouteCode;
            var originDestinationList = new List<OriginDestination4>();
            // The outbound leg is always added and reads the departure time's Value, so the
            // booking must carry a departure time; only the date part is sent.
            originDestinationList.Add(new OriginDestination4()
            {
                Departure = new OriginDestinationDeparture1()
                {
                    CityCode = new string[] { departureCode },
                    Date = new OriginDestinationDepartureDate1()
                    {
                        Value = departureLocalTime.Value.Date
                    }
                },
                Arrival = new OriginDestinationArrival1()
                {
                    CityCode = destinationCode
                }
            });
            // A return leg is added only when the return place code and end route code are both
            // non-blank and a return time exists; otherwise the request carries a single leg.
            if (!string.IsNullOrWhiteSpace(returnPlaceCode) && !string.IsNullOrWhiteSpace(endRouteCode) && returnLocalTime.HasValue)
                originDestinationList.Add(new OriginDestination4()
                {
                    Departure = new OriginDestinationDeparture1()
                    {
                        CityCode = new string[] { returnPlaceCode },
                        Date = new OriginDestinationDepartureDate1()
                        {
                            Value = returnLocalTime.Value.Date
                        }
                    },
                    Arrival = new OriginDestinationArrival1()
                    {
                        CityCode = endRouteCode
                    }
                });
            _request.FareSearchRQ.OriginDestination = originDestinationList.ToArray();

            // Sets fare type BOTH with no advance, stay or penalty limits, and asks for private
            // fares under provider G for the session's current PCC.
            _request.FareSearchRQ.PricingInfo = new PricingInfo()
            {
                FareType = "BOTH",
                Restrictions = new Restrictions5()
                {
                    Advance = RestrictionsAdvance5.No_advance_purchase_requirement,
                    MaximumStay = RestrictionsMaximumStay5.No_maximum_stay_requirement,
                    MinimumStay = RestrictionsMinimumStay5.No_minimum_stay_requirement,
                    Penalty = RestrictionsPenalty5.No_penalty_requirement
                },
                PrivateFares = new PrivateFares12()
                {
                    Office = new Office9[]
                    {
                        new Office9() { Provider = OfficeProvider2.G, Value = this._session.CurrentPCC },
                    }
                }
            };


            FareSearchRS result = await CallAsync(context, ct);


            return result;
        }


    }
}
