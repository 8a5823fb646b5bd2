/*
 * Records and renders a trace history event for the tomorrow-value condition check. RecordAsync
 * turns the booking's reference and tomorrow price quotes into PqVisualizer snapshots, one per
 * quote, and stores them in a Data payload together with the condition's threshold settings.
 * ShowDetails reads that payload back and builds a text report that compares the summed grand
 * totals. CleanupPersonalDataAsync scrubs passenger data inside the stored snapshots and saves the
 * event only when something changed.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTomorrowValueCheckReference : HistoryItemConditionBase
{
	/// <summary>
	/// Hides the inherited Id. It is passed both to the base constructor and to FastRecordAsync, so
	/// recording and display share the same item identifier.
	/// </summary>
	private new const int Id = 5395;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	/// <summary>
	/// Stored payload of the event. ConditionId is inherited from DataBase and links the event back
	/// to the condition that produced it.
	/// </summary>
	public class Data : DataBase
	{
		public GdsEnum Gds { get; set; }

		/// <summary>
		/// Null when no reference quotes were supplied, in which case ShowDetails prints "unknown."
		/// for this part of the report.
		/// </summary>
		public PqVisualizer[]? ReferenceValues { get; set; }

		public PqVisualizer[]? TomorrowValues { get; set; }

		public required string Currency { get; set; }

		public required string Threshold { get; set; }

		public IncreaseDecreaseEnum IncreaseDecrease { get; set; }

		/// <summary>
		/// ShowDetails reads this only when OrigType is null.
		/// </summary>
		[Obsolete] public PriceCompareBaseEnum? AltType { get; set; }

		public PriceCompareBaseEnum? OrigType { get; set; }

		/// <summary>
		/// The threshold actually applied. ShowDetails prints this value rather than Threshold, and
		/// it flags the output as an alternative threshold when the two differ.
		/// </summary>
		public required string UsedThreshold { get; set; }
	}

	public HistoryItemTomorrowValueCheckReference()
		: base(Id, WorkHistoryItemClassEnum.Trace)
	{
	}

	/// <summary>
	/// Quotes are converted one after another in input order, so each stored array keeps the
	/// input's order and count. A null input stays null rather than becoming an empty array.
	/// </summary>
	public static async Task RecordAsync(DataContext context, TomorrowValueCondition condition, GdsBooking book, string currency, GdsPQ[]? originalValues, PriceCompareBaseEnum originalType, string usedThreshold, GdsPQ[]? tomorrowValues, CancellationToken ct)
	{
		List<PqVisualizer>? original = null;
		if (originalValues != null)
		{
			original = new List<PqVisualizer>();
			foreach (GdsPQ pq in originalValues)
			{
				original.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
			}
		}

		List<PqVisualizer>? tomorrow = null;
		if (tomorrowValues != null)
		{
			tomorrow = new List<PqVisualizer>();
			foreach (GdsPQ pq in tomorrowValues)
			{
				tomorrow.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
			}
		}

		// No external session is attached. The condition's Threshold and IncreaseDecrease are
		// copied into the payload, so the report can later be rendered without loading the
		// condition.
		await FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Trace, null, new Data
		{
			ConditionId = condition.Id,
			Gds = book.GdsType,
			Currency = currency,
			ReferenceValues = original?.ToArray(),
			OrigType = originalType,
			TomorrowValues = tomorrow?.ToArray(),
			IncreaseDecrease = condition.IncreaseDecrease,
			Threshold = condition.Threshold,
			UsedThreshold = usedThreshold
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Check tomorrow's PNR value prediction.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}

		// Parses UsedThreshold, not Threshold, into the object that is printed below in the
		// event's currency.
		ThresholdClass.CheckThreshold(data.UsedThreshold, out ThresholdClass threshold);
		StringBuilder s = new StringBuilder();
		s.Append("The condition is satisfied when the total booking cost ");
		s.Append((data.IncreaseDecrease == IncreaseDecreaseEnum.Increase) ? "increases" : "decreases");
		s.Append(" by at least ").Append(threshold.ToString(data.Currency));
		// If Threshold is "A" and UsedThreshold is "B", the suffix is appended. A blank
		// UsedThreshold never adds it.
		if (!string.IsNullOrWhiteSpace(data.UsedThreshold) && data.Threshold != data.UsedThreshold)
		{
			s.Append(" (alternative threshold)");
		}

		s.AppendLine(".");
		// OrigType takes precedence over AltType. A null or any other value falls back to the
		// reference-value wording.
		switch (data.OrigType ?? data.AltType)
		{
			case PriceCompareBaseEnum.Original:
				s.Append("Original PNR value (used instead of reference value) is ");
				break;
			case PriceCompareBaseEnum.Current:
				s.Append("Current PNR value (used instead of reference value) is ");
				break;
			default:
				s.Append("Reference PNR value is ");
				break;
		}

		if (data.ReferenceValues != null)
		{
			// Prints the sum of GrandTotal across all quotes first, then each quote's pricing
			// detail. For example, two quotes of 100 and 250 give 350.
			s.Append(data.ReferenceValues.Sum(p => p.GrandTotal).ToMoneyString(MoneyStyles.HtmlMonney)).AppendLine(".");
			for (int i = 0; i < data.ReferenceValues!.Length; i++)
			{
				if (i > 0)
				{
					// A line of 70 dashes goes between quotes and never before the first one.
					s.AppendLine().Append('-', 70).AppendLine();
				}

				PqVisualizer p2 = data.ReferenceValues![i];
				p2.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, s);
			}
		}
		else
		{
			s.AppendLine("unknown.");
		}

		s.AppendLine();
		s.Append("Tomorrow's PNR value is ");
		if (data.TomorrowValues != null)
		{
			// Uses the same layout as the reference block: the total first, then the quotes
			// separated by dashes.
			s.Append(data.TomorrowValues.Sum(p => p.GrandTotal).ToMoneyString(MoneyStyles.HtmlMonney)).AppendLine(".");
			for (int j = 0; j < data.TomorrowValues!.Length; j++)
			{
				if (j > 0)
				{
					s.AppendLine().Append('-', 70).AppendLine();
				}

				PqVisualizer p3 = data.TomorrowValues![j];
				p3.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, s);
			}
		}
		else
		{
			s.AppendLine("unknown.");
		}

		return s.ToString();
	}

	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// Returns false without saving when the stored payload is not this Data type.
		if (historyEvent.Data is not Data data)
		{
			return false;
		}

		bool result = false;
		if (data.ReferenceValues != null)
		{
			PqVisualizer[] referenceValues = data.ReferenceValues;
			foreach (PqVisualizer visualizer in referenceValues)
			{
				if (visualizer.Paxes != null)
				{
					// The |= keeps cleaning every remaining quote after one has already reported a
					// change, across both the reference and tomorrow arrays.
					result |= await visualizer.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
				}
			}
		}

		if (data.TomorrowValues != null)
		{
			PqVisualizer[] tomorrowValues = data.TomorrowValues;
			foreach (PqVisualizer visualizer2 in tomorrowValues)
			{
				if (visualizer2.Paxes != null)
				{
					result |= await visualizer2.Paxes.CleanupPersonalDataAsync(context, destroyed, ct);
				}
			}
		}

		// Saves only when at least one cleanup changed something. The outcome of the save becomes
		// the return value.
		if (result)
		{
			return await historyEvent.SaveAsync(context, ct);
		}

		return false;
	}
}
