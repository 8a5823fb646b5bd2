/*
 * Records and displays an error history entry (id 1104) for a pre-launch phase that ran too long.
 * Record stores the measured duration in Data and returns the created HistoryEvent. ShowTitle
 * reads the duration back to build the title. OnGetShortError returns fixed text that ignores the
 * payload.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;
using BelbeRix;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Handles <see cref="HistoryItemLongPreRun"/>
/// </summary>
public class HistoryItemLongPreRun : HistoryItemBase
{
	#region Constants

	private const int Id = 1104;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	#endregion

	#region Constructors

	/// <summary>
	/// Creates a new instance of <see cref="HistoryItemLongPreRun"/>
	/// </summary>
	public HistoryItemLongPreRun()
		: base(Id, ItemClass, 0)
	{
	}

	#endregion

	#region Public and private methods

	/// <summary>
	/// Creates and records a new instance of <see cref="HistoryItemLongPreRun"/>
	/// </summary>
	public static HistoryEvent Record(DataContext context, TimeSpan preRunDuration)
	{
		return Record(context, Id, ItemClass, null, new Data
		{
			PreRunDuration = preRunDuration,
		});
	}

	/// <inheritdoc/>
	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		return $"The pre-launch phase took too long.";
	}

	/// <inheritdoc/>
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload or duration selects the title without a duration. Otherwise the
		// TimeSpan is rendered by ToHumanString with the true flag and "en".
		return data?.PreRunDuration == null ? 
			$"The pre-launch phase took too long. Unable to proceed with processing." :
			$"The pre-launch phase took {data.PreRunDuration.Value.ToHumanString(true, "en")} - too long. Unable to proceed with processing.";
	}

	#endregion

	#region Nested classes

	public class Data
	{
		/// <summary>
		/// Nullable; a null value falls through to the title without a duration.
		/// </summary>
		public TimeSpan? PreRunDuration { get; set; }
	}

	#endregion
}
