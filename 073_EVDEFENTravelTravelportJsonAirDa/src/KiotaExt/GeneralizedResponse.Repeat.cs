/*
 * Copies the shared fields of either a BaseResponse or an ErrorResponse into one read-only shape,
 * so success and error replies can be read the same way. Both constructors copy the same twelve
 * properties one for one, and nothing is converted or checked.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaExt;

public class GeneralizedResponse
{
    /// <summary>
    /// The dictionary and lists are assigned by reference, so later changes to the source
    /// response's collections show up here too.
    /// </summary>
    public GeneralizedResponse(FenvaTo.RestClient.Models.BaseResponse response)
    {
        this.AdditionalData = response.AdditionalData;
        this.CorrelationId = response.CorrelationId;
        this.CurrencyRateConversion = response.CurrencyRateConversion;
        this.Identifier = response.Identifier;
        this.NextSteps = response.NextSteps;
        this.Pagination = response.Pagination;
        this.ReferenceList = response.ReferenceList;
        this.ReservationStatus = response.ReservationStatus;
        this.Result = response.Result;
        this.TraceId = response.TraceId;
        this.TransactionId = response.TransactionId;
        this.Type = response.Type;
    }

    /// <summary>
    /// Mirrors the BaseResponse constructor field for field. A property added to one constructor
    /// needs adding to the other.
    /// </summary>
    public GeneralizedResponse(FenvaTo.RestClient.Models.ErrorResponse response)
    {
        this.AdditionalData = response.AdditionalData;
        this.CorrelationId = response.CorrelationId;
        this.CurrencyRateConversion = response.CurrencyRateConversion;
        this.Identifier = response.Identifier;
        this.NextSteps = response.NextSteps;
        this.Pagination = response.Pagination;
        this.ReferenceList = response.ReferenceList;
        this.ReservationStatus = response.ReservationStatus;
        this.Result = response.Result;
        this.TraceId = response.TraceId;
        this.TransactionId = response.TransactionId;
        this.Type = response.Type;
    }

    /// <summary>
    /// These are get-only and set only by the constructors, so an instance never changes after it
    /// is built.
    /// </summary>
    public IDictionary<string, object> AdditionalData { get; }
    public Guid? CorrelationId { get; }
    public List<FenvaTo.RestClient.Models.CurrencyRateConversion> CurrencyRateConversion { get; }
    public FenvaTo.RestClient.Models.Identifier Identifier { get; }
    public FenvaTo.RestClient.Models.NextSteps NextSteps { get; }
    public FenvaTo.RestClient.Models.Pagination Pagination { get; }
    public List<FenvaTo.RestClient.Models.ReferenceList> ReferenceList { get; }
    public FenvaTo.RestClient.Models.ReservationOfferStatusEnum? ReservationStatus { get; }
    public FenvaTo.RestClient.Models.Result Result { get; }
    public string? TraceId { get; }
    public string? TransactionId { get; }
    public string? Type { get; }
}
