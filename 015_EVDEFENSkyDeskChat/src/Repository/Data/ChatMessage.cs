/*
 * Describes how one chat message is stored as a row of the ChatMessage table. Each property is
 * mapped to a column through DbBackendColumn and serialized through DataMember. The numeric
 * ChatMessageId is the key; it is bridged to the string Id used by PersistentObject, and
 * GetSelectParameters selects the row by the same value.
 */
using BrivoLio;
using System.Runtime.Serialization;
using BelbeRix;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;

namespace EVDEFEN.SkyDesk.Chat.Repository.Data;

[DataContract]
[DbBackendTable("ChatMessage")]
public class ChatMessage(bool forEdit) : PersistentObject(forEdit)
{
    /// <summary>
    /// The tableName argument is ignored, and the row is always selected by its Id column.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var searchParams = new List<BackendParameter>
        {
            new("Id", ChatMessageId)
        };
        return searchParams;
    }

    public override string Id
    {
        get { return ChatMessageId.ToString(); }
        // A value that does not parse as a long is ignored and leaves ChatMessageId unchanged, so
        // for example "abc" keeps the previous id.
        protected set
        {
            if (long.TryParse(value, out var id))
            {
                ChatMessageId = id;
            }
        }
    }

    /// <summary>
    /// The database generates this key, so the repository never assigns it when creating a message.
    /// </summary>
    [DataMember]
    [DbBackendColumn("id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
    public long ChatMessageId { get; set; }

    [DataMember]
    [DbBackendColumn("sessionid", Order = 2, IsNullable = false)]
    public Guid SessionId { get; set; }

    [DataMember]
    [DbBackendColumn("entryname", Order = 3, IsNullable = false, MaxLength = 30, IsCaseSensitive = false)]
    public required string EntryName { get; set; }

    /// <summary>
    /// Stored as the enum member's name rather than its number, and Direction is stored the same
    /// way.
    /// </summary>
    [DataMember]
    [DbBackendColumn("entrytype", Order = 4, IsNullable = false, MaxLength = 30, IsCaseSensitive = false, ConvertTo = typeof(string))]
    public ChatEntryType EntryType { get; set; }

    [DataMember]
    [DbBackendColumn("data", Order = 5, IsNullable = true)]
    public string? Data { get; set; }

    [DataMember]
    [DbBackendColumn("direction", Order = 6, IsNullable = false, MaxLength = 20, ConvertTo = typeof(string))]
    public ChatMessageDirection Direction { get; set; }

    [DataMember]
    [DbBackendColumn("created", Order = 7, IsNullable = false, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
    public DateTime Created { get; set; }

    [DataMember]
    [DbBackendColumn("taskid", Order = 8, IsNullable = true, MaxLength = 32, IsCaseSensitive = false)]
    public string? TaskId { get; set; }

    [DataMember]
    [DbBackendColumn("author", Order = 9, IsNullable = true, MaxLength = 50, IsCaseSensitive = false)]
    public string? Author { get; set; }

    /// <summary>
    /// The column defaults to true, though AppendMessageAsync always sets the value explicitly.
    /// </summary>
    [DataMember]
    [DbBackendColumn("showinchat", Order = 10, IsNullable = false, Default = true)]
    public bool ShowInChat { get; set; }

    /// <summary>
    /// Optional link to a chat history session.
    /// </summary>
    [DataMember]
    [DbBackendColumn("historysessionid", Order = 11, IsNullable = true)]
    public Guid? HistorySessionId { get; set; }
}
