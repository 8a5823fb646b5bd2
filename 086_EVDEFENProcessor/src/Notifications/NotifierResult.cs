/*
 * Persists the outcome of one notifier for one incident, keyed by package id, incident type,
 * notifier order and incident id. NotifiersPackage.NotifyAsync loads or creates it, raises
 * TryCounter before each attempt, copies the notifier's result and message onto it and saves it. A
 * later pass skips rows whose Result is final and retries the rest.
 */
using System.Globalization;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Incidents;
using EVDEFEN.Processor.Notifications.Result;

namespace EVDEFEN.Processor.Notifications;

[DbBackendTable("NotifierResult")]
public class NotifierResult : PersistentObject
{
    public NotifierResult(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Fills all four key parts so Id and GetSelectParameters can address the row; TryCounter
    /// starts at 0 and Result at Unprocessed until the first attempt.
    /// </summary>
    public NotifierResult(string notifierPackageId, IncidentTypeEnum incidentType, int notifierOrder, long incidentId) :
        base(true)
    {
        NotifierPackageId = notifierPackageId;
        IncidentType = incidentType;
        NotifierOrder = notifierOrder;
        IncidentId = incidentId;
    }

    [DataMember, DbBackendColumn("NotifierPackageId", IsKey = true, IsNullable = false, Order = 1)]
    public string NotifierPackageId { get; set; } = "";

    [DataMember]
    [DbBackendColumn("IncidentType", IsKey = true, ConvertTo = typeof(long), Order = 2)]
    public IncidentTypeEnum IncidentType { get; protected set; }

    [DataMember, DbBackendColumn("NotifierOrder", IsKey = true, Order = 3)]
    public int NotifierOrder { get; set; }

    [DataMember, DbBackendColumn("IncidentId", IsKey = true, Order = 4)]
    public long IncidentId { get; set; }

    [DataMember, DbBackendColumn("TryCounter", Order = 10)]
    public int TryCounter { get; set; }

    [DataMember, DbBackendColumn("Result", ConvertTo = typeof(string), Order = 11)]
    public NotifyResultEnum Result { get; set; } = NotifyResultEnum.Unprocessed;

    [DataMember, DbBackendColumn("Message", Order = 12)]
    public string? Message { get; set; }

    public static string BuildId(string notifierPackageId, IncidentTypeEnum incidentType, int notifierOrder, long incidentId)
    {
        // Incident type is written by enum name; the Id setter reads it back by name or by number.
        return $"{notifierPackageId}|{incidentType}|{notifierOrder.ToString()}|{incidentId}";
    }

    public override string Id
    {
        get => BuildId(NotifierPackageId, IncidentType, NotifierOrder, IncidentId);
        protected set
        {
            if (string.IsNullOrWhiteSpace(value)) throw new ArgumentException($"'{nameof(value)}' cannot be null or whitespace.", nameof(value));
            // Example: "P1|FatalStopTicket|2|42" sets package P1, type FatalStopTicket, order 2
            // and incident 42; any other part count throws, as does a non-numeric order or
            // incident id.
            var ids = value.Split('|');
            if (ids.Length != 4)
                throw new ArgumentException($"'{nameof(value)}' should be in format" +
                    $" '<{nameof(NotifierPackageId)}>" +
                    $"|<{nameof(IncidentType)}:long>" +
                    $"|<{nameof(NotifierOrder)}>" +
                    $"|<notifier>" +
                    $"|<{nameof(IncidentId)}>'", nameof(value));
            NotifierPackageId = ids[0];
            IncidentType = Enum.Parse<IncidentTypeEnum>(ids[1]);
            NotifierOrder = int.Parse(ids[2], NumberStyles.Integer);
            IncidentId = long.Parse(ids[3]);
        }
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>
        {
            new("NotifierPackageId", NotifierPackageId, BackendParameterCompareEnum.EQ),
            new("IncidentType", (long)IncidentType, BackendParameterCompareEnum.EQ),
            new("NotifierOrder", NotifierOrder, BackendParameterCompareEnum.EQ),
            new("IncidentId", IncidentId, BackendParameterCompareEnum.EQ),
        };
    }
}
