using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Air;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Float = System.Single;
using FenvaTo.RestClient.Air.Book.Payment.Reservationworkbench.Item.Payments.Item;
using FenvaTo.RestClient.Air.Book.Payment;
using FenvaTo.RestClient.Air.Book.Payment.Paymentoffer;
using FenvaTo.RestClient.Air.Air.Paymentoffer;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
  /// <summary>
  /// Applies one form of payment to one offer of a reservation workbench and returns the payment's
  /// local Id and generated identifier along with the reply.
  /// </summary>
  public class AirWorkbenchApplyFOPFunction : AirFunctionBase<PaymentResponseWrapper, DefaultQueryParameters, AirWorkbenchApplyFOPFunction.CallServiceParams>
  {    
    const int EnableCachingAndMaxOffersPerPage = 999;

    public AirWorkbenchApplyFOPFunction(TravelportJsonAirSession session) : base("WorkbenchApplyFOP", Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReservationRelated, session)
    {
    }

    /// <summary>
    /// The public method fills these values, and CallServiceAsync then reads them, so they must be
    /// set before CallAsync runs.
    /// </summary>
    public class CallServiceParams
    {
      public string WorkbenchID { get; set; }
      public Payment ApplyFOPRequest { get; set; }
    }

    /// <summary>
    /// Posts the prepared Payment to the payments of the workbench named by Csp.WorkbenchID.
    /// </summary>
    protected override async Task<PaymentResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, 
      Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration)
    {
      /*
        https://developer.travelport.com/docs/1.0/category/title-workbench-functional-guide-reservation#apply-payments
      */
      var answer = await apiClient.Air.Paymentoffer.Reservationworkbench[Csp.WorkbenchID].Payments.PostAsync(Csp.ApplyFOPRequest, requestConfiguration).ConfigureAwait(false);

      return answer;
    }

    /// <summary>
    /// Request to apply a form of payment to an offer of the reservation workbench.
    /// </summary>
    /// <param name="value">Amount to pay; its amount must be set.</param>
    /// <exception cref="ApplicationException">Thrown when the amount of <paramref name="value"/> is not set.</exception>
    /// <example>
    ///{
    ///  "Payment": {
    ///    "Type": "Payment",
    ///    "Id": "payment_1",
    ///    "AgencyOverrideInd": false,
    ///    "AgentURLIdentifier": "string",
    ///    "Amount": {
    ///      "ApproximateInd": false,
    ///      "Code": "RUB",
    ///      "CurrencyConversionDate": "string",
    ///      "CurrencySource": "BSP",
    ///      "DecimalPlaces": 0,
    ///      "Value": 0
    ///    },
    ///    "AuthorityApproved": false,
    ///    "ChangeLoggingIndicationType": "string",
    ///    "ExternalReference": "string",
    ///    "FormOfPaymentIdentifier": {
    ///      "Type": "PaymentCard",
    ///      "Id": "Visa_1",
    ///      "SecondarySortCode": 0,
    ///      "SortCode": 0,
    ///      "Identifier": {
    ///        "Type": "Identifier",
    ///        "Id": "string",
    ///      },
    ///      "FormOfPaymentRef": "Visa_1"
    ///    },
    ///    "Invoice": {
    ///      "Amount": 0,
    ///      "Invoicee": {
    ///        "Type": "InvoiceAddressee",
    ///        "Id": "string",
    ///        "Category": {
    ///          "Authority": "ATPCO",
    ///          "Value": [
    ///            "OTHERS"
    ///          ]
    ///        },
    ///        "Country": {
    ///          "Code": "string",
    ///          "DomainId": "string"
    ///        },
    ///        "Lastname": {
    ///          "Authority": "Sabre",
    ///          "Value ["string"
    ///          ]
    ///        },
    ///        "Name": {
    ///          "Authority": "Travelport",
    ///          "Value": "AgencyName01"
    ///        },
    ///        "Region": {
    ///          "Authority": "Travelport",
    ///          "Value": "string"
    ///        },
    ///        "Short": {
    ///          "Authority": "Sabre",
    ///          "Value": [
    ///            "string"
    ///          ]
    ///        },
    ///        "Street": {
    ///          "Authority": "Travelport",
    ///          "Value": [
    ///            "string"
    ///          ]
    ///        },
    ///        "AdminContactIndicator": "Primary"
    ///      },
    ///      "InvoiceNumber": "string"
    ///    },
    ///    "OfferIdentifier": [
    ///      {
    ///        "Type": "OfferIdentifier",
    ///        "Id": "string",
    ///        "GroupingId": "string",
    ///        "Identifier": {
    ///          "Type": "Identifier",
    ///          "Authority": "Travelport",
    ///          "Value": "string"
    ///        },
    ///        "OfferItemRef": ["string"],
    ///        "OfferRef": "string"
    ///      }
    ///    ],
    ///    "PassengerIdentifier": [
    ///      {
    ///        "Type": "PassengerIdentifier",
    ///        "Id": "string",
    ///        "Identifier": {
    ///          "Type": "Identifier",
    ///          "Authority": "Travelport",
    ///          "Value": "string"
    ///        },
    ///        "PassengerRef": "string"
    ///      }
    ///    ],
    ///    "PaymentCard": {
    ///      "Approved": false,
    ///      "AuthorizationCode": "string",
    ///      "BillingAddress": {
    ///        "Type": "PostalAddressDetails",
    ///        "Addressee": "string",
    ///        "Category": {
    ///          "Authority": "ATPCO",
    ///          "Value": [
    ///            "OTHERS"
    ///          ]
    ///        },
    ///        "City": {
    ///          "Code": "string"
    ///        },
    ///        "Region": {
    ///          "Authority": "Travelport",
    ///          "Value": "string"
    ///        },
    ///        "StreetNmbr": {
    ///          "Authority": "Sabre",
    ///          "Value": [
    ///            "string"
    ///          ]
    ///        }
    ///      },
    ///      "ExpireDate": "string",
    ///      "NameOnCard": "string"
    ///    },
    ///    "RedemptionAccount": {
    ///      "Amount": 0,
    ///      "DiscountQualifier": "string"
    ///    },
    ///    "SettlementAuthCode": "string",
    ///    "TransactionClass": "CASH"
    ///  }
    ///}    
    /// </example>
    public async Task<AirWorkbenchApplyFOPFunctionResultEx?> AirWorkbenchApplyFOPAsync(DataContext context, string workbenchId, string fopId, string fopGuidId,
      MoneyValue value,
      string offerId,
      string offerOwner,
      string offerBase64Id,
      CancellationToken ct,
      string? passengerRef = null
      )
    {
      // The check runs before Csp is touched, so a missing amount throws without building or
      // sending anything.
      if (!value.Amount.HasValue) throw new ApplicationException($"{nameof(AirWorkbenchApplyFOPAsync)} param value is null");

      // The local payment Id is the same on every call. Callers that need to tell payments apart
      // use the GUID identifier returned with the result.
      string paymentId = @"payment_1";
      Csp.WorkbenchID = workbenchId;
      // A fresh GUID is made on each call, so repeated calls send different identifiers even
      // though the Id stays the same.
      string paymentGuidId = Guid.NewGuid().ToString();
      // The amount is sent with source BSP and marked approximate. It is narrowed from decimal to
      // float, so 123456.78 becomes 123456.78125. fopId is sent as both the form-of-payment Id and
      // its ref, with fopGuidId as its Travelport identifier.
      Csp.ApplyFOPRequest = new Payment
      {
        Type = @"Payment",
        Id = paymentId,
        Identifier = new Identifier
        {
          Authority = @"Travelport",
          Value = paymentGuidId
        },
        Amount = new CurrencyAmount()
        {
          Code = value.Currency,
          Value = (float?)value.Amount.Value,
          CurrencySource = CurrencySourceEnum.BSP,
          ApproximateInd = true
        },
        FormOfPaymentIdentifier = new FormOfPaymentIdentifier
        {
          Id = fopId,
          FormOfPaymentRef = fopId,
          Identifier = new Identifier
          {
            Authority = @"Travelport",
            Value = fopGuidId,
          }
        },
        OfferIdentifier = new List<OfferIdentifier>
        {
          new OfferIdentifier
          {
            // offerId serves as both the Id and the OfferRef. The identifier's authority is the
            // offer owner, and its value is offerBase64Id as given.
            Id = offerId,
            OfferRef = offerId,
            Identifier = new Identifier
            {
              Authority = offerOwner,
              Value = offerBase64Id,
            }
          }
        }
      };
      if (passengerRef != null)
      {
        Csp.ApplyFOPRequest.TravelerIdentifierRef = new List<TravelerIdentifierRef>
        {
          new TravelerIdentifierRef
          {
            Value = passengerRef
          }
        };
      }

      var answer = await CallAsync(context, ct).ConfigureAwait(false);
      // A null reply returns null, and in that case no payment Id or GUID reaches the caller.
      if (answer == null) return null;

      // Keeps the generated Id and GUID next to the reply so the caller can refer to this payment
      // later.
      var answerWithAux = new AirWorkbenchApplyFOPFunctionResultEx(answer, paymentId, paymentGuidId);
      return answerWithAux;
    }

    /// <summary>
    /// Service result extended with the local payment Id and the GUID identifier that were sent in
    /// the request.
    /// </summary>
    public class AirWorkbenchApplyFOPFunctionResultEx : FunctionResultEx<PaymentResponseWrapper>
    {
      public AirWorkbenchApplyFOPFunctionResultEx(FunctionResultEx<PaymentResponseWrapper> answer, string paymentId, string paymentGuidId) : base(answer)
      {
        PaymentId = paymentId;
        PaymentGuidId = paymentGuidId;
      }

      public string PaymentId { get; }
      public string PaymentGuidId { get; }
    }

    /// <summary>
    /// Hands the base class the inner PaymentResponse taken from the wrapper.
    /// </summary>
    protected override BaseResponse GetBaseResponse(PaymentResponseWrapper answer)
    {
      return answer.PaymentResponse;
    }

  }
}
