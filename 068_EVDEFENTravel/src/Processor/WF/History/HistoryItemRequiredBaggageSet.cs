/*
 * Records the baggage identified as required for a booking's passengers and renders it as text or
 * HTML. RecordAsync builds a PaxBaggageVisualizer from the booking and stores it. The renderers
 * and the cleanup prefer PaxBag and fall back to the obsolete Baggage visualizer only when PaxBag
 * is absent.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemRequiredBaggageSet : HistoryItemBase
{
	private const int Id = 3156;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemRequiredBaggageSet()
		: base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
	{
	}

	public static async Task RecordAsync(DataContext context, GdsBooking book)
	{
		// This method uses the synchronous FastRecord with a null session. It builds the
		// visualizer with CancellationToken.None because it accepts no token.
		FastRecord(context, Id, WorkHistoryItemClassEnum.Info, null, new Data
		{
			PaxBag = await PaxBaggageVisualizer.RequiredAsync(context, book, CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false)
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Required baggage identified.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		StringBuilder output = new StringBuilder();
		if (data?.PaxBag != null)
		{
			// PaxBag wins when both visualizers are set. Baggage is read only when PaxBag is null.
			data.PaxBag.Print(output, useHtml: false);
		}
		else if (data?.Baggage != null)
		{
			data.Baggage.Print(output);
		}
		// An empty builder, including the case where neither visualizer is present, yields null,
		// so no details are shown.
		return (output.Length == 0) ? null : output.ToString();
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		StringBuilder output = new StringBuilder();
		if (data?.PaxBag != null)
		{
			data.PaxBag.Print(output, useHtml: true);
		}
		else if (data?.Baggage != null)
		{
			data.Baggage.PrintHtml(output);
		}
		return (output.Length == 0) ? null : output.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		if (!(historyEvent.Data is Data data))
		{
			return false;
		}
		// The event is saved as soon as one visualizer reports a change, and the method returns
		// right away. Baggage is cleaned only when PaxBag is absent or reported no change.
		if (data.PaxBag != null && await data.PaxBag.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(continueOnCapturedContext: false))
		{
			return await historyEvent.SaveAsync(context, keepEdit: false, ct).ConfigureAwait(continueOnCapturedContext: false);
		}
		if (data.Baggage != null && await data.Baggage.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(continueOnCapturedContext: false))
		{
			return await historyEvent.SaveAsync(context, keepEdit: false, ct).ConfigureAwait(continueOnCapturedContext: false);
		}
		// This line is reached when nothing changed or when Data holds no visualizer. The result
		// here is true, while Data of another type returns false.
		return true;
	}

	public class Data
	{
		[Obsolete]
		public PassengerBaggageVisualizer? Baggage { get; set; }

		public PaxBaggageVisualizer? PaxBag { get; set; }
	}
}
