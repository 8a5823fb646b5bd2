using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	public partial class GdsStartStep
	{
		/// <summary>
		/// The parent side of a split (the counterpart of ProcessSplitOnChildrenBookAsync): the
		/// split is marked as handled, the change of value it brought (totalIncrease, negative: the
		/// stored value of the quotes that covered the split passengers) is booked as a split
		/// increase after an optimization e-mail, else as an operator increase, and the reference
		/// value is fixed; the history shows the split targets and the change.
		/// </summary>
		private static async Task ProcessSplitOnParentBookAsync(DataContext context, ProcessingVariables vars, GdsSession session, string historyTitle,
			MoneyValue totalIncrease, GdsStoredPqBase[] splitPqs, CancellationToken ct = default)
		{
			var book = vars.Book;
			var instance = vars.Instance;
			vars.Data.SplitDetected = book.SplitFacts?.Max(x => x.SplitTime) ?? UnitTestHelpers.UtcNow;

			if (totalIncrease != null && !totalIncrease.IsZero && splitPqs?.Length > 0)
			{
				var splitTo = string.Join(", ", book.SplitFacts?.Select(x => x.SplitTo).Where(x => !string.IsNullOrWhiteSpace(x)) ?? []);
				var msg = $"Change of value detected due to split to '{splitTo}'";
				if (vars.Data.IsOptimizationEmailSent)
					vars.Data.AddSystemSplitIncrease(context, book, instance, msg);
				else
					await vars.Data.AddOperatorIncreaseAsync(context, book, instance, msg, null, ct).ConfigureAwait(false);
				vars.Data.FixReferenceValue();
			}

			await HistoryItemOfflineSplit.RecordAsync(context, session, historyTitle, book.SplitFacts, totalIncrease, ct).ConfigureAwait(false);
		}
	}
}
