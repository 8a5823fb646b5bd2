using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace EVDEFEN.Travel.Sherpa
{
    /// <summary>
    /// Represents metadata information for a Sherpa request, including copyright, version, and count.
    /// </summary>
    public class Meta
    {
        /// <summary>
        /// Gets or sets the copyright statement for the Sherpa API.
        /// </summary>
        [JsonProperty("copyright")]
        public string Copyright { get; set; }

        /// <summary>
        /// Gets or sets the version number of the API.
        /// </summary>
        [JsonProperty("version")]
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the count of items in the Meta object.
        /// </summary>
        [JsonProperty("count")]
        public int Count { get; set; }
    }

    /// <summary>
    /// Represents origin location details including region, country, and airport codes.
    /// </summary>
    public class Origin
    {
        /// <summary>
        /// Gets or sets the region code.
        /// </summary>
        /// <value>The region code of the origin.</value>
        [JsonProperty("regionCode")]
        public string RegionCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the region.
        /// </summary>
        [JsonProperty("regionName")]
        public string RegionName { get; set; }

        /// <summary>
        /// Gets or sets the ISO code of the country.
        /// </summary>
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the country.
        /// </summary>
        [JsonProperty("countryName")]
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets the code of the airport.
        /// </summary>
        [JsonProperty("airportCode")]
        public string AirportCode { get; set; }

        /// <summary>
        /// Gets or sets the airport name.
        /// </summary>
        [JsonProperty("airportName")]
        public string AirportName { get; set; }
    }

    /// <summary>
    /// Represents a destination with geographical and location information.
    /// </summary>
    public class Destination
    {
        /// <summary>
        /// Gets or sets the region code.
        /// </summary>
        /// <value>The region code.</value>
        [JsonProperty("regionCode")]
        public string RegionCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the region.
        /// </summary>
        [JsonProperty("regionName")]
        public string RegionName { get; set; }

        /// <summary>
        /// Gets or sets the code of the country.
        /// </summary>
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the country.
        /// </summary>
        [JsonProperty("countryName")]
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets the code representing the airport.
        /// </summary>
        [JsonProperty("airportCode")]
        public string AirportCode { get; set; }

        /// <summary>
        /// Gets or sets the airport name.
        /// </summary>
        [JsonProperty("airportName")]
        public string AirportName { get; set; }
    }

    /// <summary>
    /// Represents a document entity with an identifier.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// Gets or sets the unique identifier of the document.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Represents included entities in a response, with details about code, name, type, and attributes.
    /// </summary>
    public class Included
    {
        /// <summary>
        /// Gets or sets the unique identifier of the item.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the ISO 3166-1 alpha-3 code representing the country.
        /// </summary>
        [JsonProperty("isoAlpha3")]
        public string IsoAlpha3 { get; set; }

        /// <summary>
        /// Gets or sets the name of the country.
        /// </summary>
        [JsonProperty("countryName")]
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets the type of the restriction.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the type of location.
        /// </summary>
        [JsonProperty("locationType")]
        public string LocationType { get; set; }

        /// <summary>
        /// Gets or sets the code associated with the restriction.
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the text description of the included item.
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the attributes associated with the included entity.
        /// </summary>
        [JsonProperty("attributes")]
        public Attributes Attributes { get; set; }
    }

    /// <summary>
    /// Represents a grouping within the summary section of a Sherpa response, containing grouping details.
    /// </summary>
    public class Grouping
    {
        /// <summary>
        /// Gets or sets the classification type of a health restriction grouping.
        /// </summary>
        [JsonProperty("type")]
        public GroupingTypeEnum Type { get; set; }

        /// <summary>
        /// Gets or sets the label for the grouping (Webpage title or Related country name).
        /// </summary>
        [JsonProperty("label")]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the enforcement status indicating whether the restriction is applicable.
        /// </summary>
        [JsonProperty("enforcement")]
        public string Enforcement { get; set; }

        /// <summary>
        /// Gets or sets the list of included restriction objects within the group.
        /// </summary>
        [JsonProperty("included")]
        public List<Included> Included { get; set; }
    }

    /// <summary>
    /// Represents summary information for restrictions and related entities.
    /// </summary>
    public class Summary
    {
        /// <summary>
        /// Gets or sets the headline of the summary.
        /// </summary>
        [JsonProperty("headline")]
        public string Headline { get; set; }

        /// <summary>
        /// Gets or sets the travel openness category assigned to the restriction item
        /// </summary>
        [JsonProperty("travelOpenness")]
        public string TravelOpenness { get; set; }

        /// <summary>
        /// array containing the granular/detailed parts of the summary. For example if a 
        /// summary has multiple medical conditions or entry occasions associated with it 
        /// they would be represented as bullet points in the grouping.
        /// </summary>
        [JsonProperty("groupings")]
        public List<Grouping> Groupings { get; set; }

        /// <summary>
        /// Gets or sets the type of the summary.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the enforcement status indicating whether restrictions are applicable to travelers.
        /// </summary>
        [JsonProperty("enforcement")]
        public string Enforcement { get; set; }
    }

    /// <summary>
    /// Represents a travel segment with origin, destination, transport mode, 
    /// travel timing, and restriction information.
    /// </summary>
    public class Segment
    {
        /// <summary>
        /// Segment Type.
        /// </summary>
        [JsonProperty("segmentType")]
        public SegmentTypeEnum SegmentType { get; set; }

        /// <summary>
        /// If provided, only DOM as segmentType is valid.
        /// Any other value of segmentType is considered an invalid request
        /// </summary>
        [JsonProperty("segmentSubType", NullValueHandling = NullValueHandling.Ignore)]
        public SegmentSubTypeEnum? SegmentSubType { get; set; }

        /// <summary>
        /// Gets or sets the origin details of the segment.
        /// </summary>
        [JsonProperty("origin")]
        public Origin Origin { get; set; }

        /// <summary>
        /// Gets or sets the destination details of the segment.
        /// </summary>
        [JsonProperty("destination")]
        public Destination Destination { get; set; }

        /// <summary>
        /// Gets or sets the mode of transportation.
        /// </summary>
        [JsonProperty("travelMode")]
        public string TravelMode { get; set; }

        /// <summary>
        /// Gets or sets the date of departure.
        /// </summary>
        [JsonProperty("departureDate")]
        public DateTime DepartureDate { get; set; }

        /// <summary>
        /// Gets or sets the departure time.
        /// </summary>
        [JsonProperty("departureTime")]
        public string DepartureTime { get; set; }

        /// <summary>
        /// Gets or sets the arrival date of the travel segment.
        /// </summary>
        [JsonProperty("arrivalDate")]
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        /// Gets or sets the arrival time of the segment.
        /// </summary>
        [JsonProperty("arrivalTime")]
        public string ArrivalTime { get; set; }

        /// <summary>
        /// Gets or sets the border crossing status of the segment (true or false) 
        /// depending on whether the segment involves crossing an international border.
        /// </summary>
        [JsonProperty("borderCrossing")]
        public string BorderCrossing { get; set; }

        /// <summary>
        /// Gets or sets the list of entry restrictions.
        /// </summary>
        [JsonProperty("entryRestrictions")]
        public List<Document> EntryRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the collection of travel restrictions.
        /// </summary>
        [JsonProperty("travelRestrictions")]
        public List<Document> TravelRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the collection of transit restrictions.
        /// </summary>
        [JsonProperty("transitRestrictions")]
        public List<Document> TransitRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the list of documents.
        /// </summary>
        [JsonProperty("documents")]
        public List<Document> Documents { get; set; }

        /// <summary>
        /// Gets or sets the exit restrictions for the segment.
        /// </summary>
        [JsonProperty("exitRestrictions")]
        public List<Document> ExitRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the summary information for the segment.
        /// </summary>
        [JsonProperty("summary")]
        public Summary Summary { get; set; }
    }

    /// <summary>
    /// Represents an outbound travel entry with details about travel segments,
    /// destinations, timings, and document-related restrictions.
    /// </summary>
    public class Outbound
    {
        /// <summary>
        /// Gets or sets the travel segment type for the outbound journey.
        /// Possible values are “INT”, “DOM” or “LTC”.
        /// </summary>
        [JsonProperty("segmentType")]
        public string SegmentType { get; set; }

        /// <summary>
        /// If provided, only DOM as segmentType is valid.
        /// Any other value of segmentType is considered an invalid request.
        /// </summary>
        [JsonProperty("segmentSubType")]
        public string SegmentSubType { get; set; }

        /// <summary>
        /// Gets or sets the origin location details for the outbound journey.
        /// </summary>
        [JsonProperty("origin")]
        public Origin Origin { get; set; }

        /// <summary>
        /// Gets or sets the departure date for the outbound journey.
        /// </summary>
        [JsonProperty("departureDate")]
        public DateTime DepartureDate { get; set; }

        /// <summary>
        /// Gets or sets the departure time.
        /// </summary>
        [JsonProperty("departureTime")]
        public string DepartureTime { get; set; }

        /// <summary>
        /// Gets or sets the destination of the travel segment.
        /// </summary>
        [JsonProperty("destination")]
        public Destination Destination { get; set; }

        /// <summary>
        /// Gets or sets the arrival date of the travel segment.
        /// </summary>
        [JsonProperty("arrivalDate")]
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        /// Gets or sets the arrival time of the travel segment.
        /// </summary>
        [JsonProperty("arrivalTime")]
        public string ArrivalTime { get; set; }

        /// <summary>
        /// The mode of transport taken to reach the country or destination airport. 
        /// Expects AIR, CRUISE, BUS, LAND or SEA.
        /// </summary>
        [JsonProperty("travelMode")]
        public string TravelMode { get; set; }

        /// <summary>
        /// Gets or sets the border crossing status of the segment (true or false) depending on 
        /// whether the segment involves crossing an international border.
        /// </summary>
        [JsonProperty("borderCrossing")]
        public string BorderCrossing { get; set; }

        /// <summary>
        /// Gets or sets the entry restrictions for the segment.
        /// </summary>
        [JsonProperty("entryRestrictions")]
        public List<Document> EntryRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the collection of travel restrictions.
        /// </summary>
        [JsonProperty("travelRestrictions")]
        public List<Document> TravelRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the transit restrictions for the travel segment.
        /// </summary>
        [JsonProperty("transitRestrictions")]
        public List<Document> TransitRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the list of documents associated with the outbound travel.
        /// </summary>
        [JsonProperty("documents")]
        public List<Document> Documents { get; set; }

        /// <summary>
        /// Gets or sets the exit restrictions for the outbound segment.
        /// </summary>
        [JsonProperty("exitRestrictions")]
        public List<Document> ExitRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the summary information regarding travel restrictions.
        /// </summary>
        [JsonProperty("summary")]
        public Summary Summary { get; set; }
    }

    /// <summary>
    /// Represents a return travel entry with details about travel segments,
    /// destinations, timings, and document-related restrictions.
    /// </summary>
    public class Return
    {
        /// <summary>
        /// Gets or sets the segment type for the return journey.
        /// Possible values are “INT”, “DOM” or “LTC”
        /// </summary>
        [JsonProperty("segmentType")]
        public string SegmentType { get; set; }

        /// <summary>
        /// If provided, only DOM as segmentType is valid
        /// Any other value of segmentType is considered an invalid request
        /// </summary>
        [JsonProperty("segmentSubType")]
        public string SegmentSubType { get; set; }

        /// <summary>
        /// Gets or sets the origin of the return journey, containing location metadata.
        /// </summary>
        [JsonProperty("origin")]
        public Origin Origin { get; set; }

        /// <summary>
        /// Gets or sets the departure date for the return journey.
        /// </summary>
        [JsonProperty("departureDate")]
        public DateTime DepartureDate { get; set; }

        /// <summary>
        /// Gets or sets the departure time of the return journey.
        /// </summary>
        [JsonProperty("departureTime")]
        public string DepartureTime { get; set; }

        /// <summary>
        /// Gets or sets the destination of the return travel segment.
        /// </summary>
        [JsonProperty("destination")]
        public Destination Destination { get; set; }

        /// <summary>
        /// Gets or sets the arrival date of the return travel segment.
        /// </summary>
        [JsonProperty("arrivalDate")]
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        /// Gets or sets the arrival time of the return travel segment.
        /// </summary>
        [JsonProperty("arrivalTime")]
        public string ArrivalTime { get; set; }

        /// <summary>
        /// Gets or sets the mode of travel for return transport.
        /// Expects AIR, CRUISE, BUS, LAND or SEA.
        /// </summary>
        [JsonProperty("travelMode")]
        public string TravelMode { get; set; }

        /// <summary>
        /// Gets or sets whether the segment includes a border crossing (true or false).
        /// </summary>
        [JsonProperty("borderCrossing")]
        public string BorderCrossing { get; set; }

        /// <summary>
        /// Gets or sets the entry restrictions for the return journey.
        /// </summary>
        [JsonProperty("entryRestrictions")]
        public List<Document> EntryRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the list of travel restrictions for the return journey.
        /// </summary>
        [JsonProperty("travelRestrictions")]
        public List<Document> TravelRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the transit restrictions for return travel entries.
        /// </summary>
        [JsonProperty("transitRestrictions")]
        public List<Document> TransitRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the list of documents associated with the return travel.
        /// </summary>
        [JsonProperty("documents")]
        public List<Document> Documents { get; set; }

        /// <summary>
        /// Gets or sets the list of exit restrictions for the return journey.
        /// </summary>
        [JsonProperty("exitRestrictions")]
        public List<Document> ExitRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the summary details of the return journey.
        /// </summary>
        [JsonProperty("summary")]
        public Summary Summary { get; set; }
    }

    /// <summary>
    /// Represents a collection of attributes used to describe a Sherpa entity.
    /// </summary>
    public class Attributes
    {
        /// <summary>
        /// Gets or sets the category associated with the attributes.
        /// </summary>
        [JsonProperty("category")]
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the list of segments associated with the attributes.
        /// </summary>
        [JsonProperty("segments")]
        public List<Segment> Segments { get; set; }

        /// <summary>
        /// Gets or sets the collection of summary attributes.
        /// </summary>
        [JsonProperty("summary")]
        public List<Summary> Summary { get; set; }

        /// <summary>
        /// Gets or sets the outbound travel leg of the itinerary.
        /// </summary>
        [JsonProperty("outbound")]
        public Outbound Outbound { get; set; }

        /// <summary>
        /// Gets or sets the return travel leg of the itinerary.
        /// </summary>
        [JsonProperty("return")]
        public Return Return { get; set; }

        /// <summary>
        /// Gets or sets the country associated with the attributes.
        /// </summary>
        [JsonProperty("country")]
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the region associated with the attributes.
        /// </summary>
        [JsonProperty("region")]
        public string Region { get; set; }

        /// <summary>
        /// Gets or sets the title of the attributes.
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the description of the attributes.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the enforcement policy associated with the attributes.
        /// </summary>
        [JsonProperty("enforcement")]
        public string Enforcement { get; set; }

        /// <summary>
        /// Gets or sets the list of document types associated with these attributes.
        /// </summary>
        [JsonProperty("documentType")]
        public List<string> DocumentType { get; set; }

        /// <summary>
        /// Gets or sets the list of links to documents associated with these attributes.
        /// </summary>
        [JsonProperty("documentLinks")]
        public List<DocumentLink> DocumentLinks { get; set; }

        /// <summary>
        /// Gets or sets the 'more' details associated with these attributes.
        /// </summary>
        [JsonProperty("more")]
        public List<string> More { get; set; }

        /// <summary>
        /// Gets or sets the list of tags associated with these attributes.
        /// </summary>
        [JsonProperty("tags")]
        public List<string> Tags { get; set; }

        /// <summary>
        /// Gets or sets the source of the attributes.
        /// </summary>
        [JsonProperty("source")]
        public Source Source { get; set; }

        /// <summary>
        /// Gets or sets the timestamp of the most recent check.
        /// </summary>
        [JsonProperty("lastCheckedAt")]
        public DateTime? LastCheckedAt { get; set; }

        /// <summary>
        /// Gets or sets the timestamp when data was last modified.
        /// </summary>
        [JsonProperty("lastUpdatedAt")]
        public DateTime LastUpdatedAt { get; set; }

        /// <summary>
        /// Gets or sets the timestamp at which the data was confirmed as still current.
        /// </summary>
        [JsonProperty("stillCurrentAt")]
        public DateTime? StillCurrentAt { get; set; }

        /// <summary>
        /// Gets or sets the timestamp when the attributes were created.
        /// </summary>
        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the start date for the measure or service.
        /// </summary>
        [JsonProperty("startDate")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date for the condition, restriction or requirement.
        /// </summary>
        [JsonProperty("endDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the list of included entities with subitem details.
        /// </summary>
        [JsonProperty("included")]
        public List<Included> Included { get; set; }

        /// <summary>
        /// Gets or sets the subcategory associated with the travel restriction.
        /// </summary>
        [JsonProperty("subCategory")]
        public string SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the directionality of the travel restriction.
        /// </summary>
        [JsonProperty("directionality")]
        public string Directionality { get; set; }

        /// <summary>
        /// Gets or sets the default duration in days.
        /// </summary>
        [JsonProperty("defaultDurationInDays")]
        public string DefaultDurationInDays { get; set; }

        /// <summary>
        /// Gets or sets the list of durations in days.
        /// </summary>
        [JsonProperty("durationInDays")]
        public List<string> DurationInDays { get; set; }

        /// <summary>
        /// Gets or sets the measures to reduce duration.
        /// </summary>
        [JsonProperty("durationReductionMeasures")]
        public List<string> DurationReductionMeasures { get; set; }

        /// <summary>
        /// Gets or sets a severity value.
        /// </summary>
        [JsonProperty("severity")]
        public int? Severity { get; set; }

        /// <summary>
        /// The purpose of travel. Known types include TRIP, WORK, STUDY,
        /// FAMILY_VISIT, LAND_BORDER_CROSSING, MEDICAL,
        /// EMERGENCY, TRANSIT and PUBLIC_HEALTH_EXIT_RESTRICTIONS.
        /// </summary>
        [JsonProperty("travelPurpose")]
        public List<string> TravelPurpose { get; set; }

        /// <summary>
        /// Type of supporting medical documents required (PCR, RAT, ANTIGEN, POCT etc).
        /// </summary>
        [JsonProperty("medicalRequirementType")]
        public List<string> MedicalRequirementType { get; set; }

        /// <summary>
        /// Gets or sets the test windows.
        /// </summary>
        [JsonProperty("testWindow")]
        public List<TestWindow> TestWindow { get; set; }

        /// <summary>
        /// Gets or sets the length of stay details for travellers.
        /// </summary>
        [JsonProperty("lengthOfStay")]
        public List<LengthOfStay> LengthOfStay { get; set; }
    }

}
