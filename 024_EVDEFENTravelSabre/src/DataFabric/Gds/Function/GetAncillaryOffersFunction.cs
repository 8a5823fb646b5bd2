/*
 * Requests ancillary offers from Sabre for a booking and turns the reply into per-passenger
 * service offers. GetOffersAsync builds the request from the booking's passengers and latest price
 * quotes, stores it in _request, and then runs the inherited CallAsync. CallServiceAsync sends
 * that stored request over the session's SOAP client, so the request must be prepared first.
 * ParseAnswerAsync is static, so it can also parse a reply obtained elsewhere. It resolves each
 * passenger's offer references through offers, ancillaries and definitions, and classifies each
 * service with an RFISC lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Rfic;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
  public class GetAncillaryOffersFunction : SabreFunctionBase<GetAncillaryOffersRS>
  {
    private GetAncillaryOffersRQ _request;

    public GetAncillaryOffersFunction([NotNull] SabreSession session)
      : base("GetAncillaryOffersRQ", "GetAncillaryOffersRQ", "GetAncillaryOffersService", GdsFunctionTypeEnum.Get, session)
    {

    }

    protected override string GetErrorText(DataContext context, GetAncillaryOffersRS reply)
    {
      // The host command is recorded before the error check, so it is kept for successful replies
      // too.
      LastSabreCommand = GetHostCommand(reply.ApplicationResults);

      // Warnings alone do not make an error: with no Error element the result is null even if
      // warnings exist.
      if (reply.ApplicationResults?.Error == null)
      {
        return null;
      }

      var errorText = GetErrors(reply.ApplicationResults);

      if (reply.ApplicationResults.Warning != null)
      {
        return errorText + "\n" + string.Join("\n", reply.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value))));
      }

      return errorText;
    }

    protected override Task<GetAncillaryOffersRS> CallServiceAsync(DataContext context)
    {
      // Set only by GetOffersAsync; calling the base CallAsync directly without it fails here.
      if (_request == null)
        throw new InvalidOperationException("Request should be prepared before call.");

      if (SabreGdsSession == null)
        throw new ApplicationException("_session is not SabreSession");

      var binding = new GetAncillaryOffersBinding { Url = SabreSession.Backend.BaseUrl };
      return binding.GetAncillaryOffersAsync(SabreGdsSession.SessionSoapClient, _request,
        GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context), null);
    }

    private GetAncillaryOffersRQ PrepareRequest(DataContext context, Travel.DataFabric.GdsBooking book)
    {
      var request = new GetAncillaryOffersRQ()
      {
        version = @"3.2.0",
        RequestType = RequestEnumerationType.Stateful,
        RequestMode = "booking",
        ClientContext = new ClientContext2
        {
          PCC = _session.CurrentPCC
        },
        Item = new GetAncillaryOffersRQQueryByPassenger
        {
          PassengerRef = book.GetPassengers(context).Select(pax => new PassengerReferenceNumber
          {
            id = "p_" + pax.PaxIndex,
            nameReferenceNumber = pax.PaxIndex
          }).ToArray(),

          PriceQuote = book.GetLastPQs(context).Select(pq => new PriceQuote
          {
            numberSpecified = true,
            number = sbyte.Parse(pq.Tattoo),
            PassengerRefs = string.Join(" ", pq.PaxIndexes.Select(x => "p_" + x))

          }).ToArray()
        }
      };

      return request;
    }

    public async Task<GdsOptionalServicesOffers> GetOffersAsync(DataContext context, Travel.DataFabric.GdsBooking book, CancellationToken ct)
    {
      _request = PrepareRequest(context, book);
      var answer = await CallAsync(context, ct).ConfigureAwait(false);
      if (answer == null)
        return null;

      return await ParseAnswerAsync(context, answer, ct).ConfigureAwait(false);
    }

    public static async Task<GdsOptionalServicesOffers> ParseAnswerAsync(DataContext context, GetAncillaryOffersRS answer, CancellationToken ct = default)
    {
      if (answer?.PassengerOffers == null)
        return null;

      // Keyed by the passenger's name reference number. Several PassengerOffers entries for the
      // same passenger add to one shared list.
      var paxOffers = new Dictionary<string, List<ServiceOffer>>();

      foreach (var passengerOffer in answer.PassengerOffers)
      {
        var paxTattoo = passengerOffer.PassengerReference.nameReferenceNumber;
        if (!paxOffers.TryGetValue(paxTattoo, out var offerList))
        {
          offerList = new List<ServiceOffer>();
          paxOffers.Add(paxTattoo, offerList);
        }

        foreach (var offerRef in passengerOffer.OfferRefs.Split(' '))
        {
          // Each reference is resolved in the chain offer, then ancillary, then definition. First
          // throws if any link is absent from the reply.
          var offer = answer.Offers.First(x=>x.offerId == offerRef);
          var ancillary = answer.Ancillary.First(x => x.ancillaryId == offer.ancillaryRef);
          var ancDef = answer.AncillaryDefinition.First(x => x.id == ancillary.ancillaryDefinitionRef);

          var svcOffer = new ServiceOffer(
            Offered: true,
            SegmentTattoos: offer.Segment.Select(x => x.segmentNumber).ToArray(),
            ServiceStatus: null,
            OfferId: offer.offerId,
            ServiceType: await GetServiceTypeAsync(context, ancDef, ct).ConfigureAwait(false),
            Quantity: offer.QuantitySpecified ? offer.Quantity.ToString() : "",
            SupplierCode: ancDef.Airline,
            SsrCode: ancDef.SpecialService?.Value,
            RficCode: ancDef.ReasonForIssuance.code,
            RficSubcode: ancDef.SubCode,
            Description: ancDef.CommercialName,
            TotalPrice: GetMoneyValue(offer.AncillaryFee.TTL_Price?.EquivAmount) ?? GetMoneyValue(offer.AncillaryFee.TTL_Price?.TotalAmount),
            BaseFare: GetMoneyValue(offer.AncillaryFee.Base?.EquivAmount),
            TaxTotal: GetMoneyValue(offer.AncillaryFee.TotalTaxes?.EquivAmount),
            IsPrivate: false
          );
          
          offerList.Add(svcOffer);
        }
      }

      // The raw reply is kept next to the grouped offers.
      return new GdsOptionalServicesOffers(answer, paxOffers.Select(p => new PaxServiceOffers(p.Key, p.Value.ToArray())).ToArray());
    }

    private static async Task<Travel.DataFabric.OptionalServiceTypeEnum> GetServiceTypeAsync(DataContext context, ProductDefinition definition, CancellationToken ct)
    {
      // Looked up by RFIC code, subcode and vendor. When nothing matches, the service is treated
      // as a plain Ancillary.
      var rfisc = await RfiscHelper.Default.GetRfiscAsync(context, definition.ReasonForIssuance.code, definition.SubCode, definition.Vendor, ct).ConfigureAwait(false);
      if (rfisc == null)
        return Travel.DataFabric.OptionalServiceTypeEnum.Ancillary;

      return await rfisc.GetOptionalServiceTypeAsync(context, ct).ConfigureAwait(false);
    }

    private static MoneyValue GetMoneyValue(Money money)
    {
      // Null when there is no money element or no value, so callers can chain fallbacks with ??.
      if (money?.Value == null)
        return null;

      return new MoneyValue(money.Value, money.currency);
    }
  }
}
