/*
 * Reads a set of passenger tracker filters from JSON and rejects sets that cannot be run.
 */
using System.Linq;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using BelbeRix;

namespace EVDEFEN.Travel.Services.PassengerTracker.Filter
{
    public class PassengerTrackerFilters
    {
        public PassengerTrackerFilter[] List { get; set; }
        public bool IncudeNonTicketedReservations { get; set; }
        
        /// <summary>
        /// Throws when json is empty by IsEmpty and when List comes back null or with no entries.
        /// It also throws when no entry reports IsLocation, so a set holding only carrier filters
        /// is refused.
        /// </summary>
        public static PassengerTrackerFilters GetFromJson( string json )
        {
            if (json.IsEmpty())
                throw new System.ArgumentNullException( nameof(json) );

            var result = json.Deserialize<PassengerTrackerFilters>();
            if (result?.List == null || result.List.Length == 0)
                throw new System.Exception("Passenger tracker filter list is empty.");

            if (result.List.FirstOrDefault( n => n.IsLocation ) == null)
                throw new System.Exception("There isn't any location filter.");

            return result;
        }
    }
}
