using System.Runtime.Serialization;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Variables.SegmentConditions {
	/// <summary>
	/// Condition of a segment template: tells whether the template renders the given segment.
	/// </summary>
	[DataContract]
	public abstract class SegmentConditionBase {
		public abstract bool IsAccept(GdsSegment segment);
	}
}
