/*
 * Records and titles a history event, Id 4231, for an attempt to retrieve an EMD, storing the
 * number with the session's GDS type and current PCC.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History
{
	/// <summary>
	/// History item - smart load try to open EMD in GDS
	/// </summary>
	public class HistoryItemSmartLoadGdsEmdTry: HistoryItemBase
	{
		private const int Id = 4231;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.FurtherProcessing;

		public HistoryItemSmartLoadGdsEmdTry()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static void Record(
			DataContext context,
			GdsSession gdsSession,
			string emdNo)
		{
			// The event is written with HistoryItemBase.DefaultItemClass, while the constructor
			// uses FurtherProcessing.
			FastRecord(
				context,
				Id,
				HistoryItemBase.DefaultItemClass,
				gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType,
					EmdNo = emdNo,
					Pcc = gdsSession.CurrentPCC
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Missing Data still yields a title: the number and PCC come out empty, and PccName
			// receives GdsEnum.Unknown.
			return $"Attempting to retrieve EMD {data?.EmdNo} in {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} {data?.Pcc}";
		}

		/// <summary>
		/// Internal data class
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string EmdNo { get; set; }
			public string Pcc { get; set; }
		}
	}
}
