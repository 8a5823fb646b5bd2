/*
 * Records the fares saved on a booking as an informational event, together with their total and
 * the GDS type, and shows them later as titled text or HTML. RecordAsync builds one PqVisualizer
 * for each GdsPQ in values without removing personal data. CleanupPersonalDataAsync is the step
 * that strips that data from each visualizer and then saves the event. ShowTitle chooses its
 * wording by whether all the stored visualizers are actual, all not actual, or mixed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemShowStartExitPqs : HistoryItemBase
{
	private const int Id = 3005;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;



	public HistoryItemShowStartExitPqs() : base(Id, ItemClass, 0) { }



	public class Data
	{
		public GdsEnum Gds { get; set; }
		public MoneyValue Total { get; set; }

		/// <summary>
		/// The visualizer array is serialized under the short JSON name "V".
		/// </summary>
		[JsonProperty("V")]
		public PqVisualizer[] PqVisualizers { get; set; }
	}



	public static async Task RecordAsync(DataContext context, GdsSession gdsSession,
		GdsBooking book, MoneyValue total, IEnumerable<GdsPQ> values,
		CancellationToken ct)
	{
		var pqVisualizers = new List<PqVisualizer>();
		if (values != null)
		{
			// Visualizers are created one at a time, each one awaited in turn, so they keep the
			// order of values.
			foreach (var pq in values)
			{
				// Does not cleanup personal data here. History cleanup will do this later.
				// In fact, this is the only place where personal data can be lefted in history due to
				// some historyitem's specific functionality.
				pqVisualizers.Add(await PqVisualizer.CreateAsync(
					context, book, pq,
					ct, false, false, false));
			}
		}

		// An empty list becomes null, so Data stores no array. ShowTitle then reports "No …s", and
		// both detail methods return null.
		if (pqVisualizers.Count == 0) pqVisualizers = null;

		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			PqVisualizers = pqVisualizers?.ToArray(),
			Total = total,
		});
	}



	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null) return "No data to show saved fares.";

		var allNotActual = false;
        var alActual = false;

		if (data.PqVisualizers?.Length > 0)
		{
			// The name gets a plain "s" when there is more than one visualizer.
			var name = data.PqVisualizers.Length > 1
				? GdsSession.PqName(data.Gds) + "s"
				: GdsSession.PqName(data.Gds);

            // Both flags are computed over the same array. For example, IsActual values of true
            // and false make neither flag hold, so the title falls back to the reservation grand
            // total.
            allNotActual = data.PqVisualizers.All(x => x.IsActual == false);
            alActual = data.PqVisualizers.All(x => x.IsActual == true);

            if (alActual) return $"Total of actual {name} is {data.Total.ToMoneyString()}:";
			if (allNotActual) return $"Total of non-actual {name} is {data.Total.ToMoneyString()}:";

			return "Grand total of reservation is " + data.Total.ToMoneyString() + ":";
		}

		return "No " + GdsSession.PqName(data.Gds) + "s";
	}



	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null) return null;

		// This single check covers both a null array and an empty one.
		if (!(data.PqVisualizers?.Length > 0)) return null;

		// List of pricing
		var b = new StringBuilder();
		for (var i = 0; i < data.PqVisualizers.Length; i++)
		{
			// Each visualizer after the first is preceded by a line of 70 dashes, set between line
			// breaks.
			if (i > 0) b.AppendLine().Append('-', 70).AppendLine();
			var h = data.PqVisualizers[i];
			h.Print(data.Gds, GdsPQ.DisplayFlags.All, b);
		}
		return b.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.PqVisualizers == null) return null;
		var b = new StringBuilder();
		var anyBefore = false;
		foreach (var pqVisualizer in data.PqVisualizers)
		{
			if (anyBefore)
			{
				// An empty paragraph separates visualizers, with none before the first.
				HistoryHtmlStringBuilderHelper.Paragraph(b, "");
			}
			else anyBefore = true;

			pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, b, 0, true);
		}
		return b.ToString();
	}



	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
		List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// A direct cast is used here: a payload that is not Data returns false without saving
		// anything.
		var data = historyEvent.Data as Data;
		if (data == null) return false;
		if (data.PqVisualizers != null)
		{
			foreach (var visualizer in data.PqVisualizers)
			{
				// Stops at the first visualizer whose cleanup returns false, and returns false
				// without saving the event.
				if (!await visualizer.CleanupPersonalDataAsync(context, destroyed, ct)) return false;
			}
		}

		// The event is saved only after every visualizer has been cleaned, and the save result
		// becomes the method's result.
		return await historyEvent.SaveAsync(context, false, ct);
	}
}
