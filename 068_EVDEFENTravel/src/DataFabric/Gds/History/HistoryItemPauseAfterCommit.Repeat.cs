/*
 * Records a pause taken after changes were committed. Record stores the GDS type, office and delay
 * through FastRecord. ShowTitle reports the delay, or generic text without a payload, and
 * ShowDetails always returns null.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemPauseAfterCommit : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		/// <summary>
		/// Delay is an integer shown as a number of seconds in the title.
		/// </summary>
		public int Delay { get; set; }
	}

	const int Id = 4101;

	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Analysis;

	public HistoryItemPauseAfterCommit()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string pcc, int delay)
		=> FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Delay = delay,
			});

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The office and GDS type are stored, but only the delay appears in the title.
		return (data == null) ? "Pause after commit."
			: $"Pause for {data.Delay} seconds after successfully changes commit.";
	}

	/// <summary>
	/// No details are shown for this entry.
	/// </summary>
	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent) => null;
}
