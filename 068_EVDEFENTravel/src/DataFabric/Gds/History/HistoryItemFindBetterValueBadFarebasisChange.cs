/*
 * Records and renders a history event for a rebooking that stopped because the fare bases read
 * after rebooking did not match the expected ones. Record stores the session's GDS, the PCC and
 * the WrongChange entries through FastRecord under Id 4025, and it returns nothing. ShowTitle
 * builds a headline with the office country. ShowDetails groups the mismatches so that entries
 * with the same passenger type, expected fare basis and read fare basis share one sentence.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueBadFarebasisChange : HistoryItemBase {
	/// <summary>
	/// One mismatch: the passenger type, the expected fare basis in AwaitedFarebasis, and the
	/// segment whose FareBasis holds the value actually read.
	/// </summary>
	public class WrongChange {
		public string PaxType { get; set; }
		public string FromFarebasis { get; set; }
		public FlightSegmentValuedDescriptor SegmentValuedDescriptor { get; set; }
		public string AwaitedFarebasis { get; set; }
	}

	public class Data {
		public GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public WrongChange[] WrongChanges { get; set; }
	}

	private const int Id = 4025;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	[UsedImplicitly]
	public HistoryItemFindBetterValueBadFarebasisChange() : base(
		Id, ItemClass, SpecialIndicatorEnum.Unspecified) {
	}

	[UsedImplicitly]
	public static void Record(DataContext context, GdsSession gdsSession, string pcc, WrongChange[] wrongChanges) {
		FastRecord(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				WrongChanges = wrongChanges
			}
		);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// The ?? applies to the lookup chain, so a missing office gives an empty country code,
		// while a missing payload leaves it null.
		string countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? String.Empty;
		return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre)} '{data?.Pcc}' ({countryCode}): Rebooking failure due to fare basis inconsistency.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// Returns null both when no payload exists and when WrongChanges is null or empty.
		if (data is not { WrongChanges.Length: > 0 }) {
			return null;
		}
		
		var output = new StringBuilder();
		// The key joins passenger type, expected fare basis and read fare basis with '|'. For
		// example, ADT, expected Y26 and read Y14 on two segments form one group keyed
		// ADT|Y26|Y14, which the Split below turns back into three parts.
		IEnumerable<IGrouping<string, WrongChange>> g = data.WrongChanges.GroupBy(x => $"{x.PaxType}|{x.AwaitedFarebasis}|{x.SegmentValuedDescriptor.FareBasis}");
		foreach (IGrouping<string, WrongChange> wrongChanges in g) {
			string[] key = wrongChanges.Key.Split('|');
			output.Append("After rebooking, fare basis for ").Append(key[0]).Append(" passenger on ");
			// A single segment is named by its departure and arrival codes run together, e.g. JFK
			// and LAX give JFKLAX. Larger groups say "multiple segments" and list each one on a
			// following tab-indented line.
			if (wrongChanges.Count() == 1) {
				WrongChange wrongChange = wrongChanges.First();
				output.Append("segment ").Append(wrongChange.SegmentValuedDescriptor.DepartureCode).Append(wrongChange.SegmentValuedDescriptor.ArrivalCode);
			} else {
				output.Append("multiple segments");
			}
			output.Append(" was expected to be ").Append(key[1]).Append(" but read as ").Append(key[2]).AppendLine(".");
			if (wrongChanges.Count() > 1) {
				output.Append("\tMismatch detected on segments ");
				foreach (WrongChange wrongChange in wrongChanges) {
					output.Append(' ').Append(wrongChange.SegmentValuedDescriptor.DepartureCode).Append(wrongChange.SegmentValuedDescriptor.ArrivalCode);
				}
				output.AppendLine(".");
			}
		}
		// This closing line is appended once after all groups.
		output.AppendLine("The operation has been cancelled to prevent incorrect pricing.");
		return output.ToString();	
	}
}
