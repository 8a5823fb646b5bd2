/*
 * Records the creation of a scheme instance and shows who created it: either a candidate selector
 * or another scheme instance. Each of the two Event overloads fills a different subset of Data.
 * ShowTitle picks its wording only by whether SelectorName is set, so that field alone tells the
 * two creation paths apart.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemCreateSchemeInstance : HistoryItemBase
{
    /// <summary>
    /// The Selector fields are filled only by the selector overload, and the Creator scheme fields
    /// only by the creator overload. CreatorDetails is filled by both.
    /// </summary>
    public class Data
    {
        public required string SchemeName { get; set; }

        public int SchemeVersion { get; set; }

        public Guid SchemeGuid { get; set; }

        public Guid SelectorGuid { get; set; }

        public string SelectorName { get; set; }

        public string CreatorSchemeName { get; set; }

        public int CreatorSchemeVersion { get; set; }

        public Guid CreatorSchemeGuid { get; set; }

        public string CreatorDetails { get; set; }
    }

    #region Static

    private const int Id = 1000;
    private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)50;

    public static void Event(DataContext context, SchemeInstance instance, CandidateSelector selector, Scheme scheme)
    {
        Event(context, Id, ItemClass, instance, scheme.GetType(), scheme.Id, scheme.Name, null, new Data
        {
            SchemeName = scheme.Name,
            SchemeVersion = scheme.VersionNumber,
            SchemeGuid = scheme.SchemeGuid,
            SelectorGuid = selector.Id,
            SelectorName = selector.DisplayName,
            CreatorDetails = selector.DetailsInfo
        });
    }

    public static void Event(DataContext context, SchemeInstance instance, Scheme scheme, SchemeInstance creator, string creatorDetails)
    {
        // A null creator, or a creator whose scheme lookup yields null, leaves the creator name
        // null, the version -1 and the guid Guid.Empty.
        var creatorScheme = creator?.GetScheme(context);

        Event(context, Id, ItemClass, instance, scheme.GetType(), scheme.Id, scheme.Name, null, new Data
        {
            SchemeName = scheme.Name,
            SchemeVersion = scheme.VersionNumber,
            SchemeGuid = scheme.SchemeGuid,

            CreatorSchemeName = creatorScheme?.Name,
            CreatorSchemeVersion = creatorScheme?.VersionNumber ?? -1,
            CreatorSchemeGuid = creatorScheme?.SchemeGuid ?? Guid.Empty,

            CreatorDetails = creatorDetails,
        });
    }

    #endregion

    public HistoryItemCreateSchemeInstance() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null SelectorName selects the second wording. For an entry written by the selector
        // overload, that wording prints an empty creator name and version 0.
        return data?.SelectorName is not null
            ? $"Created by \"{data.SelectorName}\" of scheme \"{data.SchemeName}\" v.{data.SchemeVersion}"
            : $"Created by scheme \"{data?.CreatorSchemeName}\" v.{data?.CreatorSchemeVersion} for scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.CreatorDetails;
    }
}
