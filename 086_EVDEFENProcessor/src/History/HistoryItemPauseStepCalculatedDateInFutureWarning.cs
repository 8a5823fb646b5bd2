using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Пауза отменена, т.к. рассчитанная дата возобновления настанет в будущем.
/// </summary>
public class HistoryItemPauseStepCalculatedDateInFutureWarning : HistoryItemBase
{
	#region Constants

	private const int Id = 1102;
	/// <summary>
	/// This entry is classed as Failed, although the name ends in Warning.
	/// </summary>
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	#endregion

	#region Constructors

	/// <summary>
	/// Новый экземпляр <see cref="HistoryItemPauseStepCalculatedDateInFutureWarning"/>.
	/// </summary>
	public HistoryItemPauseStepCalculatedDateInFutureWarning()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	/// <summary>
	/// Создает новый экземпляр <see cref="HistoryItemPauseStepCalculatedDateInFutureWarning"/> и записывает его в БД
	/// </summary>
	public static void Record(DataContext context, DateTime nextRunUtc)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			NextRunUtc = nextRunUtc
		});
	}

	/// <inheritdoc/>
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// With missing data the date prints empty. Otherwise the UTC value is converted to
		// back-office time for display.
		return $"Pause is ignored due to the expired pause date {data?.NextRunUtc.ToBackOfficeTime()}";
	}

	#endregion

	#region Nested classes

	public class Data
	{
		public DateTime NextRunUtc { get; set; }
	}

	#endregion
}
