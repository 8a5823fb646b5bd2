/*
 * Records and displays an info history entry (id 1110) for a failed attempt to lock a ticket.
 * Record stores the ticket number and the error text in Data and returns the created HistoryEvent.
 * ShowTitle puts the ticket number into the title and ShowDetails prints the error; both reread
 * the payload through GetData. OnGetErrorSignature is a constant, so the signature is identical
 * for every ticket.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Handles a lock absence on a ticket.
/// </summary>
public class HistoryItemMainItemNoTicketLock : HistoryItemBase
{
	#region Constants

	private const int Id = 1110;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	/// <summary>
	/// Creates a new instance of <see cref="HistoryItemMainItemNoTicketLock"/>.
	/// </summary>
	public HistoryItemMainItemNoTicketLock()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	/// <summary>
	/// Creates and record a new instance of <see cref="HistoryItemMainItemNoTicketLock"/>.
	/// </summary>
	public static HistoryEvent Record(DataContext context, string ticketNo, string error)
	{
		return Record(context, Id, ItemClass, null, new Data
		{
			TicketNo = ticketNo,
			Error = error
		});
	}

	/// <inheritdoc />
	protected override string OnGetErrorSignature(HistoryEvent historyEvent)
	{
		return $"Failed to set a lock for ticket.";
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload yields "Failed to set a lock for ticket " with an empty number, rather
		// than an exception.
		return $"Failed to set a lock for ticket {data?.TicketNo}";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var stb = new StringBuilder();
		// Whitespace-only or null error text produces an empty string. Null is reserved for a
		// missing payload.
		if (!string.IsNullOrWhiteSpace(data.Error))
			stb.AppendLine("Error:").Append(data.Error);

		return stb.ToString();
	}

	#endregion
	#region Nested classes

	public class Data
	{
		public string? TicketNo { get; set; }
		public string? Error { get; set; }
	}

	#endregion
}
