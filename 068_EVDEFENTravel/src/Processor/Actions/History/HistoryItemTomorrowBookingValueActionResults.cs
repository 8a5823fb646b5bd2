/*
 * Records and renders an info history event with the next-day price quotes of a booking.
 * RecordAsync wraps each GdsPQ in a PqVisualizer and stores them with the session's GDS type.
 * ShowTitle, ShowDetails and ShowHtmlDetails prefer the older Values array when a stored payload
 * has one and otherwise use Pqs. CleanupPersonalDataAsync lets each visualizer strip passenger
 * data and saves the event only if any of them changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix.HtmlHistory;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemTomorrowBookingValueActionResults : HistoryItemBase
{
	private const Int32 Id = 5098;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
	public class Data
	{
		public GdsEnum Gds { get; set; }

		[Obsolete("Use Pqs")]
		public GdsPQ[] Values { get; set; }

		public PqVisualizer[] Pqs { get; set; }
	}

	public HistoryItemTomorrowBookingValueActionResults()
		: base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Check booking value results.
	/// </summary>
	public static async Task RecordAsync(
		DataContext context,
		GdsSession gdsSession,
		GdsBooking book,
		IEnumerable<GdsPQ> values,
		bool historyAsInfo,
		CancellationToken ct
	)
	{
		List<PqVisualizer> pqVisualizers = [];

		if (values != null)
		{
			// Quotes are converted one at a time, in input order.
			foreach (var pq in values) pqVisualizers.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
		}

		// No quotes, or a null sequence, end up as an empty Pqs array rather than null.
		if (pqVisualizers.Count == 0)
			pqVisualizers = null;

		// gdsSession must not be null, since its GDS type is read directly.
		FastRecord(context, Id, historyAsInfo ? WorkHistoryItemClassEnum.Info : ItemClass, gdsSession: gdsSession, data: new Data { Gds = gdsSession.GDSType, Pqs = pqVisualizers?.ToArray() ?? Array.Empty<PqVisualizer>() });
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Values?.Length > 0)
		{
			return "Tomorrow costs of reservation is " + data?.Values?.GrandTotal(null, "!!!")?.ToMoneyString(MoneyStyles.ZeroCurrency, 0) + ".";
		}
		else
		{
			// The title shows the sum of the GrandTotal of every quote.
			return "Tomorrow costs of reservation is " + data?.Pqs.Sum(x => x.GrandTotal)?.ToMoneyString(MoneyStyles.ZeroCurrency, 0) + ".";
		}
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Values?.Length > 0)
			return data?.Values?.Display();

		if (!(data?.Pqs?.Length > 0))
			return null;

		var sb = new StringBuilder();
		for (var i = 0; i < data.Pqs.Length; i++)
		{
			if (i > 0)
				sb.AppendLine().Append('-', 70).AppendLine();

			var v = data.Pqs[i];
			v.Print(data.Gds, EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags.All, sb);
		}

		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Values?.Length > 0)
			return base.ShowHtmlDetails(context, historyEvent);

		if (!(data?.Pqs?.Length > 0))
			return null;

		var sb = new StringBuilder();
		for (var i = 0; i < data.Pqs.Length; i++)
		{
			if (i > 0)
				sb.ParagraphStart(0).Append('-', 70).ParagraphEnd();

			var v = data.Pqs[i];
			v.Print(data.Gds, EVDEFEN.Travel.DataFabric.GdsPQ.DisplayFlags.All, sb, 0, isHtml: true);
		}

		return sb.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		var data = historyEvent.Data as Data;
		if (data == null)
			return false;

		var result = false;

		if (data.Pqs != null)
		{
			foreach (var v in data.Pqs)
				result |= await v.CleanupPersonalDataAsync(context, destroyed, ct);
		}

		// Only a changed payload is saved, and the result of the save is returned.
		if (result)
			return await historyEvent.SaveAsync(context, keepEdit: false, ct);

		return false;
	}
}
