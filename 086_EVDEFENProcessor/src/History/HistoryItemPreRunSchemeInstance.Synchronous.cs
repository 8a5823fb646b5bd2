using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Element of the history of the deal that records the start of the execution process (Engine)
/// </summary>
public class HistoryItemPreRunSchemeInstance : HistoryItemBase
{
    private const int Id = 1007;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SISystem;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemPreRunSchemeInstance()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context">DataContext </param>
    /// <param name="instance">The instance itself.</param>
    public static void Record(DataContext context, SchemeInstance instance)
    {
        // The scheme lookup may return null, and the initializer below then falls back to defaults
        // instead of throwing.
        Scheme? scheme = instance.GetScheme(context);

        // When the scheme is missing, version -1 and an empty Guid mark the absent values, and the
        // title then reads "v.-1".
        Data data = new Data
        {
            SchemeName = scheme?.Name,
            SchemeVersion = scheme?.VersionNumber ?? -1,
            SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
        };
        // FastRecord is used here and its event is not returned, so callers cannot reference this
        // entry.
        FastRecord(context, Id, ItemClass, null, data);
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"Prepare start of instance on scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
    }


    /// <inheritdoc />
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // The details show the work item id of the history session, not the scheme Guid kept in
        // the data.
        Guid? instanceId = historyEvent.GetHistorySession(context)?.WorkItemId;
        return instanceId != null ? $"Scheme instance id: {instanceId}" : null;
    }


    /// <summary>
    /// Data to save
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Scheme name
        /// </summary>
        public string? SchemeName { get; set; }


        /// <summary>
        /// Scheme version
        /// </summary>
        public int SchemeVersion { get; set; }


        /// <summary>
        /// Scheme identifier
        /// </summary>
        public Guid SchemeGuid { get; set; }
    }
}
