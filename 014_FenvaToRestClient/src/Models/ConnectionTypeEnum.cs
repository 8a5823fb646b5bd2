/*
 * Describes how a trip is routed, from nonstop to three connections, with EnumMember mapping each
 * member to its serialized string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> The different type of flights to and from. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ConnectionTypeEnum 
    {
        /// <summary>
        /// Underlying values follow declaration order, 0 for NonStopDirect up to 4 for
        /// TripleConnection.
        /// </summary>
        [EnumMember(Value = "NonStopDirect")]
        NonStopDirect,
        [EnumMember(Value = "StopDirect")]
        StopDirect,
        [EnumMember(Value = "SingleConnection")]
        SingleConnection,
        [EnumMember(Value = "DoubleConnection")]
        DoubleConnection,
        [EnumMember(Value = "TripleConnection")]
        TripleConnection,
    }
}
#pragma warning restore CS0618
