/*
 * Records an error-class history entry when a session could not be created for a GDS and PCC, and
 * formats the stored GDS type, PCC and error for display. The session supplies only the GDS type;
 * the PCC and error come from the caller. Both recorders use the base fast recording path, so
 * neither hands back the created entry.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemErrorNoSession : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.ErrorNoSession;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemErrorNoSession()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods
		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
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

			// An unreadable payload gives a generic title, and ShowDetails returns null in the
			// same case.
			if (data == null)
			{
				return "Could not create session.";
			}

			// Example: Pcc "XYZ1" gives "Could not create <Gds> session for <PCC label> XYZ1.".
			return $"Could not create {data.Gds} session for {GdsSession.PccName(data.Gds)} {data.Pcc}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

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

		public static void Record(DataContext context, GdsSession gdsSession,
			string pcc, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType,
					Pcc = pcc,
					Error = error
				});
		}
	}
}
