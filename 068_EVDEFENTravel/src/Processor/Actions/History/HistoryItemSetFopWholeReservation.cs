/*
 * Records the intent to set a FOP for the whole reservation. The entry stores the GDS and the
 * ToTicketDescriptor items it covers. Its payload and details rendering match the problem-segment
 * entry; only the identifier and the title differ.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSetFopWholeReservation : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5300;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemSetFopWholeReservation() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Requires a non-null gdsSession, since GDSType is read from it.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, ToTicketDescriptor[] toSetFop)
		{
			FastRecord(context, Id, ItemClass, gdsSession,
					   new Data
						   {
							   Gds = gdsSession.GDSType,
							   ToSetFop = toSetFop
						   });
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, ToTicketDescriptor[] toSetFop, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession,
					   new Data
						   {
							   Gds = gdsSession.GDSType,
							   ToSetFop = toSetFop
						   }, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// Fixed title that needs no payload.
			return "Going to set FOP for whole reservation.";
		}

		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
		    // The GDS-specific name that every descriptor line uses. When there is no payload, the
		    // default GdsEnum stands in.
		    String pqTstName = GdsSession.PqName(data?.Gds ?? default(GdsEnum));

			// One line for each descriptor, separated by CRLF; null when there is no payload or no
			// array.
			return
				data?.ToSetFop == null
					? null
					: String.Join("\r\n", data.ToSetFop.Select(tsf => tsf.ToHumanString(pqTstName)));
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public ToTicketDescriptor[] ToSetFop { get; set; }
		}
	}
}
