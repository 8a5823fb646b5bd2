namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// Thrown when the GDS refuses a request because the booking file is in use by another agent
    /// ("THIS BF IS CURRENTLY IN USE"); the request may succeed when run again later.
    /// </summary>
    public class ApiBusyException : Exception
    {
        public const string BusyText = "CURRENTLY IN USE";

        public ApiBusyException(string message, Exception? innerException = null)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Whether the exception, or one of its inner exceptions, tells that the GDS was busy with
        /// the booking.
        /// </summary>
        public static bool HasApiBusyMarker(Exception? exception)
        {
            for (var ex = exception; ex != null; ex = ex.InnerException)
            {
                if (ex is ApiBusyException || ex.Message?.IndexOf(BusyText, StringComparison.Ordinal) >= 0)
                    return true;
            }
            return false;
        }
    }
}
