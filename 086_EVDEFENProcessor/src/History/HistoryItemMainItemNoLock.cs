using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Handles a lock absense on an object during launching scheme instance.
/// </summary>
public class HistoryItemMainItemNoLock : HistoryItemBase
{
	#region Constants

	private const int Id = 1019;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	/// <summary>
	/// Creates a new instance of  <see cref="HistoryItemMainItemNoLock"/>.
	/// </summary>
	public HistoryItemMainItemNoLock()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	/// <summary>
	/// Creates and record a new instance of  <see cref="HistoryItemMainItemNoLock"/>.
	/// </summary>
	public static HistoryEvent Record(DataContext context, SchemeInstance instance, string error)
	{
		// Only the instance's full main item id is kept, so the id appears in the details even
		// after the instance is gone.
		return Record(context, Id, ItemClass, null, new Data
		{
			MainItemId = instance.MainItemFullId,
			Error = error
		});
	}

	/// <inheritdoc />
	protected override string OnGetErrorSignature(HistoryEvent historyEvent)
	{
		// This is a constant signature. All lock failures on the main item are grouped together
		// regardless of item or error text.
		return "Cannot set lock on processing item";
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot set lock on processing item";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var stb = new StringBuilder();
		// Each part is added independently. When both are blank the details are an empty string
		// rather than null.
		if (data.MainItemId != null)
			stb.Append("Tried to obtain the \"").Append(data.MainItemId).AppendLine("\" mutex.");

		// The error goes on the line after "Error:" and gets no trailing newline, so it ends the
		// text.
		if (!string.IsNullOrWhiteSpace(data.Error))
			stb.AppendLine("Error:").Append(data.Error);

		return stb.ToString();
	}

	#endregion
	#region Nested classes

	public class Data
	{
		public required string MainItemId { get; set; }
		public required string Error { get; set; }
	}

	#endregion
}
