/*
 * Builds a history entry that reports how coupon revalidation turned out. Record stores the coupon
 * and segment pairs in a Data payload, and both display overrides read that payload back through
 * GetData. The title judges overall success from each pair's nullable ReValidated flag and its
 * Error text. The details list the pairs grouped under ticket headings.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRevalidationResult : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5104;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info |
		                                                   WorkHistoryItemClassEnum.Info;

		public HistoryItemRevalidationResult() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Returns the HistoryEvent built by the base Record overload, so the caller keeps a handle
		/// to the entry. The pairs array goes into the payload unfiltered.
		/// </summary>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, RevalidationPair[] toReValidate)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data {ToReValidate = toReValidate});
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			if (data != null && data.ToReValidate != null && data.ToReValidate.Length > 0)
			{
				// Success needs every pair's flag to be true, and a null flag counts as not done.
				// For example, flags {true, null} fail this check and also the next one, so the
				// generic title is shown.
				if (data.ToReValidate.All(x => x.ReValidated != null && (Boolean) x.ReValidated))
					return "Revalidation completed successfully.";
				// The error title needs a pair that is explicitly false and has a non-blank Error;
				// a false pair with a blank Error falls through to the generic title.
				if (data.ToReValidate.Any(x => x.ReValidated != null && !(Boolean) x.ReValidated &&
				                               !String.IsNullOrWhiteSpace(x.Error)))
					return "Revalidation completed with errors.";
			}

			// Also reached when the payload is missing or the pairs array is empty.
			return "Revalidation completed.";
		}

		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			if (data?.ToReValidate == null)
				return null;

			StringBuilder response = new StringBuilder();

			// A heading is written only when the ticket number differs from the previous pair's,
			// so grouping relies on pairs arriving ordered by ticket; tickets A, B, A give three
			// headings.
			String currentTicket = null;
			foreach (RevalidationPair pair in data.ToReValidate)
			{
				if (currentTicket != pair.Coupon.TicketNo)
				{
					currentTicket = pair.Coupon.TicketNo;
					response.AppendFormat("Ticket #{0}\n", currentTicket);
				}

				response.AppendFormat("\tCoupon:  {0}\n", pair.Coupon.ToString(false));
				response.AppendFormat("\tSegment: {0}\n", pair.FlightSegment.ToHumanString(false));
				// Three-way branch on the nullable flag: true prints Revalidated, false prints the
				// error text, and null prints Not processed.
				if (pair.ReValidated ?? false)
					response.AppendLine("\tRevalidated.");
				else if (pair.ReValidated != null && !(Boolean) pair.ReValidated)
					response.AppendFormat("\tError: {0}\n", pair.Error);
				else
					response.AppendLine("\tNot processed.");
			}

			return response.ToString();
		}

		public class Data
		{
			public RevalidationPair[] ToReValidate { get; set; }
		}
	}
}
