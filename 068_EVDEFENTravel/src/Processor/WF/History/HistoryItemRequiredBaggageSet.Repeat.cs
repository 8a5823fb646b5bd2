/*
 * Records that required baggage was identified for a booking and renders it as text or HTML.
 * RecordAsync builds a PaxBaggageVisualizer from the booking before recording it. Older entries
 * may carry the obsolete Baggage visualizer instead. For that reason both renderers and the
 * cleanup try PaxBag first and fall back to Baggage.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemRequiredBaggageSet: HistoryItemBase
{
	const int Id = 3156;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemRequiredBaggageSet() : base(Id, ItemClass)
	{
	}

	public static async Task RecordAsync(DataContext context, GdsBooking book)
	{
		// No session is passed. The visualizer is built with CancellationToken.None, so a caller
		// cannot cancel it.
		FastRecord(context, Id, ItemClass, null, new Data
		{
			PaxBag = await PaxBaggageVisualizer.RequiredAsync(context, book, CancellationToken.None),
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Required baggage identified.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var sb = new StringBuilder();
		// PaxBag takes precedence, and Baggage is read only when PaxBag is null. The same Print
		// call with true is used for HTML.
		if (data?.PaxBag != null)
			data.PaxBag.Print(sb, false, 0, null);
#pragma warning disable CS0618 // Type or member is obsolete
		else if (data?.Baggage != null)
			data.Baggage.Print(sb, 0);
#pragma warning restore CS0618 // Type or member is obsolete
		// Returns null when nothing was printed: there is no data, both visualizers are null, or
		// the output is empty.
		return sb.Length == 0 ? null : sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		var sb = new StringBuilder();
		if (data?.PaxBag != null)
			data.PaxBag.Print(sb, true, 0, null);
#pragma warning disable CS0618 // Type or member is obsolete
		else if (data?.Baggage != null)
			data.Baggage.PrintHtml(sb, 0, null);
#pragma warning restore CS0618 // Type or member is obsolete
		return sb.Length == 0 ? null : sb.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// Returns false for data of another type. Further down, if neither visualizer reports a
		// change, the method returns true without saving.
		if (((object)historyEvent.Data) is not Data data)
			return false;

		// A change in PaxBag saves the event and returns at once, so Baggage is not checked in
		// that call.
		if (data?.PaxBag != null)
			if (await data.PaxBag.CleanupPersonalDataAsync(context, destroyed, ct))
				return await historyEvent.SaveAsync(context, ct: ct);
#pragma warning disable CS0618 // Type or member is obsolete
		if (data?.Baggage != null)
			if (await data.Baggage.CleanupPersonalDataAsync(context, destroyed, ct))
				return await historyEvent.SaveAsync(context, ct: ct);
#pragma warning restore CS0618 // Type or member is obsolete
		return true;
	}

	public class Data
	{
		[Obsolete]
		public PassengerBaggageVisualizer Baggage { get; set; }
		public PaxBaggageVisualizer PaxBag { get; set; }
	}
}
