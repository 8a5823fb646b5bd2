/*
 * Names the direction between two locations, from one to the other or originating at either, each
 * serialized as its EnumMember string, identical to its name.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Direction (from, to, or originating) to and from the two locations </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum GeographicDirectionEnum 
    {
        /// <summary>
        /// Values run 0 to 3 in declaration order.
        /// </summary>
        [EnumMember(Value = "FromLocation1ToLocation2")]
        FromLocation1ToLocation2,
        [EnumMember(Value = "ToLocation1FromLocation2")]
        ToLocation1FromLocation2,
        [EnumMember(Value = "OriginatingFromLocation1ToLocation2")]
        OriginatingFromLocation1ToLocation2,
        [EnumMember(Value = "OriginatingFromLocation2ToLocation1")]
        OriginatingFromLocation2ToLocation1,
    }
}
#pragma warning restore CS0618
