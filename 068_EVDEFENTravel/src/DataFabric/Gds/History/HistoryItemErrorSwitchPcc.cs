/*
 * Records an error-class history entry when a session cannot be switched from its current PCC to
 * another, and formats it for display. The entry stores the GDS type, target PCC, current PCC and
 * error. Record and RecordAsync build the same payload through the base fast recording path.
 * Besides the title and details, OnGetShortError supplies a short error label.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemErrorSwitchPcc : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.ErrorSwitchPcc;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemErrorSwitchPcc()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string currentPcc, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				CurrentPcc = currentPcc,
				Error = error
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string currentPcc, string error, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				CurrentPcc = currentPcc,
				Error = error
			}, ct: ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// An unreadable payload falls back to GdsEnum.Manual, so the label is still built,
			// e.g. "Change <PCC label> error".
			return "Change " + GdsSession.PccName(data?.Gds ?? GdsEnum.Manual) + " error";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
			{
				return "Exception while trying to switch session context.";
			}

			return "Cannot switch " + GdsSession.PccName(data.Gds);
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
			{
				return null;
			}

			// Example: CurrentPcc "A1", Pcc "B2" and error "denied" give "Error while trying to
			// switch <PCC label> from 'A1' to 'B2'", then a newline and "denied".
			return $"Error while trying to switch {GdsSession.PccName(data.Gds)} from '{data.CurrentPcc}' to '{data.Pcc}'\n{data.Error}";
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
			/// <summary>
			/// The PCC being switched to; CurrentPcc holds the one the session was on.
			/// </summary>
			public string Pcc
			{
				get;
				set;
			}
			public string CurrentPcc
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

	}
}
