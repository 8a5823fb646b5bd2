/*
 * Combines two car-segment fields into one with a fallback. It first evaluates TBase on the same
 * arguments and returns its result. Only when that result is null does it evaluate TSafe.
 */
using System.Threading;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public abstract class CarSafeFieldBase<TBase, TSafe> : SegmentVariableBase<GdsCarSegment>
		where TBase : SegmentVariableBase<GdsCarSegment>, new()
		where TSafe : SegmentVariableBase<GdsCarSegment>, new()
	{
		protected CarSafeFieldBase(string name, string title)
			: base(name, title, true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;

		public override async System.Threading.Tasks.Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			// A fresh TBase is built on every call, which is why both type parameters require a
			// parameterless constructor.
			var baseObj = new TBase();
			var ret = await baseObj.OnGetValueForSegmentsAsync(context, book, segments, data, outType, ct).ConfigureAwait(false);

			// Only null triggers the fallback. An empty string from TBase is returned as is.
			if (ret != null)
				return ret;

			var safeObj = new TSafe();
			return await safeObj.OnGetValueForSegmentsAsync(context, book, segments, data, outType, ct).ConfigureAwait(false);
		}
	}
}
