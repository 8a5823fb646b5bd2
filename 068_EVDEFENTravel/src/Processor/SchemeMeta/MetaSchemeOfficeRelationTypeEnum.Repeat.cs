using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.SchemeMeta;

/// <summary>
/// Role of an office in a meta-scheme. Main is zero with an empty label, and the queue roles follow
/// it.
/// </summary>
public enum MetaSchemeOfficeRelationTypeEnum
{
    [Description("")]
    Main,

    /// <summary>
    /// The queue from this meta-scheme reads pnrs, that will be proccessed with scheme
    /// </summary>
    [Description("Source read")]
    SourceQueue,

    /// <summary>
    /// The queue in which this meta-scheme moves pnrs which was processed with error
    /// </summary>
    [Description("Error queue")]
    ErrorQueue,

    /// <summary>
    /// The queue in which this meta-scheme places pnrs
    /// </summary>
    [Description("Place to queue")]
    PlaceToQueue,

    [Description("Remove from queue")]
    RemoveFromQueue,

    [Description("Move from queue")]
    MoveFromQueue,

    [Description("Move to queue")]
    MoveToQueue,

    [Description("Issue ticket")]
    IssueTicket,

    [Description("Office for user TicketingPcc")]
    OptimizationTicketing,

    [Description("Office for user NonTicketingPcc")]
    OptimizationNonTicketing
}
