/*
 * Base for one persisted notifier in a package's chain, keyed in storage by package id, incident
 * type and order. NotifyAsync first checks the chain mode against results from notifiers that
 * already ran in the same pass. It then applies this notifier's own filter, and only after both
 * does it call the subclass's OnNotifyAsync. The filter is stored as JSON through FilterJson, and
 * GetResult loads the saved NotifierResult for this notifier and an incident.
 */
using System.Globalization;
using System.Runtime.Serialization;
using Serilog;
using BrivoLio;
using BrivoLio.Incidents;
using BelbeRix;
using EVDEFEN.Incidents;
using EVDEFEN.Processor.Notifications.Result;

namespace EVDEFEN.Processor.Notifications;

public abstract class NotifierBase(bool editMode, NotifierTypeEnum notifierType) : PersistentObject(editMode), INotifier
{
    [DataMember]
    public NotifierTypeEnum NotifierType { get; } = notifierType;

    [DataMember]
    public IncidentDataFilterItemBase Filter { get; set; } = new ZeroIncidentDataFilterItem();

    [DataMember, DbBackendColumn("ChainMode", ConvertTo = typeof(string), Order = 11)]
    public NotificationChainModeEnum ChainMode { get; set; } = NotificationChainModeEnum.Always;

    [DataMember, DbBackendColumn("MaxTry", Order = 12)]
    public int MaxTryCounter { get; set; } = 0;

    [DataMember, DbBackendColumn("NotifierPackageId", IsKey = true, IsNullable = false, Order = 1)]
    public string NotifierPackageId { get; set; }

    public sealed override string Id
    {
        // Incident type is written as its enum name here; the setter accepts either the enum
        // name or its numeric value, so a string read back from this getter round-trips.
        get => $"{NotifierPackageId}|{IncidentType}|{Order.ToString()}";
        protected set
        {
            if (string.IsNullOrWhiteSpace(value)) throw new ArgumentException($"'{nameof(value)}' cannot be null or whitespace.", nameof(value));
            // Example: "P1|FatalStopTicket|2" sets package P1, type FatalStopTicket and order 2; a
            // package id containing '|' splits into more than three parts and is rejected.
            var ids = value.Split('|');
            if (ids.Length != 3) throw new ArgumentException($"'{nameof(value)}' should be in format '<{nameof(NotifierPackageId)}>|<{nameof(IncidentType)}:long>|<{nameof(Order)}>'", nameof(value));
            NotifierPackageId = ids[0];
            IncidentType = Enum.Parse<IncidentTypeEnum>(ids[1]);
            Order = int.Parse(ids[2], NumberStyles.Integer);
        }
    }

    [DataMember, DbBackendColumn("IncidentType", IsKey = true, ConvertTo = typeof(long), Order = 2)]
    public IncidentTypeEnum IncidentType { get; protected set; }

    [DataMember, DbBackendColumn("NotifierOrder", IsKey = true, Order = 3)]
    public int Order { get; set; }

    [DbBackendColumn("Filter", IsNullable = true, Order = 10)]
    public string FilterJson
    {
        get => JsonHelper.ObjectToJson(Filter, JsonHelper.DbSerializerSettings);
        set
        {
            // When deserialization yields null, the zero filter is used instead, so NotifyAsync
            // can call IsMatch without a null check.
            var filter = JsonHelper.JsonToObject<IncidentDataFilterItemBase>(value, JsonHelper.DbSerializerSettings);
            if (filter is null)
            {
                filter = new ZeroIncidentDataFilterItem();
            }

            Filter = filter;
        }
    }

    public sealed override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>
        {
            new("NotifierPackageId", NotifierPackageId, BackendParameterCompareEnum.EQ),
            new("IncidentType", (long)IncidentType, BackendParameterCompareEnum.EQ),
            new("NotifierOrder", Order, BackendParameterCompareEnum.EQ),
        };
    }

    public async Task<NotifyResult> NotifyAsync(DataContext context, NotifyResult[] previousResults, Incident incident, CancellationToken ct)
    {
        // A Notified result earlier in the chain takes precedence over a pending NeedRetry: if
        // both are present, this notifier reports NotifiedEarlierInChain rather than waiting.
        if (ChainMode == NotificationChainModeEnum.NoPriorNotification)
        {
            if (previousResults is { Length: > 0 })
            {
                if (previousResults.Any(x => x.Result == NotifyResultEnum.Notified))
                    return NotifyResult.NotifiedEarlierInChain();
                if (previousResults.Any(x => x.Result == NotifyResultEnum.NeedRetry))
                    return NotifyResult.NeedRetry("Waiting for the result from the previous notifiers.");
            }
        }

        // Data and type are read from the incident on every call; a filter mismatch returns
        // Filtered without calling OnNotifyAsync.
        var incidentData = incident.GetIncidentData(context);
        var incidentType = incident.GetIncidentType();

        if (!Filter.IsMatch(incidentType, incidentData))
            return NotifyResult.Filtered();

        return await OnNotifyAsync(context, incident, ct);
    }

    protected abstract Task<NotifyResult> OnNotifyAsync(DataContext context, Incident incident, CancellationToken ct);

    protected static T? FindObject<T>(object[] data) where T : class =>
        data.Length == 0 ? null : FindObject(typeof(T), data) as T;

    protected static object? FindObject(Type type, object[] data)
    {
        // An object of exactly the requested type is returned at once; otherwise the last subclass
        // instance seen is kept, so a later one in the array wins, and nulls are skipped.
        object? approximateMatch = null;

        foreach (var obj in data.Where(x => true))
        {
            if (obj == null)
                continue;
            
            if (obj.GetType() == type)
            {
                return obj;
            }

            if (obj.GetType().IsSubclassOf(type))
                approximateMatch = obj;
        }

        // Logs every element's type name, or "null", only when neither an exact nor a subclass
        // match exists.
        if (approximateMatch == null)
            Log.ForContext<NotifierBase>().Debug(
                "Cannot find object with type {TypeName} in the data.\r\nData object types are:\r\n\t{Types}",
                type.Name,
                string.Join("\r\n\t", data.Select(d => d?.GetType().Name is null ? "null" : d.GetType().Name)));

        return approximateMatch;
    }

    /// <summary>
    /// The key combines the package Id, the incident's type id, this notifier's Order and the
    /// incident Index; the caller treats a null return as no attempt yet.
    /// </summary>
    public NotifierResult GetResult(DataContext context, NotifiersPackage notifiersPackage, Incident incident)
    {
        return ObjectFabric.GetObject<NotifierResult>(
            NotifierResult.BuildId(notifiersPackage.Id, incident.IncidentTypeId, Order, incident.Index), context, false);
    }
}
