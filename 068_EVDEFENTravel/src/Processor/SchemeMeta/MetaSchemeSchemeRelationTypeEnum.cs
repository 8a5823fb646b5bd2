namespace EVDEFEN.Travel.Processor.SchemeMeta;

/// <summary>
/// Start is 0, so it is the default scheme relation.
/// </summary>
public enum MetaSchemeSchemeRelationTypeEnum
{
    Start,

    Stop,

    Starter,

    Breaker,
    // the names below are used by callers in this tree
    StartedBy = 4,
    StoppedBy = 5,
}
