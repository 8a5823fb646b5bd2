/*
 * Records a failed attempt to send a ticket receipt by email. The entry stores the GDS, the target
 * address, whether IEP was used and the session's last command error. The title describes the
 * attempt, and the details return the captured error text.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSendTicketReceiptError : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5093;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error |
		                                                   WorkHistoryItemClassEnum.Warning;

		public HistoryItemSendTicketReceiptError() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Error is taken from session.LastCommandError at the moment of recording, so this should
		/// be called right after the failing command, before another command replaces that value.
		/// </summary>
		public static void Record(DataContext context, GdsSession session, String email, Boolean useIep)
		{
			FastRecord(
				context,
				Id,
				ItemClass,
				session,
				new Data(){Gds = session.GDSType, Email = email, UseIep = useIep, Error = session.LastCommandError});
		}

		public static Task RecordAsync(DataContext context, GdsSession session, String email, Boolean useIep, CancellationToken ct = default)
		{
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				session,
				new Data(){Gds = session.GDSType, Email = email, UseIep = useIep, Error = session.LastCommandError}, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// The nested choice goes: no payload gives a generic title, a non-blank Email names
			// the address, and a blank one says the reservation's address was used. UseIep picks
			// the IEP or ITR label. For example, Email "" with UseIep true reads "... to email
			// from reservation using IEP."
			return data == null
					   ? "Cannot sent ticket receipt to email."
					   : !String.IsNullOrWhiteSpace(data.Email)
						   ? $"Cannot sent ticket receipt by {data.Gds} to email {data.Email} using {(data.UseIep ? "IEP" : "ITR")}."
						   : $"Cannot sent ticket receipt by {data.Gds} to email from reservation using {(data.UseIep ? "IEP" : "ITR")}.";
		}

		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			return data?.Error;	
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public String Email { get; set; } 
			public Boolean UseIep { get; set; }
			public String Error { get; set; }
		}
	}
}
