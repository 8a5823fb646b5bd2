/*
 * Records and renders an error history event for a failed EMD void, keeping the numbers requested,
 * the numbers actually voided and an error text. Record and RecordAsync replace null arrays with
 * empty ones. ShowTitle and ShowDetails word their text by how many numbers each list holds.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Action error.
	/// </summary>
	public class HistoryItemVoidEmdActionError: HistoryItemBase
	{
		private const int Id = 5146;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
			public string[] ToVoid { get; set; }

			public string[] Voided { get; set; }

			public string Error { get; set; }
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemVoidEmdActionError() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, string[] toVoid, string[] voided, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { ToVoid = toVoid ?? [], Voided = voided ?? [], Error = error });
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] toVoid, string[] voided, string error, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { ToVoid = toVoid ?? [], Voided = voided ?? [], Error = error }, ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Singular only when exactly one requested number was not voided: 3 requested and 2
			// voided give 1 and "Cannot void EMD."; a missing payload counts as 0 and gives the
			// plural.
			return ((data?.ToVoid?.Length - data?.Voided?.Length) ?? 0) == 1 ? "Cannot void EMD." : "Cannot void EMDs.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			var sb = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(data.Error))
				sb.AppendFormat("Error: {0}\n", data.Error);

			if (data.ToVoid?.Length > 0)
			{
				if (data.ToVoid.Length == 1)
					sb.AppendFormat("EMD to void: {0}\n", data.ToVoid[0]);
				else
				{
					sb.AppendLine("EMDs to void:");
					foreach (var t in data.ToVoid)
					{
						sb.AppendFormat("\t{0}\n", t);
					}
				}
			}

			// One voided number goes on a single line and several go on tab-indented lines; none,
			// or a null list, prints "No voided EMDs.".
			if (data.Voided?.Length == 1)
				sb.AppendFormat("Voided EMD: {0}", data.Voided[0]);
			else if (data.Voided?.Length > 1)
			{
				sb.AppendLine("Voided EMDs:");
				for (var i = 0; i < data.Voided.Length; i++)
				{
					var t = data.Voided[i];
					// The separator goes before each later entry, so the text does not end with a
					// newline.
					if (i > 0)
						sb.AppendLine();
					sb.AppendFormat("\t{0}", t);
				}
			}

			else
			{
				sb.Append("No voided EMDs.");
			}

			return sb.ToString();
		}
	}
}
