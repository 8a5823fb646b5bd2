using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

/// <summary>
/// Prices the PNR at the lowest available fares (Fare_PricePNRWithLowerFares): the system may
/// propose other booking classes, which the caller then rebooks. The pricing options follow the
/// pricing: the fare types asked for, the cabin of the booking, the validating carrier and the
/// currency.
/// </summary>
public class Fare_PricePNRWithLowerFaresFunction : AmadeusFunctionBase<Fare_PricePNRWithLowerFaresReply>
{
    private readonly IGdsPricing _pricing;
    private readonly GdsBooking _book;
    private readonly CabinClassEnum _cabin;

    /// <param name="leavePqs">True when the stored fares (TSTs) of the PNR are to be kept: this
    /// function never stores nor deletes them, the caller does that.</param>
    public Fare_PricePNRWithLowerFaresFunction(AmadeusSession session, GdsBooking book, IGdsPricing pricing,
        CabinClassEnum cabin, bool leavePqs = false)
        : base("Fare_PricePNRWithLowerFares", GdsFunctionTypeEnum.Pricing, session, GdsBookingPartEnum.FarePricing)
    {
        _book = book;
        _pricing = pricing;
        _cabin = cabin;
        LeavePqs = leavePqs;
    }

    /// <summary>
    /// Whether the caller keeps the stored fares of the PNR while it looks for lower ones.
    /// </summary>
    public bool LeavePqs { get; }

    public long CallDuration { get; private set; }

    public Task<Fare_PricePNRWithLowerFaresReply> FindLowerAsync(DataContext context, CancellationToken ct)
        => CallAsync(context, ct);

    protected override async Task<Fare_PricePNRWithLowerFaresReply> CallServiceAsync(DataContext context)
    {
        var options = new List<Fare_PricePNRWithLowerFaresPricingOptionGroup>();

        // Published ("RP") and unpublished ("RU") fares, as the pricing asks for them.
        if ((_pricing.FareType & FareTypeEnum.Published) == FareTypeEnum.Published)
            options.Add(Option("RP"));
        if ((_pricing.FareType & FareTypeEnum.Private) == FareTypeEnum.Private)
            options.Add(Option("RU"));

        // Lower fares are looked for in the cabin of the booking only.
        var cabinCode = _cabin.ToString(GdsEnum.Amadeus);
        if (!string.IsNullOrWhiteSpace(cabinCode))
        {
            var cabin = Option("CAB");
            cabin.optionDetail = [new Fare_PricePNRWithLowerFaresPricingOptionGroupOptionDetail { attributeType = "FC", attributeDescription = cabinCode }];
            options.Add(cabin);
        }

        if (!string.IsNullOrWhiteSpace(_pricing.EnforcedCarrier))
        {
            var vc = Option("VC");
            vc.optionDetail = [new Fare_PricePNRWithLowerFaresPricingOptionGroupOptionDetail { attributeType = _pricing.EnforcedCarrier }];
            options.Add(vc);
        }

        if (!string.IsNullOrWhiteSpace(_pricing.Currency))
        {
            var fco = Option("FCO");
            fco.currency = new Fare_PricePNRWithLowerFaresPricingOptionGroupCurrency
            {
                firstCurrencyDetails = new Fare_PricePNRWithLowerFaresPricingOptionGroupCurrencyFirstCurrencyDetails
                {
                    currencyQualifier = "FCO",
                    currencyIsoCode = _pricing.Currency
                }
            };
            options.Add(fco);
        }

        // The request carries at least one option group.
        if (options.Count == 0)
            options.Add(Option("NOP"));

        var request = new Fare_PricePNRWithLowerFares { pricingOptionGroup = options.ToArray() };

        if (ASession is not AmadeusSession) throw new ApplicationException("_session is not AmadeusSession");
        var binding = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
        ASession.PrepareHeaders(context, out var sessionHeader, out var tflTypeHeader, out var amaSecurityHostedUser);
        var logItem = GetLogItem(context);
        var result = await binding.Fare_PricePNRWithLowerFaresAsync(ASession.SessionSoapClient, request,
            sessionHeader, tflTypeHeader, amaSecurityHostedUser, logItem, null, CancellationToken.None).ConfigureAwait(false);
        CallDuration = logItem.CallDuration;
        return result;
    }

    protected override string GetErrorText(DataContext context, Fare_PricePNRWithLowerFaresReply reply)
        => reply?.applicationError?.errorWarningDescription?.freeText == null
            ? reply?.applicationError?.errorOrWarningCodeDetails?.errorDetails?.errorCode
            : reply.applicationError.errorOrWarningCodeDetails?.errorDetails?.errorCode + ":" +
              string.Join("\r\n", reply.applicationError.errorWarningDescription.freeText);

    private static Fare_PricePNRWithLowerFaresPricingOptionGroup Option(string key) => new()
    {
        pricingOptionKey = new Fare_PricePNRWithLowerFaresPricingOptionGroupPricingOptionKey { pricingOptionKey = key }
    };
}
