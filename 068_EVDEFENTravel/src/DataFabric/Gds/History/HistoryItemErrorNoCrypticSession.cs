/*
 * Records an error-class history entry when a cryptic session could not be opened, and formats it
 * for display. It stores the GDS type, a PCC and an error, all but the GDS type given by the
 * caller. RecordAsync and Record both use the base recording calls that return the created
 * HistoryEvent.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemErrorNoCrypticSession : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.ErrorNoCrypticSession;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemErrorNoCrypticSession()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods
		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Error = error
			}, ct: ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// An unreadable payload still yields a title, just without the GDS name.
			if (data == null)
			{
				return "Could not open cryptic session.";
			}

			// The title names only the GDS; neither display method shows the stored Pcc.
			return $"Could not open cryptic {data.Gds} session.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Null when the payload cannot be read or no error was passed in.
			return data?.Error;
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
			public string Error
			{
				get;
				set;
			}
		}
		#endregion // Available properties

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string error)
		{
			return Record(context, Id, ItemClass, gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType,
					Pcc = pcc,
					Error = error
				});
		}
	}
}
