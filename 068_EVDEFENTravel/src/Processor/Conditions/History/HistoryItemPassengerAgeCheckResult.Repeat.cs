/*
 * Records the outcome of passenger age checks as one Trace entry. The entry's Data holds a
 * PassengerAgesCheckVisualizer built from the booking and the per-passenger checks. The visualizer
 * prints either plain text or markup, and it also takes part in personal-data cleanup. The event
 * is saved again only when the visualizer reports that it removed something.
 */
using System.Text;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Serialization;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds.PersonalData;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemPassengerAgeCheckResult : HistoryItemConditionBase
{
	private const Int32 Id = 5468;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	public class Data : DataBase
	{
		/// <summary>
		/// Built once at record time by PassengerAgesCheckVisualizer.Create; rendering and cleanup
		/// both delegate to it.
		/// </summary>
		public PassengerAgesCheckVisualizer Ages { get; set; }
	}

	public HistoryItemPassengerAgeCheckResult() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, GdsBooking book, IEnumerable<PassengerAgeOnTravelPointsCheck> paxAges)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			Ages = PassengerAgesCheckVisualizer.Create(context, book, paxAges),
		});
	}

	/// <summary>
	/// The title is fixed and does not depend on the stored Data.
	/// </summary>
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Result of checking the age of passengers:";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Ages is null)
			return null;
		var sb = new StringBuilder();
		data.Ages.Print(sb);
		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Ages is null)
			return null;
		var sb = new StringBuilder();
		data.Ages.Print(sb, markup: true);
		return sb.ToString();
	}

	/// <summary>
	/// Reads historyEvent.Data directly and returns false when it is not this entry's Data. The
	/// event is saved only if the visualizer's cleanup returned true, and the save's own result is
	/// returned.
	/// </summary>
	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		if (historyEvent.Data is not Data data)
			return false;

		Boolean result = false;

		if (data.Ages != null)
			result |= await data.Ages.CleanupPersonalDataAsync(context, destroyed, ct);

		if (result)
			return await historyEvent.SaveAsync(context, false, ct);

		return false;
	}
}
