/*
 * Records and displays a fatal history entry (id 1026): continuous postponements exceeded their
 * limit and automatic processing stops. Record builds the same kind of payload as the postpone
 * entry (shield, triggering event index, request source) and returns the created HistoryEvent.
 * ShowTitle prints the shield's ErrorSign. ShowDetails combines the maximum term, the triggering
 * event's text from context.GetObject and the first occurrence into one message.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Хранит описание ошибки "Превышен лимит непрерывных отложений."
/// </summary>
public class HistoryItemPostponeLimitFatal : HistoryItemBase
{
	#region Constants

	private const int Id = 1026;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

	#endregion

	#region Constructors

	/// <summary>
	/// Конструктор по умолчанию
	/// </summary>
	public HistoryItemPostponeLimitFatal()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion
		
	#region Public and private methods
		
	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return $"Exceeded the limit of continuous postponements with the following reason: {data?.Shield.ErrorSign}";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null) return null;

		// Stays null when the index is 0, so the message then shows an empty line where the event
		// would be.
		string? historyEventObjectIdName = null;
		HistoryEvent? historyEventObject;

		if (data.HistoryEventIndex > 0)
		{
			historyEventObjectIdName = $"History event: #{data.HistoryEventIndex}";

			// If the lookup returns nothing, the text stays "History event: #N".
			historyEventObject = context.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), false, false, false);
			if (historyEventObject != null)
				historyEventObjectIdName = historyEventObject.ToString(context);
		}

		// The maximum term and the first occurrence are formatted with the United Kingdom culture.
		// Newlines are plain \n characters, and blank lines separate the event text from the rest.
		return $"Processing is canceled due to the continuous postponements for {data.Shield?.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)}.\nFurther automatic processing has been terminated.\n\n{historyEventObjectIdName}\n\nFirst occurence was at {data.Shield?.FirstOccurence.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)} UTC.\n";
	}

	/// <summary>
	/// Создает и записывает в БД новый экземпляр <see cref="HistoryItemPostponeLimitFatal"/>
	/// </summary>
	public static HistoryEvent Record(DataContext context, ErrorShield errorShield, HistoryEvent? errorHistoryEvent, PostponeRequestData postponeRequestData)
	{
		// postponeRequestData is read with ?., so a null request leaves PostponeSource null. A
		// null errorHistoryEvent stores index 0.
		var data = new Data
		{
			HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
			Shield = errorShield,
			PostponeSource = postponeRequestData?.Source,
		};
		// Unlike FastRecord, Record returns the created event to the caller.
		return Record(context, Id, ItemClass, null, data);
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public long HistoryEventIndex { get; set; }
		/// <summary>
		/// Required, so every payload built here has a shield; the title and details read its
		/// ErrorSign, MaxPostponeTime and FirstOccurence.
		/// </summary>
		public required ErrorShield Shield { get; set; }
		public string? PostponeSource { get; set; }
	}

	#endregion
}
