/*
 * Records an error-class history entry when changes cannot be ignored and the reservation cannot
 * be re-read. The GDS type, current PCC, current PNR and last command error come straight from the
 * session, and the ignore result comes from the caller. RecordAsync and Record both use the base
 * recording calls that return the HistoryEvent, so callers get the created entry back. ShowTitle
 * is fixed text, and ShowDetails formats the stored error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemErrorIgnoreReread : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.ErrorIgnoreReread;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemErrorIgnoreReread()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods

		public static Task<HistoryEvent> RecordAsync(
			DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult ignoreResult, CancellationToken ct = default)
		{
			// The session fields are read when this runs, so it must be called before the session
			// runs another command if Error is to describe this failure.
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = gdsSession.CurrentPCC,
				Pnr = gdsSession.CurrentPNR,
				IgnoreResult = ignoreResult,
				Error = gdsSession.LastCommandError
			}, ct: ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title does not depend on the payload, so it still renders when the stored data
			// cannot be read.
			return "Cannot ignore changes and re-read reservation.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Returns null when the stored data cannot be read. Otherwise the ignore result formats
			// the stored error; without an ignore result the raw error is shown.
			return data?.IgnoreResult?.PrepareErrors(data.Error) ?? data?.Error;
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
			public string Pnr
			{
				get;
				set;
			}
			public GdsSession.GdsFunctionResult IgnoreResult
			{
				get;
				set;
			}
			public string Error
			{
				get;
				set;
			}
		}
		#endregion // Available properties


		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult ignoreResult)
		{
			return Record(context, Id, ItemClass, gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType,
					Pcc = gdsSession.CurrentPCC,
					Pnr = gdsSession.CurrentPNR,
					IgnoreResult = ignoreResult,
					Error = gdsSession.LastCommandError
				});
		}
	}
}
