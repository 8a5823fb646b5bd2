/*
 * Records and renders an informational event about a change in reservation value caused by a new
 * PQ that the operator created. Record stores the GDS type, a title supplied by the caller, the
 * signed increase and the PQs. ShowTitle names the PQ kind through GdsSession.PqName for the
 * stored GDS, and ShowDetails prints the stored PQs in full.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOperatorNewPqIncrease : HistoryItemBase
{
	const int Id = 3056;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOperatorNewPqIncrease()
		: base(Id, ItemClass)
	{ }

	public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, MoneyValue operatorIncrease, GdsFixedPQ[] pqs)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			HistoryTitle = historyTitle,
			Increase = operatorIncrease,
			Pqs = pqs
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		// The sign rule is the same as in the rebooking entry: a positive amount is an increase,
		// and zero or a negative amount is negated and shown as a decrease.
		var data = GetData<Data>(historyEvent);
		// The data?.Gds fallback keeps the PQ name resolvable even when no data was stored.
		if (data?.Increase == null)
			return "The reservation value changed due to new " + GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown) + " created by the operator.";
		else
			return data.Increase.Amount > 0M
			? $"{data.HistoryTitle}. Reservation total increase of {data.Increase.ToMoneyString(MoneyStyles.Amount, 0, null)} due to new {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} created by the operator."
			: $"{data.HistoryTitle}. Reservation total decreased of {(-data.Increase).ToMoneyString(MoneyStyles.Amount, 0, null)} due to new {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} created by the operator.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// Returns null when there is no data or no stored PQs, so no details are shown.
		return GetData<Data>(historyEvent)?.Pqs?.Display(GdsPQ.DisplayFlags.All, false);
	}

	public class Data
	{
		public string HistoryTitle { get; set; }
		public GdsEnum Gds { get; set; }
		public MoneyValue Increase { get; set; }
		/// <summary>
		/// The full PQ objects are kept so that details can later be rendered with all display
		/// flags.
		/// </summary>
		public GdsFixedPQ[] Pqs { get; set; }
	}
}
