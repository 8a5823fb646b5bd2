/*
 * Records and titles a history event, Id 4233, for an EMD read in a GDS session, taking the GDS
 * type and current PCC from the session at the time of the call.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History
{
	/// <summary>
	/// History item - operator EMD opened in GDS
	/// </summary>
	public class HistoryItemSmartLoadGdsEmdSuccess : HistoryItemBase
	{
		private const int Id = 4233;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SmartLoad;

		public HistoryItemSmartLoadGdsEmdSuccess()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			string emdNo,
			bool restorePcc)
		{
			// The event is written with HistoryItemBase.DefaultItemClass, not the SmartLoad class
			// passed to the constructor.
			FastRecord(
				context,
				Id,
				HistoryItemBase.DefaultItemClass,
				gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType,
					EmdNo = emdNo,
					Pcc = gdsSession.CurrentPCC,
					RestorePcc = restorePcc
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Only RestorePcc false gives the text saying processing continues in this PCC. With
			// null Data the comparison is false, so the second text is used, with an empty number
			// and PCC and GdsEnum.Unknown passed to PccName.
			return data?.RestorePcc == false ? 
				$"EMD {data.EmdNo} opened in {GdsSession.PccName(data.Gds)} {data.Pcc}. Further processing will take place here."
				: $"EMD {data?.EmdNo} has been successfully read in {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} {data?.Pcc}.";
		}

		/// <summary>
		/// Internal data class
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string EmdNo { get; set; }
			public string Pcc { get; set; }
			public bool RestorePcc { get; set; }
		}
	}
}
