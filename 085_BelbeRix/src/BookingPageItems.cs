/*
 * A page of items plus a unique-entry total and a flag for whether that total is known.
 */
namespace BelbeRix
{
    public class BookingPageItems<T> : PageItems<T>
    {
        public BookingPageItems()
        {
        }

        public int TotalUniqueCount { get; set; }
        public bool HasTotalUniqueCount { get; set; }
    }
}
