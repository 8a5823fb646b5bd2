/*
 * Records how many fare quotes passed a fare indicator condition's filter, together with the
 * overall result, as an informational history event. It then turns that payload into a title and a
 * sentence. Record and RecordAsync build the same Data from the arrays' lengths only, so the
 * quotes themselves are not stored. The display methods read the counts back.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// PQ filter result.
	/// </summary>
	public class HistoryItemFareIndicatorConditionFilteredPqs : HistoryItemConditionBase
	{
		private const int Id = 7138;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemFareIndicatorConditionFilteredPqs() : base(Id, ItemClass) { }

		/// <summary>
		/// <para>Submits historical information.</para>
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="gdsSession">External session descriptor.</param>
		/// <param name="condition">Process condition.</param>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, FareIndicatorCondition condition, GdsEnum gds, GdsFixedPQ[] all, GdsFixedPQ[] filter, bool result)
		{
			// Both arrays are read for Length, so neither may be null; an empty array gives a
			// count of zero.
			return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				Gds = gds,
				TotalCount = all.Length,
				FilteredCount = filter.Length,
				Result = result,
			});
		}

		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, FareIndicatorCondition condition, GdsEnum gds, GdsFixedPQ[] all, GdsFixedPQ[] filter, bool result, CancellationToken ct)
		{
			return await HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				Gds = gds,
				TotalCount = all.Length,
				FilteredCount = filter.Length,
				Result = result,
			}, ct);
		}

		/// <summary>
		/// Constructs title.
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="historyEvent">History event.</param>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();

			if (data == null)
				return "Fare indicator check.";

			// The title depends only on Result, not on the counts.
			return data.Result ? "Fare indicator check is fulfilled." : "Fare indicator check is not fulfilled.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();

			if (data == null)
				return null;

			var s = new StringBuilder();

			// There are four wordings: none passed among several, the single one failed, some
			// passed among several, or the single one passed. A TotalCount of 0 with no matches
			// also takes the single-quote failure wording.
			if (data.FilteredCount == 0)
			{
				if (data.TotalCount > 1)
				{
					s.Append("None of the ").Append(data.TotalCount).Append(' ').Append(GdsSession.PqName(data?.Gds ?? GdsEnum.Default)).Append("s met the condition.");
				}
				else
				{
					s.Append("The tested ").Append(GdsSession.PqName(data?.Gds ?? GdsEnum.Default)).Append(" did not meet the condition.");
				}
			}
			else
			{
				if (data.TotalCount > 1)
				{
					// "Only" is put in front when the overall result failed. For example,
					// TotalCount 5, FilteredCount 2 and Result false give "Only 2 <name>s out of 5
					// met the condition." Here <name> comes from PqName, and the plural is formed
					// by appending 's' unless exactly one passed.
					if (!data.Result)
						s.Append("Only ");
					s.Append(data.FilteredCount).Append(' ').Append(GdsSession.PqName(data?.Gds ?? GdsEnum.Default));
					if (data.FilteredCount != 1)
						s.Append('s');
					s.Append(" out of ").Append(data.TotalCount).Append(" met the condition.");
				}
				else
				{
					s.Append("The tested ").Append(GdsSession.PqName(data?.Gds ?? GdsEnum.Default)).Append(" met the condition.");
				}
			}

			return s.ToString();
		}

		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }

			public int TotalCount { get; set; }

			public int FilteredCount { get; set; }

			public bool Result { get; set; }
		}
	}
}
