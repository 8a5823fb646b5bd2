namespace EVDEFEN.Guard.Base;

/// <summary>
/// Triggers a PostgreSQL connections report collection.
/// </summary>
public interface IReportPgConnectionsTrigger
{
    /// <summary>
    /// The request context name is optional and defaults to null.
    /// </summary>
    void SignalReportCollection(string requestContextName = null);
}
