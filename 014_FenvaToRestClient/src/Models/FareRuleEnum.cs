#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Format of the rule that returned in the response. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum FareRuleEnum 
    {
        /// <summary>
        /// Structured, short text and long text are the three formats a rule can be returned in.
        /// </summary>
        [EnumMember(Value = "Structured")]
        Structured,
        [EnumMember(Value = "ShortText")]
        ShortText,
        [EnumMember(Value = "LongText")]
        LongText,
    }
}
#pragma warning restore CS0618
