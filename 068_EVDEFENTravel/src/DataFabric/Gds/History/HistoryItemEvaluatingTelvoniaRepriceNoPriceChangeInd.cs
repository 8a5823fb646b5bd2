/*
 * Records an info-class history entry listing the evaluations whose prices were cloned from last
 * stored fares. It also keeps the GDS type, a PCC and a caller-supplied title prefix. Both
 * recorders accept a null session and store a fallback GDS value instead. ShowDetails and
 * ShowHtmlDetails delegate to DisplayNdcEvaluations, which groups the evaluations by reshop offer
 * id and prints a PQ header before each group, as plain text or with HTML line breaks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemEvaluatingTelvoniaRepriceNoPriceChangeInd : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.EvaluatingTelvoniaRepriceNoPriceChangeInd;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		#region Construction

		public HistoryItemEvaluatingTelvoniaRepriceNoPriceChangeInd()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices, string titlePrefix,
			CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? GdsEnum.Manual,
				Pcc = pcc,
				Prices = prices,
				TitlePrefix = titlePrefix
			}, ct: ct);
		}

		#endregion // Public, static methods

		#region HistoryItemBase methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Example: prefix "Reprice skipped" with 3 stored prices gives "Reprice skipped, so 3
			// prices have been cloned from last Stored Fares.".
			return $"{data.TitlePrefix}, so {data.Prices.Length} prices have been cloned from last Stored Fares.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
			{
				return null;
			}

			var details = new StringBuilder();

			details.AppendLine();

			details.AppendLine("Cloned proces:");
			details.AppendLine(DisplayNdcEvaluations(data.Prices, GdsPQ.DisplayFlags.All, false));

			return details.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
			{
				return null;
			}

			var details = new StringBuilder();

			details.AppendLine();

			details.AppendLine("Cloned prices:</br>");
			details.AppendLine(DisplayNdcEvaluations(data.Prices, GdsPQ.DisplayFlags.All, true));

			return details.ToString();
		}

		/// <summary>
		/// Returns null for a null sequence. Groups keep the order in which each offer id first
		/// appears, as LINQ GroupBy does.
		/// </summary>
		protected static string DisplayNdcEvaluations(IEnumerable<GdsEvaluation> values, GdsPQ.DisplayFlags options = GdsPQ.DisplayFlags.Brief, bool useHtml = false)
		{
			if (values == null)
				return null;

			var ret = new StringBuilder();

			var groups = values.GroupBy(g => g.NdcReshopOfferId).ToArray();

			foreach (var group in groups)
			{
				// Example: offer id "X|7|Z" gives the header "From PQ=7". A null offer id gives no
				// header, and that group's evaluations are listed straight away.
				var item = group.Key?.SplitToArray('|');
				var pq = item?[1];

				if (pq != null)
				{
					if (useHtml)
						ret.AppendLine($"From PQ={pq}</br>");
					else
						ret.AppendLine($"From PQ={pq}");
				}

				foreach (var nested in group)
				{
					// HTML mode calls DisplayHtml with the flags, while text mode calls Display
					// with the flags, 0 and " "; each evaluation is followed by a blank line.
					ret.AppendLine(useHtml ? nested.DisplayHtml(options) : nested.Display(options, 0, " "));
					ret.AppendLine();
				}
			}

			return ret.ToString();
		}

		#endregion // HistoryItemBase methods

		#region Available properties

		public class Data
		{
			public GdsEnum Gds
			{
				get;
				set;
			}
			public string Pcc
			{
				get;
				set;
			}
			public GdsEvaluation[] Prices
			{
				get;
				set;
			}
			public string TitlePrefix
			{
				get;
				set;
			}
		}
		#endregion // Available properties


		public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] prices, string titlePrefix)
		{
			FastRecord(context, Id, ItemClass, gdsSession,
				new Data
				{
					Gds = gdsSession?.GDSType ?? 0,
					Pcc = pcc,
					Prices = prices,
					TitlePrefix = titlePrefix
				});
		}
	}
}
