/*
 * Roles an office can take in a scheme, numbered implicitly from Main 0 to
 * OptimizationNonTicketing 9.
 */
namespace EVDEFEN.Travel.Processor.SchemeMeta;

public enum MetaSchemeOfficeRelationTypeEnum
{
    Main,

    SourceQueue,

    ErrorQueue,

    PlaceToQueue,

    RemoveFromQueue,

    MoveFromQueue,

    MoveToQueue,
    
    IssueTicket,

    OptimizationTicketing,

    OptimizationNonTicketing
}
