/*
 * Maps a GDS passenger record onto a flat model. The parameterless constructor leaves every
 * property unset. The other copies identifiers, passenger type, birth date, prefix and suffix
 * unchanged, and passes the first, middle, last, print and full names through Capitalize.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class Passenger
    {
        public Passenger()
        {

        }

        /// <summary>
        /// The context argument is not read here; only gdsPassenger supplies values, and it must be
        /// non-null because every field is read from it directly.
        /// </summary>
        public Passenger(DataContext context, GdsPassenger gdsPassenger)
        {
            Id = gdsPassenger.Id;
            BookingId = gdsPassenger.GdsBookingId;
            PaxIndex = gdsPassenger.PaxIndex;
            PaxType = gdsPassenger.PaxType;
            FirstName = gdsPassenger.FirstName.Capitalize();
            MiddleName = gdsPassenger.MiddleName.Capitalize();
            LastName = gdsPassenger.LastName.Capitalize();
            PrintName = gdsPassenger.PrintName.Capitalize();
            DateOfBirth = gdsPassenger.DateOfBirth;
            NamePrefix = gdsPassenger.NamePrefix;
            NameSuffix = gdsPassenger.NameSuffix;
            FullName = gdsPassenger.FullName.Capitalize();
        }
        public string Id { get; set; }
        public string BookingId { get; set; }
        public string PaxIndex { get; set; }
        public string PaxType { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string PrintName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string NamePrefix { get; set; }
        public string FullName { get; set; }
        public string NameSuffix { get; set; }
  
    }
}
