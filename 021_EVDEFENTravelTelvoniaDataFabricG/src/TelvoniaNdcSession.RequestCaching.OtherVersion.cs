/*
 * Sends Telvonia NDC requests (pricing, service list, order view, seat order view and shopping)
 * that ask the supplier to use cached data, and parses reshop offers into the shared offer model.
 * Each send is wrapped in GetResponseLogData with a ContextData flagged CacheUsed, or holding the
 * request text for the service list and shopping sends. Most sends stamp the request with the
 * correlation id and the last-message-processed time that GetSessionCachedLastMessageProcessedOn
 * reads from the session cache for that request kind. The PreSendProcessRequest hooks insert an
 * NDC Version element into the outgoing XML. ParseOffers reads the iCurrencyMetadatas field, which
 * ParseCachedFareSearchResult assigns from the response, so that field must hold metadata before
 * ParseOffers runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Extensions.Logging;
using NdcAirShoppingResult;
using SimpleSOAPClient;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Core.Errors;
using EVDEFEN.Travel.DataFabric.Gds;
using AirportFacility = SoapWebServices.Telvonia.Ndc.AirportFacility;
using GuaranteedDateType = SoapWebServices.Telvonia.Ndc.GuaranteedDateType;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds {
  public partial class TelvoniaNdcSession : TelvoniaSession,
      IGdsSessionCaching<OrderViewRS> {
    /// <summary>
    /// Currency metadata from the last response passed to ParseCachedFareSearchResult, read by
    /// ParseOffers to find each currency's decimal count; it is a lazy SelectMany query, re-run on
    /// every lookup, and stays null until first assigned.
    /// </summary>
    private IEnumerable<ICurrencyMetadataType> iCurrencyMetadatas;

    /// <summary>
    /// Puts one Version element first inside the first ns2:Query and a second after the last POS
    /// descendant of the last Query; because LINQ to XML clones an element that already has a
    /// parent, the second insertion is a copy. First throws when no Query matches, and Last throws
    /// when the last Query has no POS.
    /// </summary>
    protected override void PreSendProcessRequest(ref string sXML, string sSoapAction, int retryRemaining) {
      XNamespace ns = "http://www.opentravel.org/OTA/2003/05";
      XElement oVersion = new XElement(ns + "Version", NDCVersion);

      XDocument doc = XDocument.Parse(sXML);
      IEnumerable<XElement> xQueries = doc.Root.XPathSelectElements("//ns2:Query", TelvoniaXmlHelper.GetXmlNamespaceManager(doc.Root));
      // positional manipulation rather than searching by tag because search by tag would also find Query nodes inside OTA_ShoppingRQ
      xQueries.First().AddFirst(oVersion);
      xQueries.Last().Descendants(ns + "POS").Last().AddAfterSelf(oVersion);

      // The modified request is logged and written back through the ref parameter, so the caller
      // sends the text with the Version elements.
      EVDEFEN.Core.App.Logger.Information(doc.ToString());
      sXML = doc.ToString();
    }

    /// <summary>
    /// Same insertion as the string overload, but it uses the IATA EDIST namespace and the idGet
    /// prefix, and it stores the result back into soap.XmlInput by re-parsing the edited document.
    /// </summary>
    protected override void PreSendProcessRequest(TelvoniaApiHelpers.XmlInputData soap, string sSoapAction, int retryRemaining) {
      XNamespace ns = "http://www.iata.org/IATA/EDIST";
      XElement oVersion = new XElement(ns + "Version", NDCVersion);

      XDocument doc = XDocument.Parse(soap.Serialize());
      IEnumerable<XElement> xQueries = doc.Root.XPathSelectElements("//idGet:Query", TelvoniaXmlHelper.GetXmlNamespaceManager(doc.Root));
      // positional manipulation rather than searching by tag because search by tag would also find Query nodes inside OTA_ShoppingRQ
      xQueries.First().AddFirst(oVersion);
      xQueries.Last().Descendants(ns + "POS").Last().AddAfterSelf(oVersion);

      EVDEFEN.Core.App.Logger.Information(doc.ToString());

      soap.XmlInput = System.Xml.Linq.XElement.Parse(doc.ToString());
    }

    /// <summary>
    /// Only OrderViewRS responses are checked through IsSafeMessageNdc21; any other response type
    /// is reported safe, with a default (null) error.
    /// </summary>
    public override Tuple<bool, TGError> IsMobileSafeMessage<T>(T apiResponse) {
      if (apiResponse is OrderViewRS ndcRs) {
        (bool isSafe, TGTelvoniaEDIMessageError error) = IsSafeMessageNdc21(ndcRs);
        return new Tuple<bool, TGError>(isSafe, error);
      }

      // At time of refactoring, GdsSession.IsMobileSafeMessage<T> just returns true, then Flightview had its own override
      return new Tuple<bool, TGError>(true, default(TGError));
    }

    /// <summary>
    /// Rebuilds the request through request_Type so cache parameters can be set. When no cached
    /// date exists, MessageDateTime is null but CacheParametersSpecified is still true, so an empty
    /// cache block is sent. The ContextData argument is evaluated before the lambda runs, so the
    /// logged request is the caller's original document, not the reserialized one.
    /// </summary>
    public ApiResultWithLogContext<XDocument> PriceItineraryCaching(XDocument xIndigoRequest, Guid guidCorrelation, string sPCC) {
      EVDEFEN.Core.App.Logger.Information("Sending Indigo Pricing request (From Cache){CompanyCode} correlationId {CorrelationId}", sPCC, guidCorrelation);
      return GetResponseLogData("Indigo Pricing Request", () => {
        XDocument xPriceResp;
        var treq = new request_Type(xIndigoRequest.Root.XPathSelectElement(".", TelvoniaXmlHelper.GetXmlNamespaceManager(xIndigoRequest.Root)));
        var lastMessageProcessedDate = GetSessionCachedLastMessageProcessedOn("Pricing", guidCorrelation);
        treq.mrequest.Parameters.CacheParameters = new CacheParametersType { MessageDateTime = lastMessageProcessedDate == null ? null : new CacheParametersTypeMessageDateTime { LastMessageProcessedOn = lastMessageProcessedDate } };
        treq.mrequest.Parameters.CacheParametersSpecified = true;
        xIndigoRequest = new XDocument(treq.Serialize(RequestSerializationNamespace()));
        return SendWebRequestManaged(
          xIndigoRequest,
          "http://www.iata.org/IATA/EDIST/2014B/IATA_OfferPriceRQ",
          "Pricing",
          RetrieveSecurityToken(),
          fnPreProcessResponse: sof => xPriceResp = sof.XmlData,
          vargs: new PricedNdcSoapPreProcessVariableArguments { CorrelationStore = guidCorrelation },
          rqType: NDCRequestType.Pricing,
          companyCode: sPCC);

      }, new ContextData { Request = xIndigoRequest.Root.ToLogString(), CacheUsed = true });
    }

    /// <summary>
    /// Replaces wrapper.Parameters with a new object keyed by the correlation id. Unlike pricing,
    /// MessageDateTime is always created here, even when the cached date is null.
    /// </summary>
    public ApiResultWithLogContext<ServiceListResult> GetServiceCaching(ServiceListRequest wrapper, ServiceList serviceRequest, ServiceProcess ddServiceRequest, Guid guidCorrelation, string sPCC) {
      EVDEFEN.Core.App.Logger.Information("Sending service request(From Cache) {CompanyCode} correlationId {CorrelationId}", sPCC, guidCorrelation);
      wrapper.Parameters = new ServiceListRequestParameters(guidCorrelation) {
        CacheParameters = new CacheParametersType {
          MessageDateTime = new CacheParametersTypeMessageDateTime {
            LastMessageProcessedOn = GetSessionCachedLastMessageProcessedOn("Service", guidCorrelation)
          }
        }
      };

      return GetResponseLogData(
          "Service Request",
          () => {
            // Filled by the postProcess callback while CallApi runs and attached to the result
            // afterwards; it stays null if the callback is never invoked.
            XDocument xServicePrice = null;

            var caller = new BetaServiceListCaller("1.7.0");
            var serviceListResult = caller.CallApi(
              serviceReq: wrapper,
              requestID: "ServiceList request 1",
              configureClient: client => SetWSAddress(client, sPCC),
              preProcess: PreSendProcessRequest,
              postProcess: sof => xServicePrice = RetrieveResponseData(sof, false));
            serviceListResult.xServicePrice = xServicePrice;

            return serviceListResult;
          },
          new ContextData { Request = ToLogString(ddServiceRequest) });
    }

    /// <summary>
    /// CacheParameters is always present here, but MessageDateTime is added only when a cached date
    /// exists. Serialize is called without RequestSerializationNamespace, unlike the pricing and
    /// shopping sends.
    /// </summary>
    public ApiResultWithLogContext<OrderViewRS> GetOrderViewCaching(XDocument xIndigoRequest, Guid guidCorrelation, string sPCC) {
      EVDEFEN.Core.App.Logger.Information("Sending Indigo Order View request (From Cache){CompanyCode} correlationId {CorrelationId}", sPCC, guidCorrelation);
      return GetResponseLogData("Indigo Order View Request", () => {
          XDocument xOrderView;
          var treq = new OrderViewRQRequest(xIndigoRequest.Root.XPathSelectElement(".", TelvoniaXmlHelper.GetXmlNamespaceManager(xIndigoRequest.Root)));
          treq.mrequest.Parameters.CorrelationId = guidCorrelation.ToString();
          treq.mrequest.Parameters.CacheParameters = new CacheParametersType();
          var lastMessageProcessedDate = GetSessionCachedLastMessageProcessedOn("OrderView", guidCorrelation);
          if (lastMessageProcessedDate != null) {
            treq.mrequest.Parameters.CacheParameters.MessageDateTime = new CacheParametersTypeMessageDateTime {
              LastMessageProcessedOn = lastMessageProcessedDate
            };
          }

          xIndigoRequest = new XDocument(treq.Serialize());
          return SendWebRequestManaged(
              xIndigoRequest,
              "http://www.opentravel.org/OTA/2003/05/PORT_OrderViewRQ",
              "IATA_OrderViewRQ",
              RetrieveSecurityToken(),
              fnPreProcessResponse: sof => xOrderView = sof.XmlData,
              vargs: new PricedNdcSoapPreProcessVariableArguments { CorrelationStore = guidCorrelation },
              rqType: NDCRequestType.OrderView,
              companyCode: sPCC);
        
      }, new ContextData { Request = xIndigoRequest.ToLogString(), CacheUsed = true });
    }

    /// <summary>
    /// Sends the caller's document as is after writing the correlation id into its
    /// Parameters/CorrelationId element, so the input document is changed in place and no cache
    /// date is added. A missing Parameters or CorrelationId element makes the chained Element calls
    /// throw NullReferenceException.
    /// </summary>
    public ApiResultWithLogContext<OrderViewRS> SeatAssignmentCaching(XDocument xIndigoRequest, Guid guidCorrelation, string sPCC) {
      XDocument result = null;
      EVDEFEN.Core.App.Logger.Information("Sending SeatAvailability Order View request (From Cache) {CompanyCode} correlationId {CorrelationId}", sPCC, guidCorrelation);
      xIndigoRequest.Root.XPathSelectElement(".", TelvoniaXmlHelper.GetXmlNamespaceManager(xIndigoRequest.Root)).Element(TelvoniaXmlHelper.GetXmlNamespace(xIndigoRequest.Root) + "Parameters").Element(TelvoniaXmlHelper.GetXmlNamespace(xIndigoRequest.Root) + "CorrelationId").SetValue(guidCorrelation);
      EVDEFEN.Core.App.Logger.Information(xIndigoRequest.ToString());
      return GetResponseLogData("SeatAvailability Order View Request", () => SendWebRequestManaged(
            xIndigoRequest,
            "http://www.opentravel.org/OTA/2003/05/PORT_OrderViewRQ",
            "IATA_OrderViewRQ",
            RetrieveSecurityToken(),
            fnPreProcessResponse: sof => { result = sof.XmlData; },
            vargs: new PricedNdcSoapPreProcessVariableArguments { CorrelationStore = guidCorrelation },
            rqType: NDCRequestType.OrderView,
            companyCode: sPCC),
        new ContextData { Request = xIndigoRequest.ToLogString(), CacheUsed = true });
    }

    /// <summary>
    /// Maps one facility-list entry to an AirportFacility; Description, Name and CodeDescription
    /// must be non-null because their Text is read directly.
    /// </summary>
    private static AirportFacility ParseAirportFacility(FacilityListFacility src) {
      return new AirportFacility() {
        FacilityType = Convert.ToString(src.Type),
        ProductInfoRef = src.ProductInfoRef,
        TPA_Extensions = new AirportFacilityTPA_Extensions { FacilityCodeDescription = src.Description.Text } ?? null,
        FacilityName = src.Name.Text,
        FacilityDescription = src.CodeDescription.Text ?? null,
        AvailableIndicator = Convert.ToBoolean(src.AvailableIndicator)
      };
    }

    public NdcAirShoppingResult.Offer[] ParseOffers(
        IEnumerable<OrderReshopRSResponseReshopOffersReshopOffer> offers,
        SegmentReference[] shoppingFlightRefSegmentRefsFlattened,
        Carrier[] carriers,
        List<BrivoLio.AirportInfo> airportInfos
    ) => offers.Select(rsOffer => {
      // The total price is read only when TotalPrice.Item is a DetailCurrencyPrice14 whose Item is
      // a CurrencyAmountOptType14; any other shape leaves the code null and leads to the throw
      // below.
      CurrencyAmountOptType14 totalPriceCAO = (rsOffer.TotalPrice.Item as DetailCurrencyPrice14)?.Item as CurrencyAmountOptType14;
      string totalPriceCode = totalPriceCAO?.Code;

      // The static Equals also matches when both codes are null; a missing currency entry gives
      // null decimals and stops the whole parse with an exception.
      var totalDecimals = iCurrencyMetadatas.FirstOrDefault(e => Equals(e.Code, totalPriceCode))?.Decimals;
      if (totalDecimals == null) {
        throw new ApplicationException("No CurrencyMetadatas element found for Offer " + rsOffer.OfferID + " TotalPrice code " + totalPriceCode);
      }

      // ScaleMoney receives the raw amount text together with the decimal count of its currency.
      var totalPriceValue = ScaleMoney(totalPriceCAO.Value.ToString(), totalDecimals, totalPriceCode);

      OrderReshopRSResponseReshopOffersReshopOfferFlightsOverview flightsOverview = rsOffer.FlightsOverview ?? throw new ApplicationException($"Offer {rsOffer.OfferID} has no FlightsOverview element");

      OrderReshopRSResponseReshopOffersReshopOfferFlightsOverviewFlightRef[] flightRefList = flightsOverview.FlightRef.Select(e => e).ToArray();
      if (flightRefList.Any(e => e == null)) {
        throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview has FlightRef(s) with null value");
      }
      if (flightRefList.Any(e => e.PriceClassRef == null)) {
        throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview has FlightRef(s) with null PriceClassRef");
      }

      // Each FlightRef is resolved to a flight-list entry through FlattenSegments on its ListKey;
      // a null result means no FlightList entry carries that key.
      var flightListFlight = flightRefList.Select(e => (flightRef: e, listFlight: FlattenSegments(e.ListKey, carriers, airportInfos, out _))).ToArray();
      if (flightListFlight.Any(e => e.listFlight == null)) {
        throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview has FlightRef(s) without corresponding FlightKey in FlightList element(s)");
      }

      // Only the _OnOff text uses this sorted order, e.g. keys FL2 and FL1 give "FL1, FL2";
      // flights, segments and fare components keep FlightRef order.
      var orderedFlightListFlight = flightListFlight.OrderBy(e => e.listFlight.ListKey).ToArray();
      string[] flListListKey = orderedFlightListFlight.Select(e => e.listFlight.ListKey).ToArray();
      string flListStr = string.Join(", ", flListListKey);

      // The SegmentReferences object itself must exist before its Value is split below.
      var segmentReferencesList = flightListFlight.Select(e => (flight: e, segmentReferences: e.listFlight.Flight.SegmentReferences)).ToArray();
      if (segmentReferencesList.Any(e => e.segmentReferences == null)) {
        throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview references FlightList element(s) with null-valued SegmentReferences");
      }

      // Splits on single spaces, e.g. "S1 S2" gives S1 and S2. An empty value yields one empty
      // token, which the All(IsNullOrEmpty) check rejects.
      var segmentRefsList = flightListFlight.Select(e => (flight: e, segmentRefs: e.listFlight.Flight.SegmentReferences.Value?.Split(' '))).ToArray();
      if (segmentRefsList.Any(e => e.segmentRefs == null || e.segmentRefs.All(string.IsNullOrEmpty))) {
        throw new ApplicationException($"Offer {rsOffer.OfferID} FlightsOverview references FlightList element(s) with empty space-separated SegmentReferences");
      }

      // Keeps response order so segment sets line up with the FlightRef order used by the
      // fare-component sort.
      var flights = segmentRefsList.Select(e => (flight: e.flight, segments: e.flight.listFlight.Flight.ListOfFlightSegment)).ToArray();

      // Pairs every fare component with its owning offer item; AddOfferItem, FareDetail and
      // FareComponent must all be non-null.
      var fareComponentsList = rsOffer.AddOfferItem.SelectMany(e => e.FareDetail.FareComponent.Select(fc => (offerItem: e, fareComponent: fc)));
      var fareComponentSplitSegmentRefSetsList = fareComponentsList.Select(e => (offerItem: e.offerItem, fareComponent: e.fareComponent, segmentRefsSegmentSets: e.fareComponent.SegmentRefs.Split(' '), cabinTypeSegmentSets: e.fareComponent.CabinType.Split(' '), rbdSegmentSets: e.fareComponent.RBD.Split(' ')));
      // Each fare component needs the same token count in SegmentRefs, CabinType and RBD, e.g. "S1
      // S2", "Y Y", "K K" passes, but a lone "Y" for CabinType fails.
      if (fareComponentSplitSegmentRefSetsList.Any(e => new[] { e.segmentRefsSegmentSets.Length, e.cabinTypeSegmentSets.Length, e.rbdSegmentSets.Length }.Distinct().Count() != 1)) {
        throw new ApplicationException($"Offer {rsOffer.OfferID} OfferItem(s) have FareComponent(s) with non-equal number of space-separated SegmentRefs, CabinType(s) and RBD(s)");
      }

      // Produces one entry per segment ref, with the cabin and RBD at the same position; the
      // example above gives (S1, Y, K) and (S2, Y, K).
      var segmentFlattenFCs = fareComponentSplitSegmentRefSetsList
        .SelectMany(e => e.segmentRefsSegmentSets.Select((sr, i) => (fcs: e, sr, i)))
        .Select(e => (sr: e.sr, offerItem: e.fcs.offerItem, fc: e.fcs.fareComponent, c: e.fcs.cabinTypeSegmentSets[e.i], r: e.fcs.rbdSegmentSets[e.i]));

      // One segment array per flight, built by the FlattenSegments overload from the flight's
      // segments and these per-segment fare entries.
      Offer.Segment[][] shoppingFlightRefSegmentSegmentSetsList = flights.Select(e => FlattenSegments(e.segments, segmentFlattenFCs)).ToArray();

      OfferTypeParameters14 Parameters = rsOffer.Parameters ?? throw new ApplicationException($"Offer {rsOffer.OfferID} has no Parameters element");
      PTC_Priced14[] ParametersPTC_Priced = Parameters.PTC_Priced ?? throw new ApplicationException($"Offer {rsOffer.OfferID} Parameters element has no PTC_Priced element");

      // Only the first PTC_Quantity of each PTC_Priced is used, grouped by Quantity. The query is
      // lazy and is enumerated again for every offer item's checksum.
      var pricedPaxTypes = ParametersPTC_Priced.Select(e => e.PTC_Quantity[0]).GroupBy(e => e.Quantity).Select(LPricedPaxType);

      var offer = new Offer() {
        OfferID = rsOffer.OfferID,
        Owner = rsOffer.Owner,
        MatchResult = (rsOffer.Match as OfferMatchType14 ?? null)?.MatchResult?.Value, // ?.Value because of plumbing at ParseOffers to PrepareCachedFareSearchResult
        Application = (rsOffer.Match as OfferMatchType14 ?? null)?.Application,
        PricedPaxTypes = pricedPaxTypes.ToArray(),
        TotalPrice = totalPriceValue,
        Segments = Array.Empty<Offer.Segment>().Concat(shoppingFlightRefSegmentSegmentSetsList.SelectMany(e => e)).ToArray(),
        FlightGroup = string.Join("-", shoppingFlightRefSegmentSegmentSetsList.SelectMany(e => e).Select(e => e.ListKey)),
        _OnOff = flListStr,
        OfferItems = rsOffer.AddOfferItem.Select(e2 => {
          // A fare component whose first segment ref is found in no flight gets index -1 and sorts
          // ahead of all others.
          var fcInts = e2.FareDetail.FareComponent.Select(g => (fc: g, fcSegments: g.SegmentRefs.Split(' '))).OrderBy(g => Array.FindIndex(segmentRefsList, s => s.segmentRefs.Contains(g.fcSegments.First()))).ToArray();
          // ^ weird work to get around Telvonia providing OfferItem.FareComponent in non-TS order despite FlightsOverview.FlightRef being provided in TS order
          string[] fcStrs = fcInts.Select(g => g.fc.FareBasisCode.Value).ToArray();
          // The joined fare basis codes feed the checksum, so a change in fare component order
          // changes the checksum.
          string fcStr = string.Join(", ", fcStrs);

          // MandatoryChargeAmount defaults to "0" when a component has no fees. The checksum
          // hashes "A0", the offer id, the summed pax quantities (int.Parse throws on non-numeric
          // text) and fcStr, e.g. offer O1, quantities 1 and 2 and fcStr "ABC, DEF" hash
          // "A0O13ABC, DEF".
          return new NdcOfferItem {
            OfferItemID = e2.OfferItemID,
            FareDetails = fcInts.Select(e3 => new FareDetailType {
                MandatoryChargeAmount = e3.fc.MandatoryFees?.Amount ?? "0",
                FareComponentDetail = new FareComponentDetail() {
                  FareComponentCode = e3.fc.FareBasisCode.Value,
                  Segments = e3.fc.SegmentRefs.Split(' '),
                  FareBasisAmount = e3.fc.FareBasisAmount.Amount
                },
                FareComponentFare = new FareComponentFare() {
                  PassengerFareFareBasisCode = e3.fc.FareBasisCode.Value,
                  CurrencyCode = e3.fc.FareBasisAmount.Currency,
                  BaseFare = e3.fc.FareBasisAmount.Amount
                }
              }).ToArray(),
            Checksum = Offer.CalculateMD5Hash(String.Concat("A0", rsOffer.OfferID, pricedPaxTypes.Aggregate(0, (i, e2) => i + int.Parse(e2.Quantity)), fcStr))
          };
        }).ToArray()
      };
      // Set after the initializer; the FlightRef values stay in response order.
      offer.ShoppingFlightRefs = flightRefList.Select(e => e.Value).ToArray();
      return offer;
    }).ToArray();

    /// <summary>
    /// The V4.6 equivalent of V4.5 TelvoniaNdcSession.ConvertResultToOffers.
    /// </summary>
    /// <param name="request">The shopping corecquest (consumed for TelvoniaFlightGroup metadata)</param>
    /// <param name="f">The Telvonia NDC response</param>
    /// <param name="offers">The offers already parsed from the response</param>
    /// <returns>The FlightAvailable-lite structure to go back to Rapport for carcass and cache update purposes</returns>
    public FlightAvailable ParseCachedFareSearchResult(
      OfferId request,
      OrderViewRS f,
      IEnumerable<Offer> offers
    ) {
      // Telvonia can add additional currencies in OrderViewRS/DataLists/CurrencyMetadatas that can appear in price-related attributes
      iCurrencyMetadatas = f.DataLists.CurrencyMetadatas.SelectMany(e => e.CurrencyMetadatum);

      // The assignment above needs DataLists.CurrencyMetadatas to be non-null. Single requires
      // that every request segment share one validating carrier and throws for zero or several.
      // MatchResult comes from the first response item only when that item is an order.
      return new FlightAvailable {
        Carrier = request.Segments.Select(e => e.ValidatingCarrier).Distinct().Single(),
        MatchResult = (f.Response.Items.FirstOrDefault() as OrderViewRSResponseOrder ?? null)?.Offer?.Match?.MatchResult?.Value,
        Offers = offers.ToArray()
      };
    }

    public ApiResultWithLogContext<GetAirShoppingRequestResult> ShopCaching(string sXMLRequest, Guid guidCorrelation, string sPCC, TelvoniaSoapPreprocessArguments args) {
      EVDEFEN.Core.App.Logger.Information("{ProcessPart} request (From Cache) to Telvonia with string {CompanyCode} correlationId {CorrelationId}", args.ProcessPart, sPCC, guidCorrelation);
      return GetResponseLogData("Telvonia Shop", () => {
        XDocument xSorted = null;
        XDocument doc = XDocument.Parse(sXMLRequest);
        var treq = new OTA_ShoppingRQRequest(doc.Root.XPathSelectElement(".", TelvoniaXmlHelper.GetXmlNamespaceManager(doc.Root)));

        var query = treq.mrequest.Query;
        // Single demands exactly one POS in the incoming query; the list is then rebuilt as the
        // original plus a copy whose Source pseudo city code is the requestor ID.
        var pos = query.POS.Single();

        // Initialize a new Query and POS
        query.POS = new[] {
          pos,
          new POS {
            RequestorID = new USA_IATA_PseudoCityIDType {
              CompanyShortName = pos.RequestorID.CompanyShortName,
              Type = pos.RequestorID.Type,
              ID = pos.RequestorID.ID
            },
            Source = new[] { new SourceType { PseudoCityCode = pos.RequestorID.ID } }
          }
        };

        // Creates CachedFlightInfo when it is missing, clears the session id and sets the
        // last-processed date from the "Shopping" cache entry.
        query.CachedFlightInfo ??= new CachedFlightInfoType { };
        query.CachedFlightInfo.SessionID = null;
        query.CachedFlightInfo.DateOfLastMessageProcesed = new CachedFlightInfoTypeDateOfLastMessageProcesed {
          LastMessageProcessedOn = GetSessionCachedLastMessageProcessedOn("Shopping", guidCorrelation)
        };

        // Distinct().Single() throws when cabin preferences mix levels. If all of them are
        // Preferred they are kept, otherwise each entry is changed in place to Unspecified and
        // wrapped in a new Preferences object.
        query.Preferences = treq.mrequest.Query.Preferences.CabinPref.Select(e => e.PreferLevel).Distinct().Single() == PreferLevelType.Preferred ? query.Preferences : new OTA_ShoppingRQRequestQueryPreferences { CabinPref = query.Preferences.CabinPref.Select(cp => {
            cp.PreferLevel = cp.PreferLevel is PreferLevelType.Preferred ? PreferLevelType.Preferred : PreferLevelType.Unspecified;
            return cp;
          }).ToArray() };

        // Keeps existing parameters but always replaces CacheParameters with an empty object and
        // sets MessagesOptions to INTERACTIVE.
        treq.mrequest.Parameters = treq.mrequest.Parameters != null ? treq.mrequest.Parameters : new OTA_ShoppingRQRequestParameters();
        treq.mrequest.Parameters.CacheParameters = new CacheParametersType();
        treq.mrequest.Parameters.MessagesOptions = "INTERACTIVE";

        // Serialized with the request namespace and sent with PreprocessXMLOTARequest as the
        // request transform. The response document is reserialized into the result, while the log
        // context keeps the original request string.
        doc = new XDocument(treq.Serialize(RequestSerializationNamespace()));
        xSorted = SendWebRequestManaged(
            doc,
            "http://www.opentravel.org/OTA/2003/05/OTA_AirShoppingRQ",
            "OTA_AirShoppingRQ",
            RetrieveSecurityToken(),
            preprocessVarArgs: args,
            transformXmlRQ: PreprocessXMLOTARequest,
            rqType: NDCRequestType.BotShoot,
            companyCode: sPCC);

        return new GetAirShoppingRequestResult(xSorted.Serialize());
      }, new ContextData { Request = sXMLRequest });
    }
  }
}
