/*
 * Records and displays a history event, Id 5000 in the GDS communication class, for adding a
 * carrier code to an office's black list. Record packs its arguments into a Data object and passes
 * it to the base Record. ShowTitle and ShowDetails read that Data back through GetData and fall
 * back when it is missing. Record is marked Obsolete with the error flag set, so any call to it
 * fails to compile, and only the display methods remain usable.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History
{
	public class HistoryItemGdsOfficeInfoAddCarrierToBlackList : HistoryItemBase
	{
		private const int Id = 5000;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsCommunication;

		[Obsolete("Use HistoryItemGdsOfficeInfoAddCarrierToBlackListEx", true)]
		public static HistoryEvent Record(
			DataContext context,
			GdsEnum gds,
			string pcc,
			string pccCountryCode,
			string carrier,
			string[] blacklist,
			string error)
		{
			// Carrier is upper-cased with the invariant culture before it is stored, so a null
			// carrier throws here; the other values are stored as given.
			return Record(
			              context,
			              Id,
			              ItemClass,
			              null,
			              new Data
			              {
				              Gds = gds,
				              Pcc = pcc,
				              Country = pccCountryCode,
				              Carrier = carrier.ToUpperInvariant(),
				              BlackList = blacklist,
				              Error = error
			              });
		}

		public HistoryItemGdsOfficeInfoAddCarrierToBlackList() : base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			return data == null ? "Add carrier to black list." :
				       "Carrier code '" + data.Carrier + " is blacklisted.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			// A null list and an empty list both count as no list, and both select the shorter
			// text without the current-list sentence.
			var hasBlackList = data.BlackList != null && data.BlackList.Length != 0;

			// Error present or absent, combined with a list or no list, gives four texts; a
			// whitespace-only Error counts as no error. For example, no error and a list of two
			// codes joins them with ", " ahead of the added-carrier line.
			if (String.IsNullOrWhiteSpace(data.Error))
				return hasBlackList
					       ? $"Currently blacklisted carriers for the {data.Gds} {GdsSession.PccName(data.Gds)} '{data.Pcc}' are: {String.Join(", ", data.BlackList)}.\nCarrier code '{data.Carrier}' added to black list for the {GdsSession.PccName(data.Gds)} '{data.Pcc}' ({data.Country})."
					       : $"Carrier code '{data.Carrier}' added to black list for the {data.Gds} {GdsSession.PccName(data.Gds)} '{data.Pcc}' ({data.Country}).";
			return hasBlackList
				       ? $"Currently blacklisted carriers for the {data.Gds} {GdsSession.PccName(data.Gds)} '{data.Pcc}' are: {String.Join(", ", data.BlackList)}.\nCarrier code '{data.Carrier}' added to black list for the {GdsSession.PccName(data.Gds)} '{data.Pcc}' ({data.Country}) after following error:\n{data.Error}"
				       : $"Carrier code '{data.Carrier}' added to black list for the {data.Gds} {GdsSession.PccName(data.Gds)} '{data.Pcc}' ({data.Country}) after following error:\n{data.Error}";
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Pcc { get; set; }
			public string Country { get; set; }
			public string Carrier { get; set; }
			public string[] BlackList { get; set; }
			public string Error { get; set; }
		}

	}
}
