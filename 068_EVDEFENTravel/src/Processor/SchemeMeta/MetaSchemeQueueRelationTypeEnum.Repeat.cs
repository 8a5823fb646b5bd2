/*
 * Roles a queue plays for a meta-scheme: a source to remove from or read from, a place or remove
 * target, a move source or target, or the error queue. SourceRemove is zero.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.SchemeMeta;

public enum MetaSchemeQueueRelationTypeEnum
{
    [Description("Source remove")]
    SourceRemove,

    [Description("Source read")]
    SourceRead,

    [Description("Place")]
    Place,

    [Description("Remove")]
    Remove,

    [Description("Move from queue")]
    MoveFromQueue,

    [Description("Move to queue")]
    MoveToQueue,

    [Description("Error queue")]
    ErrorQueue
}
