/*
 * Records a history step for a reservation whose value changed because it was split into other
 * reservations. The step stores an optional title, the split facts and the total change. ShowTitle
 * turns the stored Data into one sentence. It can still read entries that carry only the older
 * single SplitToPnr name instead of SplitFacts.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOfflineSplit : HistoryItemStepBase
{
	const int Id = 3025;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOfflineSplit()
		: base(Id, ItemClass)
	{ }

	public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, SplitFact[] splitFacts, MoneyValue totalIncrease)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			HistoryTitle = historyTitle,
			SplitFacts = splitFacts,
			TotalIncrease = totalIncrease,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without a stored total, only the generic message is returned, and neither the title nor
		// the split targets are shown.
		if (data?.TotalIncrease == null)
			return "The reservation value changed due to split of reservation.";
		else
		{
			var sb = new StringBuilder();

			if (!string.IsNullOrWhiteSpace(data.HistoryTitle))
				sb.AppendFormat("{0}. ", data.HistoryTitle);

			sb.Append("Total reservation ");
			// A zero amount takes the decrease branch. A total of -50 is negated and shown as
			// "decrease of 50".
			if (data.TotalIncrease.Amount > 0M)
				sb.AppendFormat("increase of {0}", data.TotalIncrease.ToMoneyString(MoneyStyles.Amount, 0, null));
			else
				sb.AppendFormat("decrease of {0}", (-data.TotalIncrease).ToMoneyString(MoneyStyles.Amount, 0, null));

			sb.Append(" due to split to ");
			// Entries without SplitFacts fall back to the obsolete single target name. With two
			// facts, the list reads 'X' (time UTC), 'Y' (time UTC), with each time formatted as
			// year-month-day hour:minute.
			if (data.SplitFacts == null)
			{
				#pragma warning disable CS0618 // Type or member is obsolete
				sb.AppendFormat("'{0}'", data.SplitToPnr);
				#pragma warning restore CS0618 // Type or member is obsolete
			}
			else
			{
				for (int i = 0; i < data.SplitFacts.Length; i++)
				{
					var sf = data.SplitFacts[i];
					if (i > 0)
						sb.Append(", ");
					sb.AppendFormat("'{0}' ({1:yyyy-MM-dd HH:mm} UTC)", sf.SplitTo, sf.SplitTime);
				}
			}

			return sb.ToString();
		}
	}

	public class Data
	{
		public string HistoryTitle { get; set; }

		[Obsolete]
		public string SplitToPnr { get; set; }

		public required MoneyValue TotalIncrease { get; set; }

		public SplitFact[] SplitFacts { get; set; }
	}
}
