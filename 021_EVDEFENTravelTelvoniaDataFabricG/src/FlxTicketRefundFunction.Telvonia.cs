/*
 * Builds and sends a ticket refund request through the Flx SOAP refund service. The constructor
 * fills in only the version and the transaction id. TicketRefundAsync replaces the request items
 * with the record locator, traveller name, original issue data, ticket and fare data, and refund
 * data, all taken from one TicketToRefund. It then calls base.CallAsync, and the CallServiceAsync
 * override here posts the request and returns the refund reply. Money is sent as integer strings
 * in minor units with two decimals fixed, and every tax must share the currency of the ticket
 * total.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Tasks;
using BelbeRix;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
  public class FlxTicketRefundFunction : FlxFunctionBase<TicketRefundRS>
  {
    protected FlxTransaction57 _request;

    public FlxTicketRefundFunction(TelvoniaSession session) : base("TicketRefundRQ", "TicketRefundRQ", "FlxTicketRefundService", GdsFunctionTypeEnum.Other, session, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.All)
    {
      _request = new FlxTransaction57()
      {
        TicketRefundRQ = new TicketRefundRQ()
        {
          Version = session.FlxVersion,
          TransactionIdentifier = GetTransactionId()
        }
      };
    }

    /// <summary>
    /// Throws before any SOAP call if there is no session; otherwise posts the current _request to
    /// the credentials' base URL and returns only the refund part of the reply.
    /// </summary>
    protected override async Task<TicketRefundRS> CallServiceAsync(DataContext context)
    {
      if (session == null)
        throw new ApplicationException("_session is not TelvoniaSession");

      FlxTicketRefundBinding binding = new FlxTicketRefundBinding()
      {
        Url = _credentials.BaseUrl
      };

      var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
      return ftxTransResult.TicketRefundRS;
    }

    public async Task<TicketRefundRS> TicketRefundAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
    {
      string currencyCode = toRefund.Ticket.Total.Currency;

      // All amounts go out under one currency code, so a tax in any other currency aborts before
      // the request is built.
      if (toRefund.Ticket.Taxes.Any(tx => tx.Amount.Currency != currencyCode))
        throw new Exception("All the currency codes of ticket Taxes to be equal to '" + currencyCode + "', cannot create FareData for TicketRefund query");

      // The decimal count is fixed at 2 for every currency, so the multiplier is 10^2 = 100.
      int currencyDecimals = 2;
      int currencyMultiplier = (int)Math.Round(Math.Pow(10, currencyDecimals), 0);

      // Items is replaced wholesale, so repeated calls do not pile up entries; TicketIssuedDate
      // and each amount are read through .Value and must be set.
      var q = _request.TicketRefundRQ;
      q.Items = new object[]
      {
        new TicketRefundRQRecordLocator()
        {
          Value = toRefund.TicketPnr
        },
        new TicketRefundRQTraveler()
        {
          TravelerName = new TicketRefundRQTravelerTravelerName()
          {
            GivenName = toRefund.Ticket.PaxFirstname,
            Surname = toRefund.Ticket.PaxSurname
          }
        },
        new TicketRefundRQOriginalIssueData()
        {
          TktIssueDate = toRefund.TicketIssuedDate.Value.Date,
          TktIssueTime = toRefund.TicketIssuedDate.Value.TimeOfDay.ToString(),

          IATA = toRefund.TicketIata,
          PseudoCityCode = new TicketRefundRQOriginalIssueDataPseudoCityCode()
          {
            Value = toRefund.TicketPcc
          }
        },
        new TicketRefundRQTicketData()
        {
          Ticket = new TicketRefundRQTicketDataTicket[]
          {
            new TicketRefundRQTicketDataTicket()
            {
              // Every coupon of the ticket is listed, so the refund covers all of them.
              Number = toRefund.TicketNo,
              CouponNumber = toRefund.Ticket.Coupons.Select(c => c.CouponNo).ToArray()
            },
          },
          FormOfPayment = (toRefund.Ticket.FOP == null || toRefund.Ticket.FOP == "CASH") ? new TicketRefundRQTicketDataFormOfPayment()
          {
            Other = new TicketRefundRQTicketDataFormOfPaymentOther[]
            {
              new TicketRefundRQTicketDataFormOfPaymentOther()
              {
                // Used when FOP is null or "CASH"; amounts are scaled, then truncated by the int
                // cast, e.g. 123.456 * 100 = 12345.6 is sent as "12345".
                ActualAmount = ((int)(toRefund.Ticket.Total.Amount.Value * currencyMultiplier)).ToString(),
                Value = "CASH",
              }
            }
          } : new TicketRefundRQTicketDataFormOfPayment()
          {
            CreditCard = new CreditCard22[]
            {
              new CreditCard22()
              {
                // Any other FOP value refunds the same full total to the ticket's credit card code
                // and number.
                ActualAmount = ((int)(toRefund.Ticket.Total.Amount.Value * currencyMultiplier)).ToString(),
                CCCode = new CreditCardCCCode14()
                {
                  Value = toRefund.Ticket.CreditCardCode
                },
                CCNumber = toRefund.Ticket.CreditCardNumber,
              }
            }
          },
          FareData = new TicketRefundRQTicketDataFareData()
          {
            CurrencyCode = new TicketRefundRQTicketDataFareDataCurrencyCode()
            {
              NumberOfDecimals = (currencyDecimals).ToString(),
              Value = currencyCode
            },
            Price = new TicketRefundRQTicketDataFareDataPrice()
            {
              Total = ((int)(toRefund.Ticket.Total.Amount.Value * currencyMultiplier)).ToString(),
              BaseFare = new TicketRefundRQTicketDataFareDataPriceBaseFare()
              {
                Amount = ((int)(toRefund.Ticket.BaseFare.Amount.Value * currencyMultiplier)).ToString(),
              },
              Taxes = new TicketRefundRQTicketDataFareDataPriceTaxes()
              {
                Amount = ((int)(toRefund.Ticket.TaxTotal.Amount.Value * currencyMultiplier)).ToString(),
                Tax = toRefund.Ticket.Taxes.Select(tax => new TicketRefundRQTicketDataFareDataPriceTaxesTax()
                {
                    Amount = ((int)(tax.Amount.Amount.Value * currencyMultiplier)).ToString(),
                    Designator = tax.TaxCode,
                }).ToArray(),
              },
            }
          }
        },
        new TicketRefundRQRefundData()
        {
          CurrencyCode = new TicketRefundRQRefundDataCurrencyCode()
          {
            NumberOfDecimals = currencyDecimals.ToString(),
            Value = currencyCode
          },
          TotalRefund = new TicketRefundRQRefundDataTotalRefund()
          {
            Amount = ((int)(toRefund.Ticket.Total.Amount.Value * currencyMultiplier)).ToString(),
          },
          WaiverCode = new WaiverCode16()
          {
            Value = string.IsNullOrWhiteSpace(toRefund.WaiverCode) ? null : toRefund.WaiverCode,
          }
        }
      };

      // Sends the request through the base call flow, which uses the items set above.
      var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
      return answer;
    }

  }
}
