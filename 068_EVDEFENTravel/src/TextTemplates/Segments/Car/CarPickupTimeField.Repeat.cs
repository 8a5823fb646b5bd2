/*
 * Builds car-rental template variables, each of which asks the base class's ChooseOneSegment for a
 * single car segment from the booking and turns one of that segment's properties into a template
 * value. Each class passes a key and a display label to the base constructor, applies only to car
 * segments with full scope, and offers an Example string for previews. When no segment is chosen,
 * every variable yields null. Only the reservation holder awaits real asynchronous work; the
 * others wrap synchronous results in completed tasks, and multi-line values use "<br />" for HTML
 * output and a newline otherwise.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using BelbeRix;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
    public class CarPickupTimeField : SegmentVariableBase<GdsCarSegment>
    {
        public CarPickupTimeField() : base("CarPickupTime", "Car pickup time")
        {
        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;

        /// <summary>
        /// The sample is built from a fixed date and time so that the preview goes through the same
        /// ToCCShortTimeString formatting as real pickup times.
        /// </summary>
        public override string Example => new DateTime(2023, 11, 13, 12, 45, 0).ToCCShortTimeString();

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var codes = ChooseOneSegment(segments);
            // A null segment means there is nothing to read, so a completed task holding null is
            // returned instead of touching PickupTime.
            if (codes == null)
                return Task.FromResult<object>(null);
            return Task.FromResult<object>(codes.PickupTime.ToCCShortTimeString());
        }
    }

    public class CarRateCodeField : SegmentVariableBase<GdsCarSegment>
    {
        public CarRateCodeField() : base("CarRateCode", "Car rate code")
        {
        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;
        public override string Example => "AUAWU";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var codes = ChooseOneSegment(segments);
            if (codes == null)
                return Task.FromResult<object>(null);
            // The rate code is returned exactly as stored on the segment, with no formatting.
            return Task.FromResult<object>(codes.RateCode);

        }
    }

    public class CarReservationHolderField : SegmentVariableBase<GdsCarSegment>
    {

        public CarReservationHolderField() : base("CarReservationHolder", "Car reservation holder")
        {
        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;
        public override string Example
            => "JOHN SAMPLE";

        /// <summary>
        /// This override is async because the holder's name is not a plain field: GetPaxNameAsync
        /// resolves it using the data context and booking.
        /// </summary>
        public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null)
                return null;

            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context, since nothing after the await depends on it.
            var ret = await segment.GetPaxNameAsync(context, book, ct).ConfigureAwait(false);
            return ret;

        }
    }

    public class CarTotalAmountField : SegmentVariableBase<GdsCarSegment>
    {
        public CarTotalAmountField() : base("CarTotalAmount", "Car total amount")
        {

        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;
        public override string Example => "100 USD";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var codes = ChooseOneSegment(segments);
            if (codes == null)
                return Task.FromResult<object>(null);
            // ToMoneyString formats the estimated total, and the null-conditional ToString lets a
            // null result become a null variable value instead of throwing.
            var totalAmount = codes.EstimatedTotal.ToMoneyString()?.ToString();
            return Task.FromResult<object>(totalAmount);
        }
    }

    public class CarVehicleTypeCodesField : SegmentVariableBase<GdsCarSegment>
    {
        public CarVehicleTypeCodesField() : base("CarVehicleTypeCodes", "Car vehicle type code")
        {

        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;
        public override string Example => "CDMR";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var carCode = ChooseOneSegment(segments);
            // Each entry of VehicleRentalPrefTypes goes on its own line, so two codes "CDMR" and
            // "ICAR" become "CDMR<br />ICAR" for HTML output. An empty list gives an empty string,
            // not null, because string.Join returns "" when there are no items.
            return Task.FromResult<object>(carCode == null ? null : string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", carCode.VehicleRentalPrefTypes));
        }
    }

    public class CarVehicleTypesField : SegmentVariableBase<GdsCarSegment>
    {
        public CarVehicleTypesField() : base("CarVehicleTypes", "Car vehicle type description")
        {

        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;
        public override string Example => "Compact\n4-5 Door\nManual Unspecified Drive\nUnspecified Fuel/Power With Air";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var carCode = ChooseOneSegment(segments);
            // The raw preference string is decoded, each decoded entry's Value parts are joined
            // with ", " into one line, and the lines are then joined with the output separator.
            // This is how the four-line Example is laid out.
            return Task.FromResult<object>(carCode == null ? null : string.Join(outType == OutputTypeEnum.Html ? "<br />" : "\n", VehicleTypeDecoder.Decode(carCode.VehicleRentalPrefTypeString).Select(x => string.Join(", ", x.Value))));
        }
    }

    public class CarVoucherField : SegmentVariableBase<GdsCarSegment>
    {
        public CarVoucherField() : base("CarVoucherValue", "Car voucher value")
        {

        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;
        public override string Example => "FULL CREDIT";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var carRate = ChooseOneSegment(segments);
            // Charge details from all rate entries are flattened, with a null ChargeDetails
            // treated as empty, and the first detail of type Voucher supplies its Description. The
            // result is null when no segment is chosen or no voucher detail exists.
            return Task.FromResult<object>(carRate?.RateInfo.SelectMany(x => x.ChargeDetails ?? Array.Empty<CarRateChargeDetail>()).FirstOrDefault(x => x.DetailType == CarRateTypeEnum.Voucher)?.Description);
        }
    }

    public class CarVoucherNumberField : SegmentVariableBase<GdsCarSegment>
    {
        public CarVoucherNumberField() : base("CarVoucherNumberValue", "Car voucher number")
        {

        }
        public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Car];
        public override VariableScope Scope => VariableScope.Full;
        public override string Example => "1111111111111";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            var carCode = ChooseOneSegment(segments);
            // The voucher number is passed through unchanged, and the null-conditional access
            // yields null when no segment is chosen.
            return Task.FromResult<object>(carCode?.VoucherNumber);
        }
    }
}
