/*
 * Persists one processing trace row per traced step or condition in the "ProcessingTrace" table.
 * The key is trace date, scheme, history session index and item. The date and session index also
 * form a cascading foreign key to a history session.
 */
using System.Collections.Generic;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.Diagnostic
{
	/// <summary>
	/// The table is partitioned by month on the trace date. Index "_1" covers Scheme, ItemId and
	/// Result, which matches the filters used when searching for examples.
	/// </summary>
	[DbBackendTableAttribute("ProcessingTrace")]
	public class ProcessingTraceData : PersistentObject
	{
		/// <summary>
		/// Processing trace start date
		/// </summary>
		[DbBackendColumn("TraceStartDate", IsKey = true, Order = 1), DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Month), DbForeignKeyAttribute("_history_id", typeof(HistorySession), "StartDate", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
		public DateOnly TraceStartDate { get; set; }

		/// <summary>
		/// Scheme id
		/// </summary>
		[DbBackendColumn("Scheme", IsKey = true, Order = 2), DbIndexAttribute("_1", 1)]
		public Guid SchemeId { get; set; }

		/// <summary>
		/// History session index
		/// </summary>
		[DbBackendColumn("HistorySessionId", IsKey = true, Order = 3), DbForeignKeyAttribute("_history_id", typeof(HistorySession), "Index", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
		public long HistorySessionIndex { get; set; }

		/// <summary>
		/// Trace object id
		/// </summary>
		[DbBackendColumn("ItemId", IsKey = true, Order = 4), DbIndexAttribute("_1", 2)]
		public Guid ItemId { get; set; }

		/// <summary>
		/// Processing result
		/// </summary>
		[DbBackendColumn("Result", ConvertTo = typeof(string), Order = 5), DbIndexAttribute("_1", 3)]
		public TraceResultEnum Result { get; set; }

		/// <summary>
		/// Object ready for editing with a logger scoped to this type.
		/// </summary>
		public ProcessingTraceData(bool editMode) : base(editMode, Log.ForContext<ProcessingTraceData>()) { }
		public ProcessingTraceData(bool editMode, ILogger logger) : base(editMode, logger) { }

		/// <summary>
		/// Builds a complete new row; the save hint marks it for insert rather than update.
		/// </summary>
		public ProcessingTraceData(DateOnly traceStartDate, Guid schemeId, long historySessionIndex, Guid itemId, TraceResultEnum result) : this(true)
		{
			TraceStartDate = traceStartDate;
			SchemeId = schemeId;
			HistorySessionIndex = historySessionIndex;
			ItemId = itemId;
			Result = result;
			SaveHint = PersistentObjectSaveHint.InsertNewObject;
		}

		/// <summary>
		/// Id joins the four key parts with '/': the date as yyyyMMdd, both GUIDs in N format (32
		/// hex digits, no hyphens), and the session index in decimal.
		/// </summary>
		public override string Id
		{
			get
			{
				return $"{TraceStartDate:yyyyMMdd}/{SchemeId:N}/{HistorySessionIndex}/{ItemId:N}";
			}

			protected set
			{
				// Any count of parts other than four only logs a warning and leaves the key
				// unchanged. A malformed part throws from the parse call.
				string[] ids = value.Split('/');
				if (ids.Length != 4)
				{
					Logger.Warning("Wrong Id: {IdValue}", value);
					return;
				}
				TraceStartDate = DateOnly.ParseExact(ids[0], "yyyyMMdd", null);
				SchemeId = Guid.ParseExact(ids[1], "N");
				HistorySessionIndex = long.Parse(ids[2]);
				ItemId = Guid.ParseExact(ids[3], "N");
			}
		}

		/// <summary>
		/// Selects the row by its four key columns. SchemeId and HistorySessionIndex use their
		/// column names "Scheme" and "HistorySessionId" because those differ from the property
		/// names.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			List<BackendParameter> prms = new() {
				new(nameof(TraceStartDate), TraceStartDate),
				new("Scheme", SchemeId),
				new("HistorySessionId", HistorySessionIndex),
				new(nameof(ItemId), ItemId)
			};

			return prms;
		}
	}
}
