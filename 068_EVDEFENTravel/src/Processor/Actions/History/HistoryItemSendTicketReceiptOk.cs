/*
 * Records a ticket receipt that was sent by email successfully. The entry stores the GDS, the
 * address and the IEP flag, captured from the session when recording. Only a title is built from
 * the payload, and the details come from HistoryItemBase. It mirrors the error entry but stores no
 * error text.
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
	public class HistoryItemSendTicketReceiptOk : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5092;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info |
		                                                   WorkHistoryItemClassEnum.Info;

		public HistoryItemSendTicketReceiptOk() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Uses session.GDSType, so the session must not be null; a null or blank email is stored
		/// as given.
		/// </summary>
		public static void Record(DataContext context, GdsSession session, String email, Boolean useIep)
		{
			FastRecord(
				context,
				Id,
				ItemClass,
				session,
				new Data(){Gds = session.GDSType, Email = email, UseIep = useIep});
		}

		public static Task RecordAsync(DataContext context, GdsSession session, String email, Boolean useIep, CancellationToken ct = default)
		{
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				session,
				new Data(){Gds = session.GDSType, Email = email, UseIep = useIep}, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// Same branching as the error entry: no payload gives a generic title, a non-blank
			// Email names the address, and a blank one refers to the reservation's address. UseIep
			// picks the IEP or ITR label.
			return data == null
					   ? "Ticket receipt sent by GDS."
					   : !String.IsNullOrWhiteSpace(data.Email)
						   ? $"Ticket receipt sent by {data.Gds} to email {data.Email} using {(data.UseIep ? "IEP" : "ITR")}."
						   : $"Ticket receipt sent by {data.Gds} to email from reservation using {(data.UseIep ? "IEP" : "ITR")}.";
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public String Email { get; set; } 
			public Boolean UseIep { get; set; }
		}
	}
}
