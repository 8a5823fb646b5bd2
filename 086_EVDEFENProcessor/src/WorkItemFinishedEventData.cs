/*
 * Serializes a work item finished event to a flat byte body and parses it back. GetBody first
 * turns every string into UTF-8, so the exact buffer size can be computed before anything is
 * written. It then writes the fields in a fixed order, moving one offset forward. Parse reads the
 * same fields in the same order. Null strings and a null id array are kept apart from empty ones
 * through a length of -1.
 */
using System;
using System.Text;
using EVDEFEN.Messaging;

namespace EVDEFEN.Processor;

/// <summary>
/// Body of <see cref="WorkItemFinishedEvent"/>. Layout after the base body: the work item type and
/// id as strings, the history session id (1-byte flag + Int64), the history start (1-byte flag +
/// Int64 ticks), then an Int32 count of created object ids (-1 for null) and each id as a string.
/// Strings are a 4-byte length (-1 for null) and then UTF-8 bytes.
/// </summary>
public class WorkItemFinishedEventData : EventDataBase
{
    /// <summary>
    /// The timestamp is stored as ticks in the base body together with the host name.
    /// </summary>
    public WorkItemFinishedEventData(string workItemType, string workItemId, long? historySessionId, DateTime? historyStart,
        string[] createdObjectsIds, string hostName, DateTime timestamp)
        : this(new BaseBody(timestamp.Ticks, hostName), workItemType, workItemId, historySessionId, historyStart, createdObjectsIds)
    {
    }

    /// <summary>
    /// Parse uses this constructor to reuse the base body it has already read.
    /// </summary>
    private WorkItemFinishedEventData(BaseBody baseBody, string workItemType, string workItemId, long? historySessionId,
        DateTime? historyStart, string[] createdObjectsIds) : base(baseBody)
    {
        WorkItemType = workItemType;
        WorkItemId = workItemId;
        HistorySessionId = historySessionId;
        HistoryStart = historyStart;
        CreatedObjectsIds = createdObjectsIds;
    }

    public string WorkItemType { get; }
    public string WorkItemId { get; }
    public long? HistorySessionId { get; }
    public DateTime? HistoryStart { get; }
    public string[] CreatedObjectsIds { get; }

    public override byte[] GetBody()
    {
        // Index 0 is the type and index 1 is the id. Created ids follow from index 2.
        var strings = new System.Collections.Generic.List<byte[]?> { ToBytes(WorkItemType), ToBytes(WorkItemId) };
        if (CreatedObjectsIds != null)
            foreach (var id in CreatedObjectsIds) strings.Add(ToBytes(id));

        // Each nullable value takes 9 bytes (a flag plus 8 bytes) and the id count takes 4. For
        // type "A", id "12" and no created ids, the size is BaseBodyLen + 22 + 5 + 6 = BaseBodyLen
        // + 33.
        int size = BaseBodyLen + 9 + 9 + 4;
        foreach (var s in strings) size += 4 + (s?.Length ?? 0);

        byte[] buffer = new byte[size];
        int offset = WriteBaseBody(buffer);
        offset = WriteString(buffer, offset, strings[0]);
        offset = WriteString(buffer, offset, strings[1]);
        // The 8 value bytes are written even when the flag is 0, so the layout stays the same
        // size.
        buffer[offset++] = (byte)(HistorySessionId.HasValue ? 1 : 0);
        BitConverter.GetBytes(HistorySessionId ?? 0).CopyTo(buffer, offset);
        offset += 8;
        buffer[offset++] = (byte)(HistoryStart.HasValue ? 1 : 0);
        BitConverter.GetBytes(HistoryStart?.Ticks ?? 0).CopyTo(buffer, offset);
        offset += 8;
        // -1 marks a null array, so a null array and an empty one read back differently.
        BitConverter.GetBytes(CreatedObjectsIds?.Length ?? -1).CopyTo(buffer, offset);
        offset += 4;
        // Starts after the type and id that were written above.
        for (int i = 2; i < strings.Count; i++) offset = WriteString(buffer, offset, strings[i]);
        return buffer;
    }

    /// <summary>
    /// Reads the fields in the order GetBody writes them.
    /// </summary>
    public static WorkItemFinishedEventData Parse(byte[] body)
    {
        BaseBody baseBody = ParseBaseBody(body, out int offset);
        string workItemType = ReadString(body, ref offset);
        string workItemId = ReadString(body, ref offset);
        // The value bytes are always read to move the offset. The flag decides whether they are
        // used.
        bool hasSession = body[offset++] != 0;
        long sessionId = BitConverter.ToInt64(body, offset);
        offset += 8;
        bool hasStart = body[offset++] != 0;
        long startTicks = BitConverter.ToInt64(body, offset);
        offset += 8;
        int count = BitConverter.ToInt32(body, offset);
        offset += 4;
        // A count of -1 gives a null array, matching what GetBody writes.
        string[] ids = null;
        if (count >= 0)
        {
            ids = new string[count];
            for (int i = 0; i < count; i++) ids[i] = ReadString(body, ref offset);
        }

        // The start is always rebuilt as UTC, whatever kind the original DateTime had.
        return new WorkItemFinishedEventData(baseBody, workItemType, workItemId, hasSession ? sessionId : null,
            hasStart ? new DateTime(startTicks, DateTimeKind.Utc) : null, ids);
    }

    private static byte[]? ToBytes(string? value) => value == null ? null : Encoding.UTF8.GetBytes(value);

    /// <summary>
    /// Writes the length (or -1) and then the bytes, and returns the offset just after them.
    /// </summary>
    private static int WriteString(byte[] buffer, int offset, byte[]? value)
    {
        BitConverter.GetBytes(value?.Length ?? -1).CopyTo(buffer, offset);
        offset += 4;
        value?.CopyTo(buffer, offset);
        return offset + (value?.Length ?? 0);
    }

    private static string ReadString(byte[] body, ref int offset)
    {
        int len = BitConverter.ToInt32(body, offset);
        offset += 4;
        // A negative length means null, and no payload bytes are skipped.
        if (len < 0) return null;
        string value = Encoding.UTF8.GetString(body, offset, len);
        offset += len;
        return value;
    }
}
