#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> The source of the currency designation. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum CurrencySourceEnum 
    {
        /// <summary>
        /// Each value names where a currency designation came from; the same word may appear in
        /// other lists with another meaning.
        /// </summary>
        [EnumMember(Value = "Supplier")]
        Supplier,
        [EnumMember(Value = "Charged")]
        Charged,
        [EnumMember(Value = "Requested")]
        Requested,
        // the names below are used by callers in this tree
        QUOTE = 3,
    }
}
#pragma warning restore CS0618
