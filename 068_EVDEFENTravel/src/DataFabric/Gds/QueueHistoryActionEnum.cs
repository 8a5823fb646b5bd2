using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The EnumMember values are the short codes stored in queue history.
/// </summary>
public enum QueueHistoryActionEnum
{
    [EnumMember(Value = "P")]
    Place,

    [EnumMember(Value = "R")]
    Remove,

    [EnumMember(Value = "DP")]
    DupPlace,
    // the names below are used by callers in this tree
    Add = 3,
    PlaceDup = 4,
}
