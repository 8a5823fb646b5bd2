/*
 * Gives the Meal text of one chosen hotel segment to templates, wrapped in a completed task.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelMealField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelMealField() : base("HotelMeal", "Hotel Meal", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "INCLUDES BREAKFAST";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // A missing segment yields null; otherwise Meal is boxed so both branches produce
            // Task<object>, and outType plays no part.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.Meal);
        }
    }
}
