/*
 * Names the two encryption token types, security code and magnetic stripe, and EnumMember gives
 * each its serialized string, the same as its name.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>Defines type of the encryption token.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum EncryptionTokenTypeAuthEnum 
    {
        [EnumMember(Value = "SecurityCode")]
        SecurityCode,
        [EnumMember(Value = "MagneticStripe")]
        MagneticStripe,
    }
}
#pragma warning restore CS0618
