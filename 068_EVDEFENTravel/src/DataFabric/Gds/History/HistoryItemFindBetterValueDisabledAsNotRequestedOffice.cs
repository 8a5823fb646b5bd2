/*
 * Records and renders an info event saying optimization was turned off because the booking's
 * office is not among the offices requested for creation. Record stores the session's GDS, the
 * office and the requested office list through FastRecord under Id 4046. ShowTitle and ShowDetails
 * format these values, and only the details add the country code.
 */
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueDisabledAsNotRequestedOffice : HistoryItemBase {
	public class Data {
		public GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public string[] PqPccs { get; set; }
	}

	private const int Id = 4046;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	[UsedImplicitly]
	public HistoryItemFindBetterValueDisabledAsNotRequestedOffice() : base(
		Id, ItemClass, SpecialIndicatorEnum.Unspecified) {
	}

	[UsedImplicitly]
	public static void Record(DataContext context, GdsSession gdsSession, string pcc, string[] pqPccs) {
		
		FastRecord(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				PqPccs = pqPccs
			}
		);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// Without a payload the title falls back to a generic sentence with no office.
		return data == null ? "Optimization is disabled" : $"Optimization is disabled for {GdsSession.PccName(data.Gds)} {data.Pcc}.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		if (data == null) {
			return null;
		}

		// Missing office info gives an empty country code inside the parentheses.
		string countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? String.Empty;
		// A null PqPccs is joined as an empty list, so the sentence ends at the colon; A1 and B2
		// would give "A1, B2".
		return $"Optimization is disabled due to the fact that {GdsSession.PccName(data.Gds)} {data.Pcc} ({countryCode}) is not in the list of requested {GdsSession.PccName(data.Gds)}s for {GdsSession.PqName(data.Gds)} creation: {String.Join(", ", data.PqPccs ?? [])}";
	}
}
