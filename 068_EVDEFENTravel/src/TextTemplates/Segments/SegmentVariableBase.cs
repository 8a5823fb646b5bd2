using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	/// <summary>
	/// Base for fields of segment templates. The template data holds the booking's objects with the
	/// row's segment appended last; this class finds the booking and the segments of type
	/// TSegment there and hands them to <see cref="OnGetValueForSegmentsAsync"/>.
	/// </summary>
	public abstract class SegmentVariableBase<TSegment> : SpotVariable where TSegment : GdsSegment
	{
		protected SegmentVariableBase(string name, string title, bool isDeterministic = false, string order = null)
			: base("Segments", name, title, isDeterministic, order)
		{
		}

		/// <summary>
		/// Segment types whose templates may use this field.
		/// </summary>
		public abstract SegmentTypeEnum[] SegmentTypes { get; }

		public abstract Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, TSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct);

		public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			data ??= [];
			var book = data.OfType<GdsBooking>().FirstOrDefault();
			var segments = data.OfType<TSegment>().ToArray();
			return OnGetValueForSegmentsAsync(context, book, segments, data, outType, ct);
		}

		/// <summary>
		/// The segment of the row: the last one in the data, since the row's segment is appended
		/// after the booking's objects. Null when there is none.
		/// </summary>
		protected TSegment ChooseOneSegment(TSegment[] segments)
		{
			return segments?.LastOrDefault(s => s != null);
		}
	}
}
