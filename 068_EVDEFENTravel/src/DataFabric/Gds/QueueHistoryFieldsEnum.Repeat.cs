/*
 * Flags choosing which fields of a queue history entry are used. Each field is one bit from 1 to
 * 1024, and All is their union, 2047.
 */
using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

[Flags, SuppressMessage(@"ReSharper", @"BadControlBracesLineBreaks")]
public enum QueueHistoryFieldsEnum
{
    None = 0,
    Action = 1 << 0,
    QueuePcc = 1 << 1,
    QueueNumber = 1 << 2,
    Category = 1 << 3,
    EventTimeUtc = 1 << 4,
    Result = 1 << 5,
    Actor = 1 << 6,
    ActorPcc = 1 << 7,
    ActorGdsId = 1 << 8,
    ActorId = 1 << 9,
    ActorName = 1 << 10,

    /// <summary>
    /// A field added later must also be added here, or code that passes All will leave it out.
    /// </summary>
    All = Action | QueuePcc | QueueNumber | Category
        | EventTimeUtc | Result | Actor
        | ActorPcc | ActorGdsId | ActorId | ActorName
}
