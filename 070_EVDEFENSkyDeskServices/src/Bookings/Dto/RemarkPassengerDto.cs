/*
 * Passenger summary attached to a remark, built from a GdsPassenger.
 */
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Remark passenger transfer object.
    /// </summary>
    public sealed class RemarkPassengerDto
    {
        /// <summary>
        /// Remark passenger id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; private set; }


        /// <summary>
        /// Remark passenger title.
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; private set; }


        /// <summary>
        /// Initializes the dto from the passenger type.
        /// </summary>
        public RemarkPassengerDto(GdsPassenger passenger)
        {
            // Id holds PaxIndex, the value RemarkDto matched against the passenger reference, and
            // Title holds the name returned by GetFullName.
            this.Id = passenger.PaxIndex;
            this.Title = passenger.GetFullName();
        }
    }
}
