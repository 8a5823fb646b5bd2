/*
 * Stores and deletes air pricing records on a booked universal record through the shared booking
 * service. Each public method builds a BookingPricingReq into the _req field and then calls
 * CallAsync, whose service hook CallServiceAsync prepares and sends that request. A call succeeds
 * when the reply carries a UniversalRecord. StorePricingInfoAsync copies each selected
 * AirPricingInfo from an earlier price reply and points its segment, traveler and provider
 * references at the booked record. It then applies fare-type, account-code and plating-carrier
 * modifiers and sends all copies in one AddPricing request. GetErrorText turns the reply's error
 * messages into one text and logs warnings and information.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

public class BookingPricingFunction : UapiFunctionBase<BookingPricingRsp>
{
    /// <summary>
    /// _req is shared between the public methods and CallServiceAsync, so it must be assigned
    /// before CallAsync runs; CallServiceAsync sends whatever it holds.
    /// </summary>
    private BookingPricingReq _req;
    /// <summary>
    /// Namespaces are read once from the XmlType attribute of AirPricingInfo and cached for later
    /// copies.
    /// </summary>
    private string _airNamespace;
    private string _universalNamespace;

    public BookingPricingFunction(UapiSessionBase session)
        : base("BookingPricing", GdsFunctionTypeEnum.BookingPricing, session)
    {
    }

    protected override Task<BookingPricingRsp> CallServiceAsync(DataContext context)
    {
        _req.PrepareRequest(UapiSession);
        // The endpoint is the backend base URL followed by the last path segment of the literal,
        // SharedBookingService.
        var binding = new BookingPricingBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last() };
        return binding.ServiceAsync(UapiSession.SessionSoapClient, _req, UapiSession.UapiSessionContext,
            GetLogItem(context), null, CancellationToken.None);
    }

    protected override string GetErrorText(DataContext context, BookingPricingRsp reply)
    {
        // A null reply, or one without messages, counts as no error.
        if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
            return null;
        var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
        var error = string.Join("\r\n", errors.Select(e => e.Value));
        _logger.Debug("{Name} error message: {Error}", FunctionName, error);
        var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
        _logger.Debug("{Name} warning messages: {Warn}", FunctionName,
            string.Join("\r\n", warnings.Select(e => e.Value)));
        var info = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
        _logger.Debug("{Name} info messages: {Info}", FunctionName,
            string.Join("\r\n", info.Select(e => e.Value)));
        // Only Error messages decide the result. Several are joined with CRLF, and if they are all
        // blank the method returns null.
        return !string.IsNullOrWhiteSpace(error) ? error : null;
    }

    public async Task<bool> DeletePricingInfoAsync(DataContext context, string[] toDelete, CancellationToken ct)
    {
        // Each key becomes a segment reference naming an AirPricingInfo to delete from the record.
        _req = new BookingPricingReq
        {
            Item = new DeletePricing
            {
                AirPricingInfoRef = toDelete.Select(x => new typeSegmentRef1 { Key = x }).ToArray(),
            }
        };

        BookingPricingRsp answer = await CallAsync(context, ct).ConfigureAwait(false);
        // True only when the reply holds a UniversalRecord; a null reply gives false.
        return answer?.UniversalRecord != default;
    }

    /// <summary>
    /// Makes an independent copy of info by serializing it to XML and reading it back, so the edits
    /// in StorePricingInfoAsync leave the objects inside the price reply unchanged. Throws
    /// InvalidOperationException if the result is not an AirPricingInfo.
    /// </summary>
    private AirPricingInfo MakeUniversalAirPricingInfo(AirPricingInfo info)
    {
        var mySerializer = new XmlSerializer(typeof(AirPricingInfo));
        var sb = new StringBuilder();
        using (var writer = new StringWriter(sb))
        {
            mySerializer.Serialize(writer, info);
        }

        var uSerializer = new XmlSerializer(typeof(AirPricingInfo));
        var str = sb.ToString();

        _airNamespace ??= (typeof(AirPricingInfo).GetCustomAttributes(typeof(XmlTypeAttribute), true)[0] as XmlTypeAttribute).Namespace;
        _universalNamespace ??= (typeof(AirPricingInfo).GetCustomAttributes(typeof(XmlTypeAttribute), true)[0] as XmlTypeAttribute).Namespace;

        // The namespace swap is applied to the XML text before it is read back.
        str = str.ReplaceAll(_airNamespace, _universalNamespace);
        using (var reader = new StringReader(str))
        {
            var o = uSerializer.Deserialize(reader);
            return o as AirPricingInfo ?? throw new InvalidOperationException("Cannot make copy");
        }
    }

    public async Task<bool> StorePricingInfoAsync(
        DataContext context,
        UniversalRecord record,
        GdsEvaluation[] prices,
        FareTypeEnum pricingFareType,
        string[] accountCodes,
        AirPriceRsp pricingAnswer,
        string[] bookPaxKeys,
        CancellationToken ct)
    {
        List<object> items = new List<object>();
        // First throws if the record has no provider reservation for this session's GDS code, or
        // if no reservation item refers to that reservation.
        var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == UapiSession.GdsCode);
        var airReservation = record.Items.First(cc => cc.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));
        Dictionary<string, string> segMap = new Dictionary<string, string>();
        // Maps each segment key of the price reply to the key of the booked segment with the same
        // origin and destination; for example, a priced A-to-B segment maps to the booked A-to-B
        // segment. With no match, origSeg is null and reading its key throws, and a repeated price
        // key makes Add throw.
        foreach (var priceSeg in pricingAnswer.AirItinerary.AirSegment)
        {
            var origSeg = airReservation.AirSegment.FirstOrDefault(s =>
                s.Origin == priceSeg.Origin && s.Destination == priceSeg.Destination);
            segMap.Add(priceSeg.Key, origSeg.Key);
        }
        foreach (var priceResult in pricingAnswer.AirPriceResult)
        {
            foreach (var priceSolution in priceResult.AirPricingSolution)
            {
                foreach (var info in priceSolution.AirPricingInfo)
                {
                    // An AirPricingInfo is kept only when a requested price's Tattoo equals its
                    // key; all others are skipped.
                    var processingPrice = prices.FirstOrDefault(p => info.Key == p.Tattoo);
                    if (processingPrice == null)
                        continue;
                    AirPricingInfo copy = MakeUniversalAirPricingInfo(info);
                    // Brands are cleared on every fare. The plating carrier stays only when the
                    // price forces a carrier, and that carrier is also set as a modifier further
                    // down.
                    foreach (var fi in copy.FareInfo)
                    {
                        fi.Brand = null;
                    }

                    if (!processingPrice.InflictedCarrier)
                        copy.PlatingCarrier = null;
                    if (copy.BookingInfo != null)
                    {
                        foreach (var bookingInfo in copy.BookingInfo)
                        {
                            bookingInfo.HostTokenRef = null;
                        }
                    }
                    // Booking infos point at price-reply segments. The lookup rewrites them to
                    // booked segment keys and throws if a key is not in segMap.
                    foreach (var bookingInfo in copy.BookingInfo ?? Array.Empty<BookingInfo>())
                    {
                        bookingInfo.SegmentRef = segMap[bookingInfo.SegmentRef];
                    }
                    
                    copy.ProviderReservationInfoRef = providerInfo.Key;
                    copy.ProviderCode = providerInfo.ProviderCode;

                    // Travelers are those whose type matches the first passenger type code and
                    // whose key is in bookPaxKeys, kept in record order. The i-th passenger type
                    // gets the i-th traveler, so there must be at least as many travelers as
                    // passenger types. Example: two ADT passenger types and ADT travelers A then B
                    // give A to the first and B to the second.
                    string paxType = copy.PassengerType[0].Code;
                    BookingTraveler1[] travelers = record.BookingTraveler.Where(tr => PaxTypesComparer.Default.Equals(tr.TravelerType, paxType) && bookPaxKeys.Any(tt => tt == tr.Key)).ToArray();
                    for (int i = 0; i < copy.PassengerType.Length; i++)
                    {
                        PassengerType pax = copy.PassengerType[i];
                        var trav = travelers[i];
                        pax.BookingTravelerRef = trav.Key;
                        // When the traveler type matches the aged-child pattern, the passenger is
                        // sent as CNN with the captured age and the traveler's birth date.
                        Match m = TravelportDataHelper.CnnAgedRegex().Match(trav.TravelerType);
                        if (m.Success)
                        {
                            pax.Code = "CNN"; 
                            pax.Age = m.Groups["age"].Value;
                            pax.DOB = trav.DOB;
                            pax.DOBSpecified = trav.DOBSpecified;
                        }
                    }

                    copy.PricingType = GetPricingType();
                    copy.AirPricingModifiers ??= new AirPricingModifiers();
                    // Private, PrivatePublic, Published and All each set a fares indicator; any
                    // other fare type leaves the indicator as it was.
                    switch (pricingFareType)
                    {
                        case FareTypeEnum.Private:
                            copy.AirPricingModifiers.FaresIndicatorSpecified = true;
                            copy.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PublicAndPrivateFaresExcluded;
                            break;
                        case FareTypeEnum.PrivatePublic:
                            copy.AirPricingModifiers.FaresIndicatorSpecified = true;
                            copy.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PrivateFaresOnly;
                            break;
                        case FareTypeEnum.Published:
                            copy.AirPricingModifiers.FaresIndicatorSpecified = true;
                            copy.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PublicFaresOnly;
                            break;
                        case FareTypeEnum.All:
                            copy.AirPricingModifiers.FaresIndicatorSpecified = true;
                            copy.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PublicAndPrivateFaresAllowed;
                            break;
                    }

                    // Account codes are added only when they are given and non-empty and the fare
                    // type is not Published.
                    if (accountCodes != null && pricingFareType != FareTypeEnum.Published)
                    {
                        var codes = accountCodes;
                        if (codes.Length > 0)
                        {
                            copy.AirPricingModifiers.AccountCodes = new AccountCode1[codes.Length];
                            for (var i = 0; i < codes.Length; i++)
                            {
                                copy.AirPricingModifiers.AccountCodes[i] = new AccountCode1 { Code = codes[i] };
                            }
                        }
                    }

                    if (processingPrice.InflictedCarrier)
                    {
                        copy.AirPricingModifiers.PlatingCarrier = processingPrice.CarrierCode;
                    }

                    items.Add(copy);
                }
            }
        }

        // All copies go in one AddPricing request; if none matched, the request is sent with no
        // items.
        _req = new BookingPricingReq
        {
            Item = new AddPricing { Items = items.ToArray() }
        };

        BookingPricingRsp answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer?.UniversalRecord != default;
    }

    /// <summary>
    /// Uses the same mapping as the switch in StorePricingInfoAsync and adds PublicGroup as public
    /// and private allowed. Any other value throws ArgumentOutOfRangeException.
    /// </summary>
    private typeFaresIndicator GetFaresIndicator(IGdsPricing pricing) => pricing.FareType switch
    {
        FareTypeEnum.All => typeFaresIndicator.PublicAndPrivateFaresAllowed,
        FareTypeEnum.Published => typeFaresIndicator.PublicFaresOnly,
        FareTypeEnum.Private => typeFaresIndicator.PublicAndPrivateFaresExcluded,
        FareTypeEnum.PrivatePublic => typeFaresIndicator.PrivateFaresOnly,
        FareTypeEnum.PublicGroup => typeFaresIndicator.PublicAndPrivateFaresAllowed,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Returns StoredFare for Amadeus, and for Worldspan when the Worldspan setting asks for it;
    /// otherwise returns TicketRecord.
    /// </summary>
    private string GetPricingType()
    {
        if (UapiSession.GDSType == GdsEnum.Worldspan &&
            WorldspanSettings.UseStoredFareInsteadOfTicketRecord)
            return "StoredFare";
        return UapiSession.GDSType == GdsEnum.Amadeus ? "StoredFare" : "TicketRecord";
    }

    /// <summary>
    /// Takes the prices from the pricing's last results and builds the booked passenger keys by
    /// flattening every pax's PaxIndexes, then delegates to the full overload.
    /// </summary>
    public Task<bool> StorePricingInfoAsync(DataContext context,
        UniversalRecord record,
        AirPriceRsp pricingAnswer,
        GdsPricing pricing, CancellationToken ct)
    {
        return StorePricingInfoAsync(context, record, pricing.GetLastPricingResults(context), pricing.FareType,
            pricing.AccountCodes, pricingAnswer,
            pricing.Paxes.SelectMany(x => x.PaxIndexes).ToArray(),
            ct);
    }
}
