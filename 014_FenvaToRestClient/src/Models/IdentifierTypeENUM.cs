using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum IdentifierTypeENUM {
        [EnumMember(Value = "Reservation")]
        Reservation,
        [EnumMember(Value = "Locator")]
        Locator,
        [EnumMember(Value = "SupplierLocator")]
        SupplierLocator,
        [EnumMember(Value = "DocumentNumber")]
        DocumentNumber,
    }
}
