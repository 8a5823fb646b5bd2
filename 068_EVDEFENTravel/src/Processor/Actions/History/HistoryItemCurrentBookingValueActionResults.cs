/*
 * Records and renders an info history event holding the pricing results for a booking. RecordAsync
 * turns each price quote into a PqVisualizer and stores them together with the GDS, the solution
 * type and whether the context carries the "GettingReferenceCost" token. The title, text and HTML
 * views prefer the older Values array when it has entries and otherwise use Pqs.
 * CleanupPersonalDataAsync passes cleanup to each visualizer and saves the event only if one
 * reports a change.
 */
using System;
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
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemCurrentBookingValueActionResults : HistoryItemBase
{
	public class Data
	{
		public GdsEnum Gds { get; set; }

		public GdsPricingSolutionTypeEnum SolutionType { get; set; }

		[Obsolete("Use Pqs")]
		public GdsPQ[]? Values { get; set; }

		/// <summary>
		/// RecordAsync fills this and never sets Values.
		/// </summary>
		public PqVisualizer[]? Pqs { get; set; }

		/// <summary>
		/// Serialized under the short key "GRV".
		/// </summary>
		[JsonProperty("GRV")]
		public bool IsGettingReferenceCostContext { get; set; }
	}

	private const int Id = 5054;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemCurrentBookingValueActionResults()
		: base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.Standard)
	{
	}

	public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, IEnumerable<GdsPQ> values, bool historyAsInfo, GdsPricingSolutionTypeEnum solutionType, CancellationToken ct)
	{
		List<PqVisualizer>? pqs = new List<PqVisualizer>();
		if (values != null)
		{
			foreach (GdsPQ pq in values)
			{
				// Visualizers are built one at a time, in the order the quotes are enumerated.
				pqs.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, false, false, false));
			}
		}
		if (pqs.Count == 0)
		{
			pqs = null;
		}
		HistoryItemBase.FastRecord(context, Id, historyAsInfo ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			SolutionType = solutionType,
			Pqs = pqs?.ToArray() ?? Array.Empty<PqVisualizer>(),
			IsGettingReferenceCostContext = context.HasToken("GettingReferenceCost")
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data?.Values?.Length > 0)
		{
			GdsPQ[]? values = data?.Values;
			MoneyValue? total = ((values != null) ? GdsPqHelper.GrandTotal(values) : null);
			switch (data?.SolutionType)
			{
			case GdsPricingSolutionTypeEnum.Actual:
				return "Actual costs of reservation is " + total?.ToMoneyString() + ".";
			case GdsPricingSolutionTypeEnum.Published:
				return "Evaluated reservation amount in published rates is " + total?.ToMoneyString() + ".";
			case GdsPricingSolutionTypeEnum.Evaluation:
				return "Evaluated reservation amount is " + total?.ToMoneyString() + ".";
			}
			return "Costs of reservation is " + total?.ToMoneyString() + ".";
		}
		// The total is the sum of each visualizer's GrandTotal; if that sum is null the amount is
		// left empty, giving "Costs of reservation is ." for an unlisted solution type.
		string? sum = ((data != null) ? MoneyValueHelper.Sum(data.Pqs, (PqVisualizer x) => x.GrandTotal, null)?.ToMoneyString() : null);
		switch (data?.SolutionType)
		{
		case GdsPricingSolutionTypeEnum.Actual:
			return "Actual costs of reservation is " + sum + ".";
		case GdsPricingSolutionTypeEnum.Published:
			return "The booking total amount based on the published rate is " + sum + ".";
		case GdsPricingSolutionTypeEnum.Evaluation:
			return "Evaluated reservation amount is " + sum + ".";
		}
		return "Costs of reservation is " + sum + ".";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data?.Values?.Length > 0)
		{
			return (data != null) ? GdsPqHelper.Display(data.Values) : null;
		}
		// Nothing is shown when neither Values nor Pqs has entries.
		if (!(data?.Pqs?.Length > 0))
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (data.IsGettingReferenceCostContext)
		{
			stringBuilder.AppendLine("The published fare cost is used by the system to accelerate optimization feasibility checks in non-ticketing offices.")
				.AppendLine("This is a performance enhancement feature, not a critical dependency.")
				.AppendLine();
		}
		for (int i = 0; i < data.Pqs.Length; i++)
		{
			if (i > 0)
			{
				// A row of 70 dashes separates consecutive quotes, so a single quote gets no
				// separator.
				stringBuilder.AppendLine().Append('-', 70).AppendLine();
			}
			PqVisualizer pqVisualizer = data.Pqs[i];
			pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, stringBuilder);
		}
		return stringBuilder.ToString();
	}

	public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		if (data?.Values?.Length > 0)
		{
			// The older Values payload has no HTML view here, so the base rendering is used.
			return base.ShowHtmlDetails(context, historyEvent);
		}
		if (!(data?.Pqs?.Length > 0))
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (data.IsGettingReferenceCostContext)
		{
			stringBuilder.ParagraphStart().Line("The published fare cost is used by the system to accelerate optimization feasibility checks in non-ticketing offices.")
				.Line("This is a performance enhancement feature, not a critical dependency.")
				.ParagraphEnd();
		}
		for (int i = 0; i < data.Pqs.Length; i++)
		{
			if (i > 0)
			{
				stringBuilder.Line(asLine: true);
			}
			PqVisualizer pqVisualizer = data.Pqs[i];
			pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, stringBuilder, 0, isHtml: true);
		}
		return stringBuilder.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		if (!(historyEvent.Data is Data data))
		{
			return false;
		}
		bool result = false;
		if (data.Pqs != null)
		{
			PqVisualizer[] pqs = data.Pqs;
			foreach (PqVisualizer pqVisualizer in pqs)
			{
				// The or-assignment still awaits cleanup of every visualizer, and result turns
				// true if any of them changed.
				result |= await pqVisualizer.CleanupPersonalDataAsync(context, destroyed, ct);
			}
		}
		if (result)
		{
			return await historyEvent.SaveAsync(context, ct: ct);
		}
		return false;
	}
}
