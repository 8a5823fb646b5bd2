/*
 * Names waiver reasons numbered 0 to 5, four death or illness cases for the passenger or an
 * immediate family member, then TicketUpgrade and ScheduleChange, each serialized as its
 * EnumMember text.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum WaiverEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "DeathOfPassenger")]
        DeathOfPassenger,
        [EnumMember(Value = "IllnessOfPassenger")]
        IllnessOfPassenger,
        [EnumMember(Value = "DeathOfImmediateFamilyMember")]
        DeathOfImmediateFamilyMember,
        [EnumMember(Value = "IllnessOfImmediateFamilyMember")]
        IllnessOfImmediateFamilyMember,
        [EnumMember(Value = "TicketUpgrade")]
        TicketUpgrade,
        [EnumMember(Value = "ScheduleChange")]
        ScheduleChange,
    }
    #pragma warning restore CS1591
}
