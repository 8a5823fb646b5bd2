/*
 * Records an error-class history entry when changes could not be ignored, and later formats it for
 * display. The entry keeps the GDS type, a PCC and PNR, the ignore call's result and the last
 * error text. The PCC and PNR come from the caller, not from the session. RecordAsync and Record
 * build identical payloads through the base class's fast recording path.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemErrorIgnore : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.ErrorIgnore;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemErrorIgnore()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods

		public static Task RecordAsync(
			DataContext context, GdsSession gdsSession,
			string pcc, string pnr, GdsSession.GdsFunctionResult ignoreResult, string lastError, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Pnr = pnr,
				IgnoreResult = ignoreResult,
				Error = lastError
			}, ct: ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
			{
				// Reached when the stored payload cannot be read, giving a generic title with no
				// GDS or PCC.
				return $"Cannot ignore changes on cryptic session.";
			}

			return GdsSession.PccName(data.Gds) + ": " + data?.Pcc + ": Cannot ignore changes.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// The stored ignore result formats the error itself. A null here falls back to the raw
			// Error text; it comes from a missing payload, a missing result or a null return from
			// PrepareErrors.
			var fromError = data?.IgnoreResult?.PrepareErrors(data.Error);

			if (fromError == null)
			{
				fromError = data?.Error;
			}

			return fromError;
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
			public required string Pcc
			{
				get;
				set;
			}
			public required string Pnr
			{
				get;
				set;
			}
			/// <summary>
			/// Not marked required, so an entry may carry no result; ShowDetails then shows only
			/// Error.
			/// </summary>
			public GdsSession.GdsFunctionResult IgnoreResult
			{
				get;
				set;
			}
			public required string Error
			{
				get;
				set;
			}
		}
		#endregion // Available properties

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string pnr, GdsSession.GdsFunctionResult ignoreResult, string lastError)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Pnr = pnr,
				IgnoreResult = ignoreResult,
				Error = lastError
			});
		}
	}
}
