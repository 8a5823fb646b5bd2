/*
 * Persisted chat session row mapped to the ChatSession table, keyed by a Guid and linking an
 * author to an optional booking ID and an optional work item.
 */
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.SkyDesk.Chat.Repository.Data;

[DataContract]
[DbBackendTable("ChatSession")]
public class ChatSession : PersistentObject {
    public ChatSession(bool forEdit) : base(forEdit) {
    }

    /// <summary>
    /// The tableName argument is ignored; the lookup uses only equality on ChatSessionId.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName) {
        var keys = new List<BackendParameter> {
            new ("Id", ChatSessionId, BackendParameterCompareEnum.Equal)
        };

        return keys;
    }

    /// <summary>
    /// String form of ChatSessionId; the setter throws FormatException when the value is not a
    /// valid Guid.
    /// </summary>
    public override string Id {
        get => ChatSessionId.ToString();
        protected set => ChatSessionId = Guid.Parse(value);
    }

    [DataMember]
    [DbBackendColumn("id", Order = 1, IsKey = true)]
    public Guid ChatSessionId {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("bookingid", Order = 2, MaxLength = 30, IsNullable = true)]
    public string? BookingId {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("author", Order = 3, IsNullable = false, MaxLength = 50, IsCaseSensitive = false)]
    public required string Author {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("created", Order = 4, IsNullable = false, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime Created {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("workitemid", Order = 5, IsNullable = true)]
    public Guid? WorkItemId {
        get;
        set;
    }
}
