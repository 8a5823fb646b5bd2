using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Helpers
{
    public static class GdsPassengerHelper
    {
        /// <summary>
        /// The passenger with this tattoo (compared the way passenger tattoos are, see
        /// PaxTattoosComparer); null when none has it or there are no passengers.
        /// </summary>
        public static GdsPassenger FindPassenger(IEnumerable<GdsPassenger> passengers, string tattoo)
        {
            return passengers?.FirstOrDefault(n => n != null && PaxTattoosComparer.Default.Equals(n.PaxIndex, tattoo));
        }
    }
}
