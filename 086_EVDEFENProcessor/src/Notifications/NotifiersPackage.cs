/*
 * Groups the ordered notifiers for one id and incident type and runs them against an incident.
 * NotifyAsync checks the incident type and the built-in filter, then loads notifiers through
 * GetNotifiers. It runs them in Order, passing earlier results of the same pass down the chain and
 * saving a NotifierResult after each one. Notifier rows are searched per reflected NotifierBase
 * type, and SetNotifiers rewrites them the same way. GetAsync lists the packages stored for an
 * incident type.
 */
using System.Reflection;
using System.Runtime.Serialization;
using BrivoLio;
using BrivoLio.Incidents;
using BelbeRix;
using EVDEFEN.Incidents;
using EVDEFEN.Processor.Notifications.Result;

namespace EVDEFEN.Processor.Notifications;

[DbBackendTable("NotifiersPackage")]
public class NotifiersPackage : PersistentObject
{
    [DataMember]
    [DbBackendColumn("Id", IsKey = true, Order = 1, IsNullable = false)]
    protected virtual string InternalId { get; set; } = "";
    
    [DataMember, DbBackendColumn("IncidentType", ConvertTo = typeof(long), IsKey = true, Order = 2)]
    public IncidentTypeEnum IncidentType { get; protected set; }

    [DataMember, DbBackendColumn("Enabled", Default = false, Order = 9)]
    public bool IsEnabled { get; set; }

    [DataMember]
    public IncidentDataFilterItemBase BuiltinFilter { get; set; } = new ZeroIncidentDataFilterItem();
  
    [DbBackendColumn("ConstFilter", IsNullable = true, Order = 10)]
    public string ConstFilterJson
    {
        get => JsonHelper.ObjectToJson(BuiltinFilter, JsonHelper.DbSerializerSettings);
        set
        {
            var filter = JsonHelper.JsonToObject<IncidentDataFilterItemBase>(value, JsonHelper.DbSerializerSettings);
            if (filter is null)
            {
                filter = new ZeroIncidentDataFilterItem();
            }

            BuiltinFilter = filter;
        }
    }

    protected NotifiersPackage(bool editMode) : base(editMode)
    {
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>
        {
            new("Id", InternalId, BackendParameterCompareEnum.EQ),
            new("IncidentType", (long)IncidentType, BackendParameterCompareEnum.EQ),
        };
    }

    private static TypeInfo[]? _notifierTypes;
    /// <summary>
    /// Collected once on first use and shared by all packages; GetNotifiers and SetNotifiers both
    /// iterate it.
    /// </summary>
    private static TypeInfo[] NotifierTypes => _notifierTypes ??= ReflectionFinder.CollectAllSubclassTypeInfo<NotifierBase>("EVDEFEN");

    public static string BuildId(string internalId, IncidentTypeEnum incidentType)
    {
        return $"{internalId}|{incidentType}";
    }
    public sealed override string Id
    {
        get => BuildId(InternalId, IncidentType);
        protected set
        {
            if (string.IsNullOrWhiteSpace(value)) throw new ArgumentException($"'{nameof(value)}' cannot be null or whitespace.", nameof(value));
            var ids = value.Split('|');
            if (ids.Length != 2) throw new ArgumentException($"'{nameof(value)}' should be in format '<{nameof(InternalId)}>|<{nameof(IncidentType)}>'", nameof(value));
            InternalId = ids[0];
            // Unlike the notifier and result Id setters, this one parses the type name ignoring
            // case, and it requires exactly two '|'-separated parts.
            IncidentType = Enum.Parse<IncidentTypeEnum>(ids[1], true);
        }
    }

    private NotifierBase[]? _notifiers;

    public NotifierBase[] GetNotifiers(DataContext context)
    {
        // Once filled, the array is returned for the life of this instance; nothing in this class
        // clears it, SetNotifiers included.
        if (_notifiers != null) return _notifiers;
        var notifiers = new List<NotifierBase>();
        var searchParameters = new List<BackendParameter>
        {
            new(nameof(NotifierBase.NotifierPackageId), InternalId, BackendParameterCompareEnum.EQ),
            new(nameof(NotifierBase.IncidentType), (long)IncidentType, BackendParameterCompareEnum.EQ),
            new("NotifierOrder", "ASC", BackendParameterCompareEnum.Order)
        };
        // Each reflected entry is searched through its DeclaringType, and entries without one are
        // skipped. Results arrive per type, so the merged list is re-sorted by Order afterwards.
        foreach (var type in NotifierTypes)
        {
            if (type.DeclaringType == null) continue;
            var objs = ObjectFabric.SearchObjects(type.DeclaringType, searchParameters, context, false);
            var notifs = objs?.OfType<NotifierBase>();
            if (notifs != null)
                notifiers.AddRange(notifs);
        }

        _notifiers = notifiers.OrderBy(x => x.Order)
            .ToArray();
        return _notifiers;
    }

    public bool SetNotifiers(DataContext context, NotifierBase[] notifiers)
    {
        var searchParameters = new List<BackendParameter>
        {
            new(nameof(NotifierBase.NotifierPackageId), InternalId, BackendParameterCompareEnum.EQ),
            new(nameof(NotifierBase.IncidentType), (long)IncidentType, BackendParameterCompareEnum.EQ),
            new("NotifierOrder", "ASC", BackendParameterCompareEnum.Order)
        };

        // Orders are rewritten as 1..n by array position, so the caller's array order becomes the
        // chain order whatever Order values the notifiers had before.
        var order = 1;
        foreach (var notifier in notifiers)
        {
            notifier.Order = order++;
        }
        foreach (var type in NotifierTypes)
        {
            if (type.DeclaringType == null) continue;
            // All stored rows of this package and type are deleted before the matching notifiers
            // are saved. The first failed Save returns false, and deletes and saves already done
            // stay as they are.
            ObjectFabric.DeleteObjects(type.DeclaringType, searchParameters, context);
            foreach (var notifier in notifiers)
            {
                if (notifier.GetType() != type.DeclaringType) continue;
                notifier.NotifierPackageId = InternalId; 
                if (!notifier.Save(context, false)) return false;
            }
        }

        return true;
    }

    public async Task<bool> NotifyAsync(DataContext context, Incident incident, CancellationToken ct)
    {
        // An incident of another type throws; one rejected by BuiltinFilter returns true, which
        // counts as fully handled.
        if (IncidentType != incident.IncidentTypeId)
            throw new ApplicationException($"Wrong incident type ({incident.IncidentTypeId}) for this {nameof(NotifiersPackage)}. Awaited incident type is {IncidentType}.");
        var incidentData = incident.GetIncidentData(context);
        var incidentType = incident.GetIncidentType();

        if (!BuiltinFilter.IsMatch(incidentType, incidentData))
        {
            return true;
        }

        var notifiers = GetNotifiers(context);

        var results = new List<NotifyResult>();
        foreach (var notifier in notifiers)
        {
            var notifierResult = notifier.GetResult(context, this, incident);
            if (notifierResult is not null)
            {
                //Notifier was already notified. No need to create and save NotifierResult again, continue notify.
                if (notifierResult.Result != NotifyResultEnum.NeedRetry
                    && notifierResult.Result != NotifyResultEnum.Unprocessed)
                    continue;
            }
            else
            {
                notifierResult = new NotifierResult(Id, IncidentType, notifier.Order, incident.Index);
            }

            // The counter rises before the call. With MaxTryCounter 3, the first two NeedRetry
            // answers stay retryable and the third becomes FinalError with the limit note
            // appended.
            notifierResult.TryCounter++;
            // Only results produced earlier in this call are passed, and these are what
            // NoPriorNotification inspects.
            var res = await notifier.NotifyAsync(context, results.ToArray(), incident, ct);
            notifierResult.Result = res.Result;
            notifierResult.Message = res.Message;

            if (notifierResult.Result == NotifyResultEnum.NeedRetry)
            {
                if (notifierResult.TryCounter >= notifier.MaxTryCounter)
                {
                    res = NotifyResult.FinalError(res.Message + "\nThe maximum number of attempts has been reached.");
                    notifierResult.Result = res.Result;
                    notifierResult.Message = res.Message;
                }
            }
            results.Add(res);

            // Saved after each notifier, so progress already made persists if a later notifier
            // throws or is cancelled.
            await notifierResult.SaveAsync(context, false, ct);
        }

        // True only when every notifier produced a result in this call and none of them is
        // NeedRetry or Unprocessed.
        return results.Count == notifiers.Length
               && results.All(x => x.Result != NotifyResultEnum.NeedRetry
                                   && x.Result != NotifyResultEnum.Unprocessed);
    }

    public static async Task<NotifiersPackage[]> GetAsync(DataContext context, IncidentTypeEnum incidentType,
        bool onlyEnabled, CancellationToken ct)
    {
        var searchParameters = new List<BackendParameter>
        {
            new("IncidentType", (long)incidentType, BackendParameterCompareEnum.EQ)
        };
        if (onlyEnabled)
            searchParameters.Add(new BackendParameter("Enabled", true, BackendParameterCompareEnum.EQ));
        var packages = await ObjectFabric.SearchObjectsAsync<NotifiersPackage>(searchParameters, context, true, ct);
        // The search is narrowed only by IncidentType, plus Enabled when onlyEnabled is set; a
        // null search result becomes an empty array.
        return packages?.ToArray() ?? [];
    }
}
