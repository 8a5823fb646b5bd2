/*
 * Publishes and decodes notifications that a support issue changed. Send forwards to EventBase's
 * Default instance, whose Raise packs the arguments into SupportIssueChangeEventData and passes it
 * on with the cancellation token. The wire body is the base header, then the issue id, then a
 * length-prefixed UTF-8 JSON copy of IssueChangedData. ParseDataBuffer hands received bytes to
 * Parse, which reads those fields back in the same order.
 */
using System;
using System.Text;
using System.Threading;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Support.IPC;

namespace EVDEFEN.Support.IPC
{
  public class SupportIssueChangeEvent : EventBase<SupportIssueChangeEvent, SupportIssueChangeEventData>
  {
    /// <summary>
    /// Given to the base constructor as the exchange name for every instance of this event.
    /// </summary>
    private const string ExchangeName = "support_issue_change";

    public SupportIssueChangeEvent()
      : base(ExchangeName)
    { }

    public void Raise(SupportIssueChangesEnum changes, long issueId, string newStatus, string oldStatus, string newLockUser,
      string newAssignedUser, string oldAssignedUser, string newMessage, long newCategoryId, string newBooking, CancellationToken ct)
    {
      // The data constructor takes issueId first and newBooking last, an order that differs from
      // this method's parameters. Keep the arguments aligned when editing either signature.
      var data = new SupportIssueChangeEventData(issueId, changes, newStatus, oldStatus, newLockUser, newAssignedUser, oldAssignedUser, newMessage, newCategoryId, newBooking);

      Raise(data, ct);
    }

    protected override SupportIssueChangeEventData ParseDataBuffer(byte[] buffer)
    {
      return SupportIssueChangeEventData.Parse(buffer);
    }


    public static void Send(SupportIssueChangesEnum changes, long issueId, string newStatus, string oldStatus, string newLockUser,
      string newAssignedUser, string oldAssignedUser, string newMessage, long newCategoryId, string newBooking, CancellationToken ct)
    {
      Default.Raise(changes, issueId, newStatus, oldStatus, newLockUser, newAssignedUser, oldAssignedUser, newMessage, newCategoryId, newBooking, ct);
    }
  }

  public class SupportIssueChangeEventData : EventDataBase
  {
    /// <summary>
    /// This is the variable part of the body. GetBody serializes it to JSON and Parse deserializes
    /// it back.
    /// </summary>
    public class IssueChangedData
    {
      public IssueChangedData(SupportIssueChangesEnum changes, string newStatus, string oldStatus, string newBooking, string newLockUser, string newAssignedUser, string oldAssignedUser, string newMessage, long newCategoryId)
      {
        Changes = changes;
        NewStatus = newStatus;
        OldStatus = oldStatus;
        NewBooking = newBooking;
        NewLockUser = newLockUser;
        NewAssignedUser = newAssignedUser;
        OldAssignedUser = oldAssignedUser;
        NewMessage = newMessage;
        NewCategoryId = newCategoryId;
      }

      public SupportIssueChangesEnum Changes { get; }
      public string NewStatus { get; }
      public string OldStatus { get; }
      public string NewBooking { get; }
      public string NewLockUser { get; }
      public string NewAssignedUser { get; }
      public string OldAssignedUser { get; }
      public string NewMessage { get; }
      public long NewCategoryId { get; }
    }

    public SupportIssueChangeEventData(long issueId, SupportIssueChangesEnum changes, string newStatus, string oldStatus, string newLockUser,
      string newAssignedUser, string oldAssignedUser, string newMessage, long newCategoryId, string newBooking)
      : base(DateTime.UtcNow.Ticks, System.Environment.MachineName)
    {
      IssueId = issueId;
      ChangedData = new IssueChangedData(changes, newStatus, oldStatus, newBooking, newLockUser, newAssignedUser, oldAssignedUser, newMessage, newCategoryId);
    }

    /// <summary>
    /// Called only by Parse, to rebuild an event from a header and payload that are already
    /// decoded.
    /// </summary>
    private SupportIssueChangeEventData(BaseBody baseBody, long issueId, IssueChangedData changedData)
      : base(baseBody)
    {
      IssueId = issueId;
      ChangedData = changedData;
    }

    public Int64 IssueId { get; set; }
    public IssueChangedData ChangedData { get; set; }

    public override Byte[] GetBody()
    {
      // A null ChangedData writes no bytes and a zero length prefix, which Parse reads as no JSON
      // string.
      Byte[] changedArr = ChangedData == null ? null : Encoding.UTF8.GetBytes(JsonHelper.ObjectToJson(ChangedData));
      int changedDataLen = changedArr?.Length ?? 0;
      // The total size is the header length, plus 8 bytes for the id, plus 4 for the length
      // prefix, plus the JSON. For example, 120 bytes of JSON after a header of H bytes gives H +
      // 132.
      int totalLen = BaseBodyLen + sizeof(Int64) + sizeof(Int32) + changedDataLen;
      byte[] res = new byte[totalLen];

      int startPos = WriteBaseBody(res);

      // BitConverter uses the machine's byte order, so the reader must share that order to decode
      // the id and the length.
      BitConverter.GetBytes(IssueId).CopyTo(res, startPos); startPos += sizeof(Int64);
      BitConverter.GetBytes(changedDataLen).CopyTo(res, startPos); startPos += sizeof(Int32);
      // The JSON bytes fill the rest of the buffer exactly, because totalLen reserved
      // changedDataLen bytes for them.
      changedArr?.CopyTo(res, startPos);

      return res;
    }

    /// <summary>
    /// Reads the fields in exactly the order GetBody writes them, advancing pos past each one.
    /// </summary>
    public static new SupportIssueChangeEventData Parse(byte[] body)
    {
      BaseBody baseBody = ParseBaseBody(body, out int pos);
      long issueId = BitConverter.ToInt64(body, pos); pos += sizeof(Int64);

      int changedDataLen = BitConverter.ToInt32(body, pos); pos += sizeof(Int32);
      // A zero length means GetBody wrote no JSON, so no string is decoded.
      string changedDataStr = changedDataLen == 0 ? null : Encoding.UTF8.GetString(body, pos, changedDataLen);
      var changedData = changedDataStr.JsonToObject<IssueChangedData>();

      return new SupportIssueChangeEventData(baseBody, issueId, changedData);
    }
  }
}
