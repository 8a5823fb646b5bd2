using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Flags: E, I, ER and IR are 1, 2, 4 and 8, Choose is 128 and NoChanges is 256. Choose_ER_E is
/// 128|4|1 = 133. The Fixed aliases repeat single options, and Fixed_ER_IR is 12.
/// </summary>
[Flags, SuppressMessage(@"ReSharper", @"BadControlBracesLineBreaks")]
public enum GdsActionEndUseEnum
{
    None = 0,

    E = 1 << 0, // same as enum GdsActionEndEnum

    /// <summary>
    /// Close, save and ignore, if any changes were made in PNR in session.
    /// Close and erase PNR in other case.
    /// </summary>
    I = 1 << 1,

    ER = 1 << 2, // same as enum GdsActionEndEnum
    IR = 1 << 3,

    /// <summary>Workflow must call Choose(Context) method in descendants</summary>
    Choose = 1 << 7,
    NoChanges = 1 << 8, // no changes commits (they may be manual and without calling of commits)

    Choose_ER_E = Choose | ER | E,

    Fixed_ER = ER,
    Fixed_E = E,

    // use options I and IR carefully
    Fixed_IR = IR,
    Fixed_I = I,

    Fixed_ER_IR = ER | IR,
    // the names below are used by callers in this tree
    Ticketing = 16,
    // used by 046 EVDEFEN.Travel.BSP
    Ticket = Ticketing,
}
