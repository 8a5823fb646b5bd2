/*
 * Builds the phase-0 modify request that stores prices in a booked reservation. Pricing infos from
 * a pricing response are matched to the chosen evaluations and deep-copied. Each copy is cleaned
 * of response-only data and rewired to the reservation's own segment and traveler keys. It then
 * gets a pricing type, fare-type and account-code modifiers and an optional plating carrier. All
 * copies go into one AirAdd on the provider's air reservation. The copy is made by an XML
 * serialization round trip whose namespace strings are cached in two mutable fields on first use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class CreatePricingOperation : TravelportOperationBase
    {
        #region Fields

        /// <summary>
        /// Evaluations to store. A pricing info is kept only when its key equals one of their
        /// Tattoo values, and the matched evaluation also decides plating-carrier handling.
        /// </summary>
        private readonly GdsEvaluation[] _prices;
        private readonly FareTypeEnum _pricingFareType;
        private readonly string[] _accountCodes;
        private readonly AirPriceRsp _pricingAnswer;
        /// <summary>
        /// Booking traveler keys allowed to receive prices; a traveler outside this list is never
        /// linked to a passenger type.
        /// </summary>
        private readonly string[] _bookPaxKeys;
        /// <summary>
        /// Namespaces read lazily from the XmlType attributes of the source and target pricing
        /// types, so the reflection runs at most once per instance.
        /// </summary>
        private string _airNamespace;
        private string _universalNamespace;

        #endregion

        #region Constructors

        public CreatePricingOperation(GdsEvaluation[] prices, FareTypeEnum pricingFareType, string[] accountCodes, AirPriceRsp pricingAnswer, string[] bookPaxKeys)
        {
            _prices = prices;
            _pricingFareType = pricingFareType;
            // Duplicates are dropped so each account code is sent once; a null array stays null
            // and turns account codes off.
            _accountCodes = accountCodes != null ? accountCodes.Distinct().ToArray() : null;
            _pricingAnswer = pricingAnswer;
            _bookPaxKeys = bookPaxKeys;
        }

        #endregion

        #region Methods

        public override bool HasItems(int phaseNumber) => phaseNumber == 0;

        /// <summary>
        /// Returns null outside phase 0; otherwise returns one AirAdd holding every kept pricing
        /// info, tied to the provider's air reservation locator.
        /// </summary>
        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 0) return null;

            // First throws if the record has no reservation for the session's provider code, or no
            // air item that references it.
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
            var air = record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));
            var airAdd = new AirAdd();
            var pricingInfoList = new List<AirPricingInfo>();
            Dictionary<string, string> keyBooks = new Dictionary<string, string>();

            // Maps each priced segment key to the booked segment with the same origin, destination
            // and departure time. Every priced segment needs such a match, and Add throws if a
            // priced key repeats.
            foreach (var priceSeg in _pricingAnswer.AirItinerary.AirSegment)
            {
                var sourceSeg = air.AirSegment.FirstOrDefault(s => s.Origin == priceSeg.Origin && s.Destination == priceSeg.Destination && s.DepartureTime == priceSeg.DepartureTime);
                keyBooks.Add(priceSeg.Key, sourceSeg.Key);
            }
            
            foreach (var result in _pricingAnswer.AirPriceResult)
            {
                foreach (var ps in result.AirPricingSolution)
                {
                    foreach (var info in ps.AirPricingInfo)
                    {
                        // Pricing infos whose key matches no evaluation Tattoo are left out of the
                        // request.
                        var evaluation = _prices.FirstOrDefault(p => info.Key == p.Tattoo);
                        if (evaluation is null) continue;
                        // Works on a copy so the edits below leave the stored pricing response
                        // unchanged.
                        var pricingInfo = MakeUniversalAirPricingInfo(info);

                        foreach (var fi in pricingInfo.FareInfo)
                        {
                            if (fi.Brand != null)
                            {
                                // Only the brand identity stays; its rules, text, title, image
                                // location and optional services are cleared before the info is
                                // sent.
                                fi.Brand.Rules = null;
                                fi.Brand.Text = null;
                                fi.Brand.Title = null;
                                fi.Brand.ImageLocation = null;
                                fi.Brand.OptionalServices = null;
                            }
                        }

                        // The plating carrier from the response is kept only for evaluations
                        // flagged InflictedCarrier; those also get it as a modifier further down.
                        if (!evaluation.InflictedCarrier)
                            pricingInfo.PlatingCarrier = null;

                        if (pricingInfo.BookingInfo != null)
                        {
                            foreach (var bi in pricingInfo.BookingInfo)
                            {
                                bi.HostTokenRef = null;
                            }
                        }
                        
                        if (pricingInfo.BookingInfo != null)
                        {
                            foreach (var bi in pricingInfo.BookingInfo)
                            {
                                // Response segment keys are replaced by the booked segment keys
                                // from keyBooks; a reference to a segment not in the priced
                                // itinerary throws KeyNotFoundException.
                                bi.SegmentRef = keyBooks[bi.SegmentRef];
                            }
                        }

                        // Ties the copy to the provider reservation found above, so the stored
                        // price belongs to that provider's booking.
                        pricingInfo.ProviderReservationInfoRef = providerInfo.Key;
                        pricingInfo.ProviderCode = providerInfo.ProviderCode;

                        if (session.GDSType == GdsEnum.WEBTIS)
                        {
                            var usedTravelerKeys = new HashSet<string>();
                            foreach (var pt in pricingInfo.PassengerType)
                            {
                                // A traveler is taken only if its type matches the passenger code,
                                // its key is booked and no earlier passenger type in this info
                                // took it. For example, two ADT entries land on two different ADT
                                // travelers.
                                var tr = record.BookingTraveler.FirstOrDefault(tr => tr.TravelerType != null && PaxTypesComparer.Default.Equals(tr.TravelerType, pt.Code) && _bookPaxKeys.Any(tt => tt == tr.Key) && !usedTravelerKeys.Contains(tr.Key));
                                string code = null;
                                if (tr is null)
                                {
                                    // Fallback when no traveler type matches. The search-passenger
                                    // view of the travelers supplies code, age, birth date and
                                    // reference, under the same booked-key and not-yet-used rules.
                                    var age = TravelportDataHelper.UniversalTraveler2AirSearchPassenger(record.BookingTraveler, null, session.GDSType, null)
                                        .FirstOrDefault(x => PaxTypesComparer.Default.Equals(x.Code, pt.Code) && _bookPaxKeys.Any(tt => tt == x.BookingTravelerRef) && !usedTravelerKeys.Contains(x.BookingTravelerRef));
                                    if (age != null)
                                    {
                                        code = age.Code;
                                        pt.Age = age.Age;
                                        pt.DOB = age.DOB;
                                        pt.DOBSpecified = age.DOBSpecified;
                                        pt.BookingTravelerRef = age.BookingTravelerRef;
                                    }
                                }
                                else
                                {
                                    code = tr.TravelerType;
                                    pt.BookingTravelerRef = tr.Key;
                                }

                                // With no match the passenger type keeps its original code and
                                // reference, and nothing is marked used.
                                if (code is null) continue;
                                usedTravelerKeys.Add(pt.BookingTravelerRef);
                                // A code matching the aged-child pattern is sent as CNN with the
                                // age from the regex's age group. Birth date is copied here only
                                // for a direct traveler match, since the fallback already copied
                                // it.
                                var rm = TravelportDataHelper.CnnAgedRegex().Match(code);
                                if (rm.Success)
                                {
                                    pt.Code = "CNN";
                                    pt.Age = rm.Groups["age"].Value;
                                    if (tr != null)
                                    {
                                        pt.DOB = tr.DOB;
                                        pt.DOBSpecified = tr.DOBSpecified;
                                    }
                                }
                            }

                            // This provider branch always stores the fare as StoredFare, whatever
                            // the other branch would choose.
                            pricingInfo.PricingType = "StoredFare";
                        }
                        else
                        {
                            // Assumes every passenger type in the info shares the first one's
                            // code. Pairs them by position with matching booked travelers, so
                            // there must be at least as many travelers as passenger types or the
                            // indexer throws.
                            string paxType = pricingInfo.PassengerType[0].Code;
                            var bookingTravelers = record.BookingTraveler.Where(tr => PaxTypesComparer.Default.Equals(tr.TravelerType, paxType) && _bookPaxKeys.Any(tt => tt == tr.Key)).ToArray();

                            for (int i = 0; i < pricingInfo.PassengerType.Length; i++)
                            {
                                var passengerType = pricingInfo.PassengerType[i];
                                var bt = bookingTravelers[i];
                                passengerType.BookingTravelerRef = bt.Key;
                                var rm = TravelportDataHelper.CnnAgedRegex().Match(bt.TravelerType);
                                if (rm.Success)
                                {
                                    passengerType.Code = "CNN";
                                    passengerType.Age = rm.Groups["age"].Value;
                                    passengerType.DOB = bt.DOB;
                                    passengerType.DOBSpecified = bt.DOBSpecified;
                                }
                            }

                            // Worldspan uses StoredFare only when the setting asks for it; every
                            // other case stores a TicketRecord.
                            if (session.GDSType == GdsEnum.Worldspan &&
                                BrivoLio.Settings.WorldspanSettings.UseStoredFareInsteadOfTicketRecord)
                                pricingInfo.PricingType = "StoredFare";
                            else
                                pricingInfo.PricingType = "TicketRecord";
                        }

                        // Created when absent because the fare-type, account-code and
                        // plating-carrier steps below all write into it.
                        if (pricingInfo.AirPricingModifiers is null)
                            pricingInfo.AirPricingModifiers = new AirPricingModifiers();

                        // Unknown allows both public and private fares. A fare type not listed
                        // leaves FaresIndicator as the response had it.
                        switch (_pricingFareType)
                        {
                            case FareTypeEnum.Unknown:
                                pricingInfo.AirPricingModifiers.FaresIndicatorSpecified = true;
                                pricingInfo.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PublicandPrivateFaresAllowed;
                                break;
                            
                            case FareTypeEnum.PrivateFaresOnly:
                                pricingInfo.AirPricingModifiers.FaresIndicatorSpecified = true;
                                pricingInfo.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PrivateFaresOnly;
                                break;
                            
                            case FareTypeEnum.PublishedFaresOnly:
                                pricingInfo.AirPricingModifiers.FaresIndicatorSpecified = true;
                                pricingInfo.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PublicFaresOnly;
                                break;
                            
                            case FareTypeEnum.NegotiatedOnly:
                                pricingInfo.AirPricingModifiers.FaresIndicatorSpecified = true;
                                pricingInfo.AirPricingModifiers.FaresIndicator = typeFaresIndicator.NegotiatedFaresOnly;
                                break;
                            
                            default:
                                break;
                        }

                        // Account codes replace any existing ones, except for published-only
                        // pricing. An empty distinct list leaves the modifier's codes untouched.
                        if (_accountCodes != null && _pricingFareType != FareTypeEnum.PublishedFaresOnly)
                        {
                            var keys = _accountCodes;
                            if (keys != null && keys.Length > 0)
                            {
                                pricingInfo.AirPricingModifiers.AccountCodes = new AccountCode1[keys.Length];

                                for (int i = 0; i < keys.Length; i++)
                                {
                                    pricingInfo.AirPricingModifiers.AccountCodes[i] = new AccountCode1
                                    {
                                        Code = keys[i]
                                    };
                                }
                            }
                        }

                        // Forces the evaluation's carrier as plating carrier through the
                        // modifiers, matching the earlier choice to keep PlatingCarrier only for
                        // these evaluations.
                        if (evaluation.InflictedCarrier)
                        {
                            pricingInfo.AirPricingModifiers.PlatingCarrier = evaluation.CarrierCode;
                        }

                        pricingInfoList.Add(pricingInfo);
                    }
                }
            }

            // Runs when no kept pricing info has an ADT passenger. Each info then gets an extra
            // accompanied ADT entry whose traveler reference is the literal text
            // AccompaniedPassenger. On an empty list All is true but the loop does nothing.
            if (pricingInfoList.All(x => x.PassengerType.All(y => !PaxTypesComparer.Default.Equals(y.Code, "ADT"))))
            {
                foreach (var pricingInfo in pricingInfoList)
                {
                    pricingInfo.PassengerType = pricingInfo.PassengerType.Concat([new PassengerType
                    {
                        AccompaniedPassenger = true,
                        Code = "ADT",
                        BookingTravelerRef = nameof(PassengerType.AccompaniedPassenger)
                    }]).ToArray();
                }
            }
            
            // All kept pricing infos go into a single AirAdd rather than one per info.
            airAdd.Items = pricingInfoList.OfType<object>().ToArray();
            airAdd.ReservationLocatorCode = air.LocatorCode;

            return [airAdd];
        }

        /// <summary>
        /// Deep-copies a pricing info by serializing it to XML and swapping the source type's XML
        /// namespace for the target type's. It then deserializes the text as
        /// webservices.travelport.AirPricingInfo, and a null result throws
        /// InvalidOperationException.
        /// </summary>
        private AirPricingInfo MakeUniversalAirPricingInfo(AirPricingInfo info)
        {
            var airInfoSerializer = new XmlSerializer(typeof (AirPricingInfo));
            var builder = new StringBuilder();

            using (var opTextWriter = new StringWriter(builder))
            {
                airInfoSerializer.Serialize(opTextWriter, info);
            }

            var universalInfoSerializer = new XmlSerializer(typeof(webservices.travelport.AirPricingInfo));
            var info1  = builder.ToString();

            // Only the first XmlType attribute is read; its namespace is cached so later copies
            // skip reflection.
            if (_airNamespace == null)
            {
                var air = typeof(AirPricingInfo).GetCustomAttributes(typeof(XmlTypeAttribute), true);
                _airNamespace = (air[0] as XmlTypeAttribute).Namespace;
            }

            if (_universalNamespace == null)
            {
                var universal = typeof(webservices.travelport.AirPricingInfo).GetCustomAttributes(typeof(XmlTypeAttribute), true);
                _universalNamespace = (universal[0] as XmlTypeAttribute).Namespace;
            }

            // Without this rewrite the target serializer would not recognise the elements written
            // under the source namespace.
            info1 = info1.ReplaceAll(_airNamespace, _universalNamespace);

            using (var reader = new StringReader(info1))
            {
                object result = universalInfoSerializer.Deserialize(reader);
                return result as webservices.travelport.AirPricingInfo ?? throw new InvalidOperationException("Could not copy AirPricingInfo.");
            }
        }
        #endregion
    }
}
