/*
 * Records and renders an informational history entry, id 707, listing the accounting remarks that
 * a HasAccountingRemarkTextCondition checks. RecordAsync stores the condition id, its CheckNewOnly
 * flag, the GDS, the remarks and the condition's own Data. ShowTitle and ShowDetails read that
 * payload back to print the remarks and, for new-only checks, the cut-off time.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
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
	/// SSR remarks to check.: list of all Document Itinerary text remarks with current accounting line number for each
	/// <history id="707"/>
	/// </summary>
	public class HistoryItemHasAccountingRemarkTextConditionValues : HistoryItemConditionBase
	{
		#region Constants / Statics

		private const int Id = 707;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasAccountingRemarkTextConditionValues() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Returns the FastRecordAsync task without awaiting it. The remarks and condition data are
		/// stored as passed in.
		/// </summary>
		public static Task RecordAsync(DataContext context,
			HasAccountingRemarkTextCondition condition,
			GdsEnum gds,
			GdsAccountingRemark[] remarks,
			HasAccountingRemarkTextCondition.Data data,
			CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, data: new Data {
				ConditionId = condition.Id,
				CheckNewOnly = condition.CheckNewOnly,
				Gds = gds,
				Remarks = remarks,
				ConditionData = data
			}, ct: ct);
		}
		#endregion

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Three cases: no payload gives a generic title, a payload with remarks announces the
			// list, and null or empty Remarks gives the "no remarks" title.
			return data is null ? "Check for SSRs" : data.Remarks?.Length > 0 ? "Document Itinerary remarks to check:" : "No Document Itinerary remarks to check.";
		}
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			var sb = new StringBuilder();
			if (data.Remarks?.Length > 0) {
				foreach (var remark in data.Remarks) {
					// Each remark is printed on its own line through its ToString.
					sb.AppendLine(remark.ToString());
				}
			}

			// The cut-off note appears only for new-only checks with a LastSeen later than
			// DateTime.MinValue. The "u" format prints it in universal sortable form without
			// converting its time zone.
			if (data.CheckNewOnly && data.ConditionData != null && data.ConditionData.LastSeen > DateTime.MinValue) {
				sb.AppendLine();
				sb.AppendFormat("Checking for new Document Itinerary remarks received after {0:u}", data.ConditionData.LastSeen);
			}

			return sb.ToString();
		}

		#region Sub-classes

		public class Data : DataBase
		{
			public bool CheckNewOnly { get; set; }
			public GdsAccountingRemark[] Remarks { get; set; }
			/// <summary>
			/// The condition's own state as passed to RecordAsync, read back here for LastSeen.
			/// </summary>
			public HasAccountingRemarkTextCondition.Data ConditionData { get; set; }
			public GdsEnum Gds { get; set; }
		}

		#endregion

	}
}
