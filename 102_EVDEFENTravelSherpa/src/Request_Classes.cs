using Newtonsoft.Json;

namespace EVDEFEN.Travel.Sherpa
{
    /// <summary>
    /// Represents a request root object for the Sherpa service, containing travel and health restriction data.
    /// </summary>
    public class RqRoot
    {
        /// <summary>
        /// Identifies the request data used to query travel and health restrictions.
        /// </summary>
        [JsonProperty("data")]
        public RqData Data { get; set; }
    }

    /// <summary>
    /// Represents request data for travel and health entry restrictions.
    /// </summary>
    public class RqData
    {
        /// <summary>
        /// Gets or sets the type of request being made.
        /// </summary>
        [JsonProperty("type")]
        public TypeEnum Type { get; set; }
        
        /// <summary>
        /// Gets or sets the request attributes used to query travel and health restrictions.
        /// </summary>
        [JsonProperty("attributes")]
        public RequestAttributes Attributes { get; set; }
    }

    /// <summary>
    /// Represents the request attributes used to specify parameters for travel and health entry restrictions.
    /// </summary>
    public class RequestAttributes
    {
        /// <summary>
        /// Gets or sets the category of the request.
        /// </summary>
        [JsonProperty("category")]
        public CategoryEnum Category { get; set; }
        /// <summary>
        /// Gets or sets the list of request segments.
        /// </summary>
        [JsonProperty("segments")]
        public List<RqSegment> Segments { get; set; }
        
        /// <summary>
        /// List of travellers involved in the request.
        /// </summary>
        [JsonProperty("travellers")]
        public List<Traveller> Travellers { get; set; }
    }

    /// <summary>
    /// Represents a traveller with nationality and vaccination information for a Sherpa request.
    /// </summary>
    public class Traveller
    {
        /// <summary>
        /// Gets or sets the nationality associated with the Traveller.
        /// </summary>
        [JsonProperty("nationality")]
        public string Nationality { get; set; }

        /// <summary>
        /// Gets or sets the list of vaccinations associated with the traveller.
        /// </summary>
        [JsonProperty("vaccinations")]
        public List<Vaccination> Vaccinations { get; set; }
    }

    /// <summary>
    /// Represents a vaccination record containing information about the type and status of vaccination.
    /// </summary>
    public class Vaccination
    {
        /// <summary>
        /// Gets or sets the type of vaccine.
        /// </summary>
        [JsonProperty("type")]
        public VaccineTypeEnum VaccineType { get; set; }

        /// <summary>
        /// Gets or sets the status of the vaccine.
        /// </summary>
        [JsonProperty("status")]
        public VaccineStatusEnum VaccineStatus { get; set; }
    }

    /// <summary>
    /// Represents a segment of a flight request with detailed information about the origin, destination, travel mode, and timing.
    /// </summary>
    public class RqSegment
    {
        public RqSegment()
        {
            // Defaults to AIR, so a segment built without setting a mode still sends one.
            // travelMode is a non-nullable enum and is always written, unlike segmentSubType,
            // which is left out when null.
            TravelMode = TravelModeEnum.AIR;
        }
        /// <summary>
        /// Gets or sets the type of segment.
        /// </summary>
        [JsonProperty("segmentType")]
        public SegmentTypeEnum SegmentType { get; set; }

        /// <summary>
        /// Gets or sets the subtype of segment.
        /// </summary>
        [JsonProperty("segmentSubType", NullValueHandling = NullValueHandling.Ignore)]
        public SegmentSubTypeEnum? SegmentSubType { get; set; }


        /// <summary>
        /// Gets or sets the origin of the travel segment.
        /// </summary>
        [JsonProperty("origin")]
        public RqOrigin Origin { get; set; }

        /// <summary>
        /// Gets or sets the destination of the travel segment.
        /// </summary>
        [JsonProperty("destination")]
        public RqDestination Destination { get; set; }

        /// <summary>
        /// Gets or sets the mode of travel.
        /// </summary>
        [JsonProperty("travelMode")]
        public TravelModeEnum TravelMode { get; set; }

        /// <summary>
        /// Gets or sets the date of departure.
        /// </summary>
        [JsonProperty("departureDate")]
        public string DepartureDate { get; set; }

        /// <summary>
        /// Gets or sets the departure time.
        /// </summary>
        [JsonProperty("departureTime")]
        public string DepartureTime { get; set; }

        /// <summary>
        /// Gets or sets the arrival date of the travel segment.
        /// </summary>
        [JsonProperty("arrivalDate")]
        public string ArrivalDate { get; set; }

        /// <summary>
        /// Gets or sets the arrival time of the travel segment.
        /// </summary>
        [JsonProperty("arrivalTime")]
        public string ArrivalTime { get; set; }
    }

    /// <summary>
    /// Represents the origin of a travel request, containing specific location details.
    /// </summary>
    public class RqOrigin
    {
        /// <summary>Gets or sets the airport code associated with the Origin.</summary>
        [JsonProperty("airportCode")]
        public string AirportCode { get; set; }

    }

    /// <summary>
    /// Represents the destination of a travel request, containing specific location details.
    /// </summary>
    public class RqDestination
    {
        /// <summary>
        /// Gets or sets the code of the airport.
        /// </summary>
        [JsonProperty("airportCode")]
        public string AirportCode { get; set; }
    }
}
