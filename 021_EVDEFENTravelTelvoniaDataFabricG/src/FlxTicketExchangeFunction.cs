/*
 * Turns one issued ticket into a ticket-exchange request for a booking and sends it through the
 * Telvonia binding. The constructor seeds the shared _request with the version, transaction id and
 * record locator. TicketExchangeAsync then fills in the traveller, the original ticket with its
 * payment and fare data, the change fee and the residual values, and calls CallAsync.
 * CallServiceAsync sends whatever _request holds at that moment, so every section has to be filled
 * before the call. All money goes over the wire as whole numbers scaled by each currency's
 * TelvoniaDecimals.
 */
using Serilog;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxTicketExchangeFunction : FlxFunctionBase<TicketExchangeRS>
{
    /// <summary>
    /// Request shared between the constructor, TicketExchangeAsync and CallServiceAsync; each call
    /// to TicketExchangeAsync overwrites the sections it sets on the same object.
    /// </summary>
    protected FlxTransaction54 _request;

    public FlxTicketExchangeFunction(TelvoniaSession session, string pnr) : base("TicketExchangeRQ", "TicketExchangeRQ", "FlxTicketExchangeService",
        GdsFunctionTypeEnum.BookingFunction, session)
    {
        _request = new FlxTransaction54
        {
            TicketExchangeRQ = new TicketExchangeRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                RecordLocator = new TicketExchangeRQRecordLocator { Value = pnr },
            }
        };
    }

    /// <summary>
    /// Sends the prepared _request through a new binding aimed at the credentials' base URL and
    /// returns only the TicketExchangeRS part of the reply; a session of any other type is rejected
    /// before anything is sent.
    /// </summary>
    protected override async Task<TicketExchangeRS> CallServiceAsync(DataContext context)
    {
        if (_session is not TelvoniaSession telvoniaSession)
        {
            throw new ApplicationException("_session is not TelvoniaSession");
        }

        var binding = new FlxTicketExchangeBinding
        {
            Url = _credentials.BaseUrl
        };
        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request,
            this.GetMessageHeader(), GetLogItem(context), _credentials);
        var result = ftxTransResult.TicketExchangeRS;
        return result;
    }

    /// <summary>
    /// Currency data and the office FareTaxPD flag are loaded first because every amount below
    /// depends on them; any lookup failure throws before the request is touched.
    /// </summary>
    public async Task<TicketExchangeRS> TicketExchangeAsync(DataContext context, GdsTicket toExchange, CancellationToken ct)
    {
        // Get Currency Decimals
        var currencyCode = toExchange.Total.Currency;
        // The tax lines are scaled with the ticket currency's multiplier, so a tax in another
        // currency is refused; an empty tax list passes this check.
        if (toExchange.Taxes.Any(tx => tx.Amount.Currency != currencyCode))
        {
            throw new Exception("All the currency codes of ticket Taxes to be equal to '" + currencyCode + "', cannot create FareData for TicketExchange query");
        }

        // A missing currency record throws, because the number of decimals cannot be derived
        // without it.
        var cur = await Currency.GetCurrencyAsync(currencyCode, context, ct);
        if (cur is null)
        {
            throw new Exception("Can't find data for currency code '" + currencyCode + "'");
        }

        var currencyDecimals = cur.TelvoniaDecimals;
        // With TelvoniaDecimals 2 this gives 100; with 0 it gives 1. Rounding before the cast
        // guards against a power landing just below an integer.
        var currencyMultiplier = (int)Math.Round(Math.Pow(10, currencyDecimals));

        // Get Filed In Currency Decimals
        var baseFareCurrencyCode = toExchange.BaseFare.Currency;
        // The base fare currency is looked up even when EquivFare is absent and its multiplier
        // goes unused, so an unknown filed-in currency still aborts the exchange.
        var baseFareCurrency = await Currency.GetCurrencyAsync(baseFareCurrencyCode, context, ct);
        if (baseFareCurrency is null)
        {
            throw new Exception($"Can't find data for currency code '{baseFareCurrencyCode}'");
        }

        var filedInDecimals = baseFareCurrency.TelvoniaDecimals;
        // Used only for the FiledIn base fare amount, which stays in the currency the fare was
        // filed in.
        var filedInMultiplier = (int)Math.Round(Math.Pow(10, filedInDecimals));

        var farePCC = toExchange.PCC;
        var officeInfoExFareTaxPD = await OfficeInfoExTelvonia.GetFareTaxPDAsync(context, farePCC, ct);
        if (officeInfoExFareTaxPD is null)
        {
            Log.ForContext<FlxTicketExchangeFunction>().Debug("Can't find FareTaxPD parameter value for PCC {PCC}, ResidualValues tag will be generated as for main PCC", farePCC);
        }

        // An unknown PCC value (null) counts as false, so ResidualValues is kept, as logged just
        // above.
        var requiresPD = officeInfoExFareTaxPD ?? false;

        _request.TicketExchangeRQ.Traveler = new TicketExchangeRQTraveler
        {
            TravelerName = new TicketExchangeRQTravelerTravelerName
            {
                Surname = toExchange.PaxSurname,
                GivenName = toExchange.PaxFirstname,
            },
            TravelerElementNumber = new TicketExchangeRQTravelerTravelerElementNumber
            {
                Value = TelvoniaSession.UndecoratePaxTattooIfHas(toExchange.PaxTatoo)
            }
        };
        // Only a null FOP or the exact string "CASH" selects the cash branch; any other value,
        // including a lower-case "cash", is sent as a credit card with the ticket's card code and
        // number.
        _request.TicketExchangeRQ.OriginalTicket = new TicketExchangeRQOriginalTicket
        {
            Ticket = FillExchangeOriginalTicket(toExchange),
            FormOfPayment = toExchange.FOP is not null && toExchange.FOP != "CASH"
                ? new TicketExchangeRQOriginalTicketFormOfPayment
                {
                    CreditCard = new[]
                    {
                        new TicketExchangeRQOriginalTicketFormOfPaymentCreditCard
                        {
                            // The cast truncates toward zero: 123.456 with multiplier 100 gives
                            // 12345.6, which is sent as "12345".
                            ActualAmount = ((int)(toExchange.Total.Amount.Value * currencyMultiplier)).ToString(),
                            CCCode = toExchange.CreditCardCode,
                            CCNumber = toExchange.CreditCardNumber
                        }
                    },
                }
                : new TicketExchangeRQOriginalTicketFormOfPayment
                {
                    Other = new[]
                    {
                        new TicketExchangeRQOriginalTicketFormOfPaymentOther
                        {
                            // Same scaled total as the card branch, so both payment forms report
                            // the same ActualAmount.
                            ActualAmount =  ((int)(toExchange.Total.Amount.Value * currencyMultiplier)).ToString(),
                            Value = "CASH"
                        }
                    }
                },
            TktIssueDate = toExchange.IssuedDate.GetValueOrDefault(),
            IATA = toExchange.IATA,
            OriginalIssuePlace = toExchange.PointOfIssue,
            FareData = new TicketExchangeRQOriginalTicketFareData
            {
                CurrencyCode = new CurrencyCode88
                {
                    NumberOfDecimals = currencyDecimals.ToString(),
                    Value = currencyCode
                },
                AmountPaid = new TicketExchangeRQOriginalTicketFareDataAmountPaid
                {
                    BaseFare = toExchange.EquivFare != null
                        ? new BaseFareType90
                        {
                            Amount = ((int)(toExchange.EquivFare.Amount.Value * currencyMultiplier)).ToString(),
                            FiledIn = new FiledIn88
                            {
                                Amount = new FiledInAmount88
                                {
                                    Value = ((int)(toExchange.BaseFare.Amount.Value * filedInMultiplier)).ToString()
                                },
                                CurrencyCode = new CurrencyCode88
                                {
                                    Value = toExchange.BaseFare.Currency,
                                    NumberOfDecimals = filedInDecimals.ToString(),
                                }
                            }
                        }
                        : new BaseFareType90
                        {
                            Amount = ((int)(toExchange.BaseFare.Amount.Value * currencyMultiplier)).ToString(),
                        },
                    Taxes = new TicketExchangeRQOriginalTicketFareDataAmountPaidTaxes
                    {
                        Amount = (int)(toExchange.TaxTotal.Amount.Value * currencyMultiplier),
                        Tax = toExchange.Taxes.Select(tax => new TicketExchangeRQOriginalTicketFareDataAmountPaidTaxesTax
                        {
                            Amount = (int)(tax.Amount.Amount.Value * currencyMultiplier),
                            Designator = tax.TaxCode,
                        }).ToArray()
                    }
                },
                FareCalculation = toExchange.FareCalculation,
            },
            Commission = new TicketExchangeRQOriginalTicketCommission
            {
                Value = 0.ToString(),
            }
        };
        // The exchange always refers to stored fare number 1.
        _request.TicketExchangeRQ.Item = new TicketExchangeRQStoredFareReq
        {
            TktStoredFare = new TicketExchangeRQStoredFareReqTktStoredFare
            {
                FareNumber = 1.ToString()
            }
        };
        // The change fee is sent as zero, with an empty Amount object.
        _request.TicketExchangeRQ.ChangeFee = new TicketExchangeRQChangeFee
        {
            Amount = new TicketExchangeRQChangeFeeAmount(), // use Total
            Total = 0.ToString(),
        };
        // These residual values repeat the original ticket's fare data. The unused base fare
        // prefers EquivFare when present and falls back to BaseFare, and both are scaled by the
        // ticket currency's multiplier.
        _request.TicketExchangeRQ.ResidualValues = new TicketExchangeRQResidualValues
        {
            CurrencyCode = new CurrencyCode88 { NumberOfDecimals = currencyDecimals.ToString(), Value = currencyCode },
            UnusedBaseFareAmount = toExchange.EquivFare != null
                ? new FareDifferenceAmountType1 { Value = (int)(toExchange.EquivFare.Amount.Value * currencyMultiplier) } :
                new FareDifferenceAmountType1 { Value = (int)(toExchange.BaseFare.Amount.Value * currencyMultiplier) },
            UnusedTaxes = new TicketExchangeRQResidualValuesUnusedTaxes
            {
                Amount = (int)(toExchange.TaxTotal.Amount.Value * currencyMultiplier),
                Tax = toExchange.Taxes.Select(tax => new SingleTaxType1
                {
                    Amount = (int)(tax.Amount.Amount.Value * currencyMultiplier),
                    Designator = tax.TaxCode
                }).ToArray()
            }
        };
        // Offices flagged with FareTaxPD get no ResidualValues at all. The block is built first
        // and then cleared here.
        if (requiresPD)
        {
            _request.TicketExchangeRQ.ResidualValues = null;
        }

        // Appends to the existing name, so a second call on the same instance carries both
        // suffixes.
        FunctionName += $" (PCC={_session?.CurrentPCC}, TKT={toExchange?.TicketNo})";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    /// <summary>
    /// Lists each ticket number with its sorted coupon numbers. A plain ticket yields one entry
    /// built from TicketNo and CouponNo.
    /// </summary>
    private static TicketExchangeRQOriginalTicketTicket[] FillExchangeOriginalTicket(GdsTicket toExchange)
    {
        if (string.IsNullOrEmpty(toExchange.Conjunction))
        {
            return new[]
            {
                new TicketExchangeRQOriginalTicketTicket
                {
                    Number = toExchange.TicketNo,
                    CouponNumber = toExchange.Coupons.Select(cpn => cpn.CouponNo).OrderBy(n => n).ToArray()
                }
            };
        }
        else
        {
            // A conjunction ticket is split by each coupon's RealTicketNo and uses RealCouponNo.
            // For example, coupons (A,2), (A,1) and (B,1) give A with [1,2] and B with [1], in the
            // order each key first appears.
            var group = toExchange.Coupons.ToArray();
            var groupKeyFn = (GdsTicketCoupon g) => g.RealTicketNo;
            var tickets = group.GroupBy(groupKeyFn)
                .ToArray()
                .Select(t => new TicketExchangeRQOriginalTicketTicket
                {
                    Number = t.Key,
                    CouponNumber = t.Select(c => c.RealCouponNo).Order().ToArray()
                })
                .ToArray();
            return tickets;
        }
    }

}
