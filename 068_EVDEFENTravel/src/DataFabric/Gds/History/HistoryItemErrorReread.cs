/*
 * Records an error-class history entry when a reservation cannot be re-read, and formats it for
 * display. It snapshots the session's GDS type, current PCC, current PNR and last command error
 * along with the caller's function result. Both recorders go through the base calls that return
 * the created HistoryEvent. ShowTitle is fixed text, while ShowDetails lets the stored result
 * format the stored error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemErrorReread : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.ErrorReread;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemErrorReread()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods

		public static Task<HistoryEvent> RecordAsync(
			DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult result, CancellationToken ct = default)
		{
			// Pcc, Pnr and Error are taken from the session at call time, so this belongs right
			// after the failing command, before the session runs another.
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = gdsSession.CurrentPCC,
				Pnr = gdsSession.CurrentPNR,
				Result = result,
				Error = gdsSession.LastCommandError
			}, ct: ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot re-read reservation.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Returns null when the payload cannot be read; otherwise the text is whatever the
			// stored Result's PrepareErrors makes of Error.
			return data?.Result.PrepareErrors(data.Error);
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
			public GdsSession.GdsFunctionResult Result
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

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSession.GdsFunctionResult result)
		{
			return Record(context, Id, ItemClass, gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType,
					Pcc = gdsSession.CurrentPCC,
					Pnr = gdsSession.CurrentPNR,
					Result = result,
					Error = gdsSession.LastCommandError
				});
		}
	}
}
