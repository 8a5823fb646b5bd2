/*
 * Names tour code types, BulkTour (0) and InclusiveTour (1), whose EnumMember text keeps the space
 * the identifiers drop.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum TourCodeTypeEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Bulk Tour")]
        BulkTour,
        [EnumMember(Value = "Inclusive Tour")]
        InclusiveTour,
    }
    #pragma warning restore CS1591
}
