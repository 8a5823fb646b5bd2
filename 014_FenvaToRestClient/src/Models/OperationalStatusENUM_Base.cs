using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum OperationalStatusENUM_Base {
        [EnumMember(Value = "FlightBoarding")]
        FlightBoarding,
        [EnumMember(Value = "FlightCancelled")]
        FlightCancelled,
        [EnumMember(Value = "FlightDeparted")]
        FlightDeparted,
        [EnumMember(Value = "FlightPastScheduledDeparture")]
        FlightPastScheduledDeparture,
        [EnumMember(Value = "NotAvailableUseSearch")]
        NotAvailableUseSearch,
    }
}
