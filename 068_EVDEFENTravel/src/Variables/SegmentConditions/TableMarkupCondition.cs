using System.Runtime.Serialization;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Variables.SegmentConditions {
	/// <summary>
	/// Marks the template that holds the table around the segment rows. It is looked up by its
	/// condition type, and it accepts no segment, so it is never chosen to render a row.
	/// </summary>
	[DataContract]
	public class TableMarkupCondition : SegmentConditionBase {
		public override bool IsAccept(GdsSegment segment) => false;
	}
}
