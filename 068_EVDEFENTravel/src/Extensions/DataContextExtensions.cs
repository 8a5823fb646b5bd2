/*
 * Gives a DataContext typed storage. Values sit in its string indexer under a key built from the
 * type's full name and an id. Two array slots under fixed keys hold booked service anchors and
 * seat anchors.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Extensions
{
    public static class DataContextExtensions
    {
        public static bool TryGet<T>(this DataContext? context, string id, out T result) where T : class
        {
            if (context is null)
            {
                result = default;
                return false;
            }

            // The as cast turns a missing entry, or one of another type, into null, which makes
            // TryGet return false.
            result = context[GetKey<T>(id)] as T;

            return result != null;
        }

        public static void Add<T>(this DataContext context, string id, T value) where T : class
        {
            context[GetKey<T>(id)] = value;
        }

        private static string GetKey<T>(string id) where T : class
        {
            // For type Foo.Bar and id "7" the key is "Foo.Bar_7", so equal ids stored under
            // different types stay apart.
            return "{0}_{1}".FormatWith(typeof(T).FullName, id);
        }

        public static BookedAncillaryService[]? GetServiceAnchors(this DataContext context) => context["ServiceAnchorsArray"] as BookedAncillaryService[];

        public static void SetServiceAnchors(this DataContext context, BookedAncillaryService[]? serviceAnchors) => context["ServiceAnchorsArray"] = serviceAnchors;
        public static BookedSeat[]? GetSeatAnchors(this DataContext context) => context["SeatAnchorsArray"] as BookedSeat[];

        public static void SetSeatAnchors(this DataContext context, BookedSeat[]? seatAnchors) => context["SeatAnchorsArray"] = seatAnchors;
    }
}
