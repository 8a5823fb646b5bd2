/*
 * Records and displays an info history entry (id 1111) for a failed attempt to lock a PNR. Record
 * stores the PNR and the error text in Data and returns the created event. ShowTitle and
 * ShowDetails read the payload back through GetData: the PNR goes into the title and the error
 * into the details. OnGetErrorSignature returns a fixed string without the PNR, so every such
 * event gets the same signature whichever PNR it concerns.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Handles a lock absense on a PNR.
/// </summary>
public class HistoryItemMainItemNoPnrLock : HistoryItemBase
{
	#region Constants

	private const int Id = 1111;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	/// <summary>
	/// Creates a new instance of <see cref="HistoryItemMainItemNoPnrLock"/>.
	/// </summary>
	public HistoryItemMainItemNoPnrLock()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	/// <summary>
	/// Creates and record a new instance of <see cref="HistoryItemMainItemNoPnrLock"/>.
	/// </summary>
	public static HistoryEvent Record(DataContext context, string pnr, string error)
	{
		return Record(context, Id, ItemClass, null, new Data
		{
			Pnr = pnr,
			Error = error
		});
	}

	/// <inheritdoc />
	protected override string OnGetErrorSignature(HistoryEvent historyEvent)
	{
		return $"Failed to set a lock for PNR.";
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// With no payload the interpolation renders an empty PNR, so the title ends in "for PNR "
		// instead of throwing.
		return $"Failed to set a lock for PNR {data?.Pnr}";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var stb = new StringBuilder();
		// A blank or null error leaves the details as an empty string. Null comes back only when
		// the payload itself is missing.
		if (!string.IsNullOrWhiteSpace(data.Error))
			stb.AppendLine("Error:").Append(data.Error);

		return stb.ToString();
	}

	#endregion
	#region Nested classes

	public class Data
	{
		public string? Pnr { get; set; }
		public string? Error { get; set; }
	}

	#endregion
}
