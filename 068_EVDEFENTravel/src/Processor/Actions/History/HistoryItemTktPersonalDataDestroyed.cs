/*
 * Records and renders an info history event summarizing removal of cached personal data for a
 * ticket. Event stores the ticket number, the flags of destroyed ticket elements, a per-passenger
 * store built from each DestroyedPaxData and a count of changed history records. ShowTitle and
 * ShowDetails turn that payload into text, listing one line per single-bit flag that is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemTktPersonalDataDestroyed : HistoryItemBase
{
	private const int Id = 5201;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data
	{
		public string TicketNo { get; set; }
		public DestroyedElementEnum Destroyed { get; set; }
		public DestroyedPaxDataStore[] DestroyedPax { get; set; }
		public int ModifiedHistoryItems { get; set; }
	}

	public HistoryItemTktPersonalDataDestroyed()
		: base(Id, ItemClass)
	{
	}

	public static void Event(
		DataContext context,
		WorkItem workItem,
		string sourceName,
		string ticketNo,
		DestroyedElementEnum destroyed,
		IEnumerable<DestroyedPaxData> destroyedPaxData,
		int historyItemModified
	)
	{
		// Processor type, id and name come from the context's history session when there is one;
		// sourceName is used only when no processor name is available. destroyedPaxData is
		// enumerated once here and must not be null.
		Event(
			context,
			Id,
			ItemClass,
			workItem,
			context.HistorySession?.ProcessorType,
			context.HistorySession?.ProcessorId,
			context.HistorySession?.ProcessorName ?? sourceName,
			null,
			new Data
			{
				TicketNo = ticketNo,
				Destroyed = destroyed,
				DestroyedPax = destroyedPaxData.Select(x => new DestroyedPaxDataStore(x)).ToArray(),
				ModifiedHistoryItems = historyItemModified,
			});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing payload or a missing ticket number gives the generic title.
		if (data?.TicketNo == null)
			return "Cached personal data destroyed";
		return "Destruction of cached personal data completed for ticket " + data.TicketNo;
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;

		var sb = new StringBuilder("All destruction operations are performed only for cached data. The process does not make any changes to the GDS data.");
		sb.AppendLine();
		if (data.Destroyed != DestroyedElementEnum.None)
		{
			sb.AppendLine("The following operations are done for ticket data:");

			foreach (DestroyedElementEnum e in Enum.GetValues(typeof(DestroyedElementEnum)))
			{
				// Skips values that are not exactly one bit, such as None (0) or a combined value
				// like 3, so each listed line is a single operation; a value of 4 has one bit and
				// is listed if set.
				if (BitOperations.PopCount((uint)e) != 1)
					continue;
				if (!data.Destroyed.HasFlag(e))
					continue;

				sb.Append("\t- ");
				sb.Append(e.ToHumanString());
				sb.AppendLine(".");
			}
		}

		if (data.DestroyedPax?.Length > 0)
		{
			sb.AppendLine("The following operations are done for passenger data:");
			foreach (var p in data.DestroyedPax)
			{
				// Each passenger line shows the index and the replacement last and first name
				// stored for that passenger.
				sb.AppendFormat("The name of the passenger with the index \"{0}\" was changed to \"{1} {2}\"", p.PaxIndex, p.LastName, p.FirstName);
				sb.AppendLine();
				if (p.DestroyedElements != DestroyedElementEnum.None)
				{
					sb.AppendLine("\tThe following operations are done for passenger:");
					foreach (DestroyedElementEnum e in Enum.GetValues(typeof(DestroyedElementEnum)))
					{
						if (BitOperations.PopCount((uint)e) != 1)
							continue;
						if (!p.DestroyedElements.HasFlag(e))
							continue;

						sb.Append("\t\t- ");
						sb.Append(e.ToHumanString());
						sb.AppendLine(".");
					}
				}
			}
		}

		if (data.ModifiedHistoryItems > 0)
		{
			// A zero or negative count prints nothing.
			sb.AppendFormat("Removed personal data from {0} history records.\n", data.ModifiedHistoryItems);
		}

		return sb.ToString();
	}
}
