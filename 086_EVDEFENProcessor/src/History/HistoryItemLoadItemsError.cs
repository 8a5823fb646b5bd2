/*
 * Records and displays an error history entry (id 1059) listing the data items that could not be
 * loaded and the items that failed synchronization. Record packs the two name arrays into a Data
 * payload and stores it through FastRecord, together with the optional external session.
 * ShowDetails later reads that payload back with GetData and prints each non-empty list under its
 * own heading.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemLoadItemsError : HistoryItemBase
{
	#region Constants

	/// <summary>
	/// Id and ItemClass go both to the base constructor and to FastRecord, so recorded events and
	/// this renderer share one identifier.
	/// </summary>
	private const int Id = 1059;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	#endregion

	#region Constructors

	public HistoryItemLoadItemsError()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	public static void Record(DataContext context, SchemeInstance instance, IExternalSessionDescriptor? gdsSession,
		string[] notLoaded, string[] notSync)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			NotLoaded = notLoaded,
			NotSync = notSync
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot load all data items.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var stb = new StringBuilder();

		// A null or empty array skips its whole section. With both lists empty the result is an
		// empty string; null is returned only when the payload is missing.
		if (data.NotLoaded?.Length > 0)
		{
			stb.AppendLine("Cannot load:");
			foreach (var messageTypeName in data.NotLoaded)
			{
				// Each name gets its own tab-indented line ending in CR LF, e.g. NotLoaded
				// ["A","B"] prints "Cannot load:", then "\tA" and "\tB".
				stb.AppendFormat("\t{0}\r\n", messageTypeName);
			}
		}

		if (data.NotSync?.Length > 0)
		{
			stb.AppendLine("Synchronization errors:");
			foreach (var messageTypeName in data.NotSync)
			{
				stb.AppendFormat("\t{0}\r\n", messageTypeName);
			}
		}

		return stb.ToString();
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public required string[] NotLoaded { get; set; }
		public required string[] NotSync { get; set; }
	}

	#endregion
}
