#pragma warning disable CS0618
using System.Runtime.Serialization;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>This property is deprecated.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    [Obsolete("")]
    public enum FareQualifierENUM_Base 
    {
        [EnumMember(Value = "Consolidator")]
        Consolidator,
        [EnumMember(Value = "Government")]
        Government,
        [EnumMember(Value = "Marine")]
        Marine,
        [EnumMember(Value = "Military")]
        Military,
        [EnumMember(Value = "Reward")]
        Reward,
        [EnumMember(Value = "StandBy")]
        StandBy,
        [EnumMember(Value = "Staff")]
        Staff,
        [EnumMember(Value = "Student")]
        Student,
        [EnumMember(Value = "Tour")]
        Tour,
        [EnumMember(Value = "Youth")]
        Youth,
        /// <summary>
        /// The attribute string equals the member name, so it serializes unchanged.
        /// </summary>
        [EnumMember(Value = "VistFriendsAndRelatives")]
        VistFriendsAndRelatives,
    }
}
#pragma warning restore CS0618
