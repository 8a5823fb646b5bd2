/*
 * Stores one row per workflow event in the NotifyEvent table. Each row carries the work item's id
 * and the run counter the item had when the event was raised. The second constructor takes these
 * values from a WorkItem, stamps the current UTC time and marks the object for insertion. The
 * Index key is generated by the database, so it stays 0 until the row is stored. The two static
 * lookups filter on the indexed WorkItem column and return the events stored for one work item,
 * one call blocking and the other asynchronous.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Threading;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

[DataContract]
[DbBackendTableAttribute("NotifyEvent")]
public class WorkItemEvent : PersistentObject
{
    public WorkItemEvent(bool editMode)
        : base(editMode)
    {
    }

    public WorkItemEvent(WorkItem workItem, PersistentObjectEventTypeEnum eventType, string description)
        : base(true)
    {
        WorkItemId = workItem.GuidId;
        RunCounter = workItem.RunCounter;
        NotifyTimeUtc = DateTime.UtcNow;
        EventType = eventType;
        Description = description;
        this.SaveHint = PersistentObjectSaveHint.InsertNewObject;
    }

    [DataMember]
    [DbBackendColumn("Id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
    public long Index { get; set; }

    public override string Id
    {
        get => Index.ToString();
        // A null, empty or whitespace string maps to key 0. Any other text must parse as a long,
        // so "abc" throws FormatException and a value beyond the long range throws
        // OverflowException.
        protected set => Index = StringExtender.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value);
    }

    [DataMember]
    [DbBackendColumn("WorkItem", Order = 2)]
    [DbIndex("_1", 0)]
    public Guid WorkItemId { get; set; }

    [DataMember]
    [DbBackendColumn("RunCounter", Order = 3)]
    public int RunCounter { get; set; }

    [DataMember]
    [DbBackendColumn("NotifyTime", Order = 4)]
    public DateTime NotifyTimeUtc { get; set; }

    /// <summary>
    /// The enum is written as text of at most 20 characters rather than as a number, so renaming a
    /// member changes how stored rows are matched.
    /// </summary>
    [DataMember]
    [DbBackendColumn("NotifyType", Order = 5, ConvertTo = typeof(string), MaxLength = 20)]
    public PersistentObjectEventTypeEnum EventType { get; set; }

    /// <summary>
    /// Id of the object the event is about (the event's argument, a stored quote say), or null.
    /// </summary>
    [DataMember]
    [DbBackendColumn("ObjectId", Order = 6, MaxLength = 50)]
    public string ObjectId { get; set; }

    [DataMember]
    [DbBackendColumn("Description", Order = 10)]
    public string Description { get; set; }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        // A single row is found by its database key alone; the other columns play no part in the
        // select.
        return new List<BackendParameter>()
        {
            new BackendParameter("Id", this.Index)
        };
    }

    /// <summary>
    /// True for Create, Save, Delete and Notification. Every other enum value, including any added
    /// later, falls to the default arm and yields false.
    /// </summary>
    public bool IsNotification => EventType switch
    {
        PersistentObjectEventTypeEnum.Create => true,
        PersistentObjectEventTypeEnum.Save => true,
        PersistentObjectEventTypeEnum.Delete => true,
        PersistentObjectEventTypeEnum.Notification => true,
        _ => false,
    };

    public static List<WorkItemEvent> GetEvents(DataContext context, Guid workItemId)
    {
        var parameters = new List<BackendParameter>()
        {
            new BackendParameter("WorkItem", workItemId)
        };
        return ObjectFabric.SearchObjects<WorkItemEvent>(parameters, context, false);
    }

    /// <summary>
    /// Asynchronous counterpart of GetEvents with the same WorkItem filter; the token is passed
    /// through to the search.
    /// </summary>
    public static Task<List<WorkItemEvent>> GetEventsAsync(DataContext context, Guid workItemId, CancellationToken ct)
    {
        var parameters = new List<BackendParameter>()
        {
            new BackendParameter("WorkItem", workItemId)
        };
        return ObjectFabric.SearchObjectsAsync<WorkItemEvent>(parameters, context, false, ct);
    }
}
