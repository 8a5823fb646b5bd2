/*
 * Records and renders the queue placement history gathered by the in-GDS-queue condition.
 * RecordAsync stores the full history, a filtered subset and a flag saying whether the data came
 * from cache, and passes the GDS session to FastRecordAsync. ShowDetails and ShowHtmlDetails
 * mirror each other: a source line, then a filtered section and an all-history section. A section
 * is skipped when its array is null and marked None when the array is empty. Both methods hand
 * non-empty arrays to PrintHistory, which lays them out as a plain-text or HTML table.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemIsInGdsQueueConditionFutureHistory : HistoryItemConditionBase
	{
		private const int Id = 7157;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemIsInGdsQueueConditionFutureHistory() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, GdsSession gdsSession, IsInGdsQueueCondition condition, GdsQueueHistoryItem[] history, GdsQueueHistoryItem[] filtered, bool fromContext, CancellationToken ct)
		{
			await FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				ConditionId = condition.Id,
				History = history,
				Filtered = filtered,
				FromContext = fromContext,
			}, ct);
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Future queue placement history:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			if (item == null)
				return null;

			var sb = new StringBuilder();

			// FromContext true means the history came from cache; false means it was requested
			// from the GDS.
			sb.AppendLine(item.FromContext ? "History data retrieved from cache." : "History data requested from GDS.");

			if (item.Filtered != null)
			{
				sb.AppendLine("Filtered history:");

				if (item.Filtered.Length == 0)
					sb.AppendLine("\tNone");
				else
				{
					// The GDS type comes from the first entry and drives the PCC column name and
					// the category header in PrintHistory. A null first entry falls back to
					// GdsEnum.None.
					var gds = item.Filtered.FirstOrDefault()?.GdsType ?? GdsEnum.None;

					PrintHistory(sb, gds, item.Filtered);
				}

				sb.AppendLine();
			}

			if (item.History != null)
			{
				sb.AppendLine("All history:");

				if (item.History.Length == 0)
					sb.AppendLine("\tNone");
				else
				{
					var gds = item.History.FirstOrDefault()?.GdsType ?? GdsEnum.None;

					PrintHistory(sb, gds, item.History);
				}

				sb.AppendLine();
			}

			return sb.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			if (item == null)
				return null;

			var sb = new StringBuilder();

			// Paragraph and Line with an indent level build HTML in place of the plain lines used
			// by ShowDetails; Line("None", 1) takes the place of the tab-indented "\tNone".
			sb.Paragraph(item.FromContext ? "History data retrieved from cache." : "History data requested from GDS.");

			if (item.Filtered != null)
			{
				sb.Line("Filtered history:");

				if (item.Filtered.Length == 0)
					sb.Line("None", 1);
				else
				{
					var gds = item.Filtered.FirstOrDefault()?.GdsType ?? GdsEnum.None;

					PrintHistory(sb, gds, item.Filtered, 1, true);
				}

				sb.Line();
			}

			if (item.History != null)
			{
				sb.Line("All history:");

				if (item.History.Length == 0)
					sb.Line("None", 1);
				else
				{
					var gds = item.History.FirstOrDefault()?.GdsType ?? GdsEnum.None;

					PrintHistory(sb, gds, item.History, 1, true);
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Builds a table whose optional columns appear only when at least one entry has a value
		/// for them. For example, if no entry has an OperationTime, the Date/Time column is dropped
		/// from the header and from every row. Each row adds its cells in the same order and under
		/// the same flags as the headers, so a new column must be added in both places or the cells
		/// shift.
		/// </summary>
		private void PrintHistory(StringBuilder sb, GdsEnum gds, GdsQueueHistoryItem[] history, int level = 1, bool useHtml = false)
		{
			var headers = new List<string> { "#" };

			bool printTime = history.Any(x => x.OperationTime != null);

			if (printTime)
			{
				headers.Add("Date/Time");
			}

			headers.AddRange(new[] { "Operation", GdsSession.PccName(gds), "Queue" });

			bool printCategory = history.Any(x => x.CategoryNumber != null);

			if (printCategory)
			{
				// Galileo labels the category column PIC; every other GDS uses Category.
				headers.Add(gds == GdsEnum.Galileo ? "PIC" : "Category");
			}

			bool printDateRange = history.Any(x => !string.IsNullOrEmpty(x.DateRange));

			if (printDateRange)
			{
				headers.Add("Date range");
			}

			bool printFuture = history.Any(x => x.FutureTime != null);

			if (printFuture)
			{
				headers.Add("Future time");
			}

			bool printText = history.Any(x => !string.IsNullOrEmpty(x.Text));

			if (printText)
			{
				headers.Add("Text");
			}

			var tbl = new TextTable(null, headers.ToArray());

			foreach (var item in history)
			{
				// Record number, operation, office id and queue number are present in every row;
				// the optional cells add the entry's value, which may be null.
				var row = new List<string> { item.RecordNumber.ToString() };

				if (printTime)
				{
					row.Add(item.OperationTime?.ToSmartString());
				}

				// The operation label is produced by the entry itself through GetOperation.
				row.Add(item.GetOperation(item.Operation));
				row.Add(item.OfficeId);
				row.Add(item.QueueNumber.ToString());

				if (printCategory)
				{
					row.Add(item.CategoryNumber?.ToString());
				}

				if (printDateRange)
					row.Add(item.DateRange);

				if (printFuture)
				{
					row.Add(item.FutureTime?.ToSmartString());
				}

				if (printText)
					row.Add(item.Text);

				tbl.Add(row.ToArray());
			}

			// The level sets the table indent; both display methods pass 1, and useHtml picks
			// PrintHtml over the plain Print.
			if (useHtml)
				tbl.PrintHtml(sb, false, false, true, level);
			else
				tbl.Print(sb, false, false, true, tableIndent: level);
		}

		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			public GdsQueueHistoryItem[] History { get; set; }

			public GdsQueueHistoryItem[] Filtered { get; set; }

			public bool FromContext { get; set; }
		}
		#endregion
	}
}
