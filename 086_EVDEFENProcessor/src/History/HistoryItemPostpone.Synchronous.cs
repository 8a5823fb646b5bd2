/*
 * Records and displays an administration history entry (id 1025) for postponed processing. Record
 * builds Data from the ErrorShield, the index of the optional triggering error event, and the
 * postpone request's source. ShowTitle prints the shield's PostponeTime. ShowDetails looks up the
 * triggering event through context.GetObject and adds the source, the maximum postpone term and
 * the first occurrence. All times are formatted with the United Kingdom culture and labelled UTC.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemPostpone : HistoryItemBase
{
	#region Constants

	private const int Id = 1025;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Administration;

	#endregion

	#region Constructors

	/// <summary>
	/// Конструктор по умолчанию
	/// </summary>
	public HistoryItemPostpone()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion
		
	#region Public and private methods
		
	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A payload without a shield gives the generic title and no date.
		return data?.Shield == null ? "The processing was postponed." : $"The processing was postponed till {data.Shield.PostponeTime.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)} UTC.";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Beyond this check, every section below is optional, so an empty string is possible.
		if (data == null) return null;

		var stb = new StringBuilder();

		// Record stores 0 when no error event was given, so only positive indices trigger the
		// lookup.
		if (data.HistoryEventIndex > 0)
		{
			var historyEventObjectIdName = $"History event: #{data.HistoryEventIndex}";

			// The index is passed as a string. If no object comes back, the fallback text stays,
			// e.g. "History event: #42" for index 42.
			var historyEventObject = context.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), false, false, false);
			if (historyEventObject != null)
				historyEventObjectIdName = historyEventObject.ToString(context);

			stb.AppendLine($"Postpone reason:");
			stb.AppendLine($"{historyEventObjectIdName}").AppendLine();
		}

		if (!string.IsNullOrWhiteSpace(data.PostponeSource))
			stb.Append("Postpone source: ").AppendLine(data.PostponeSource);

		if (data.Shield != null)
		{
			// A MaxPostponeTime equal to TimeSpan.MaxValue prints no maximum-term line.
			if (data.Shield.MaxPostponeTime != TimeSpan.MaxValue)
				stb.Append("Maximum postpone term: ").AppendLine(data.Shield?.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));
			stb.Append("First postpone of this type: ").Append(data.Shield.FirstOccurence.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)).AppendLine(" UTC");
		}

		return stb.ToString();
	}

	/// <summary>
	/// Создает и записывает в БД новый экземпляр <see cref="HistoryItemPostpone"/>
	/// </summary>
	public static void Record(DataContext context, ErrorShield errorShield, HistoryEvent? errorHistoryEvent, PostponeRequestData postponeRequestData)
	{
		// A null errorHistoryEvent maps to index 0, which ShowDetails treats as no referenced
		// event.
		var data = new Data
		{
			HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
			Shield = errorShield,
			PostponeSource = postponeRequestData.Source,
		};
		FastRecord(context, Id, ItemClass, null, data);
	}
	#endregion
		
	#region Nested classes (messages)
		
	public class Data
	{
		/// <summary>
		/// Index of the triggering HistoryEvent, or 0 when there is none.
		/// </summary>
		public long HistoryEventIndex { get; set; }
		public ErrorShield? Shield { get; set; }
		public string? PostponeSource { get; set; }
	}
	#endregion // Nested classes (messages)

}
