/*
 * Names the problems ticket matching can report against a backoffice record. StringEnumConverter
 * makes Newtonsoft.Json write members as text rather than numbers. Each EnumMember value repeats
 * its member's own name, so the serialized text equals the C# name, and renaming a member changes
 * the JSON.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

[JsonConverter(typeof(StringEnumConverter))]
public enum MatchingProblem
{
    [EnumMember(Value = nameof(NoMatchInField))]
    NoMatchInField,

    [EnumMember(Value = nameof(NotFoundInBackoffice))]
    NotFoundInBackoffice,

    [EnumMember(Value = nameof(NoFinancialInfoInBackoffice))]
    NoFinancialInfoInBackoffice,

    [EnumMember(Value = nameof(NoInvoice))]
    NoInvoice,

    [EnumMember(Value = nameof(WrongInvoiceInfo))]
    WrongInvoiceInfo,

    [EnumMember(Value = nameof(WrongFee))]
    WrongFee,

    [EnumMember(Value = nameof(WrongMarkup))]
    WrongMarkup,

    [EnumMember(Value = nameof(NoRefundInfo))]
    NoRefundInfo,

    [EnumMember(Value = nameof(NoRefundInfoInBackoffice))]
    NoRefundInfoInBackoffice,
    // the names below are used by callers in this tree
    ComparisonFieldMismatch = 9,
    /// <summary>
    /// ComparisonFieldMismatch at 9 and this member at 10 continue the implicit run that ends with
    /// NoRefundInfoInBackoffice at 8, so no value repeats.
    /// </summary>
    PaymentComponentMismatch = 10,
}
