#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // FlightProduct has no subtypes; its factory always creates this class whatever "@type" says.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FlightProduct : IAdditionalDataHolder, IParsable {
    #pragma warning restore CS1591
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object>? AdditionalData { get; set; }
        [Obsolete("")]
        public List<string>? AmenityRefs { get; set; }
        /// <summary>DescriptionRef and Ref object.</summary>
        public global::FenvaTo.RestClient.Models.BrandID? Brand { get; set; }
        /// <summary>The compartment in the vehicle that the product will be delivered.</summary>
        public global::FenvaTo.RestClient.Models.CabinAirEnum? Cabin { get; set; }
        /// <summary>Car code.</summary>
        public string? CarCode { get; set; }
        /// <summary>Class of service.</summary>
        public string? ClassOfService { get; set; }
        /// <summary>Class of service code.</summary>
        public List<global::FenvaTo.RestClient.Models.ClassOfServiceAvailability>? ClassOfServiceAvailability { get; set; }
        /// <summary>Reward program and level credit.</summary>
        public List<global::FenvaTo.RestClient.Models.CustomerLoyaltyCredit>? CustomerLoyaltyCredit { get; set; }
        /// <summary>Fare basis code.</summary>
        public string? FareBasisCode { get; set; }
        /// <summary>List of lists containing information in addition to amenities, such as when and what the cancellation information.</summary>
        [Obsolete("")]
        public global::FenvaTo.RestClient.Models.FareQualifierENUM? FareQualifier { get; set; }
        /// <summary>List of lists containing information in addition to amenities, such as when and what the cancellation information.</summary>
        public string? FareQualifierString { get; set; }
        /// <summary>A value indicating: CORPORATE, COMMERCIAL, CORPORATE_NEGO, LEISURE_NEGO, GOVERNMENT_NEGO, DISCOUNT_OTHER_NEGO. For no values, DEFAULT will be used. For government value, GOVERNMENT_NEGO will be required.</summary>
        public global::FenvaTo.RestClient.Models.FareTypeEnum? FareType { get; set; }
        /// <summary>Fare type.</summary>
        public string? FareTypeCode { get; set; }
        /// <summary>Flight segments for which this pricing applies to.</summary>
        public List<int?>? SegmentSequence { get; set; }
        /// <summary>Indicator that a stopover/connection is priced.</summary>
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? StopoverPriced { get; set; }
        /// <summary>Ticket designator.</summary>
        public string? TicketDesignator { get; set; }
        /// <summary>Type or name of object.</summary>
        public string? Type { get; set; }
        /// <summary>Value code.</summary>
        public string? ValueCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FlightProduct"/> and sets the default values.
        /// </summary>
        public FlightProduct() {
            // The dictionary starts empty so keys outside the map below can be collected during
            // parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FlightProduct"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FlightProduct CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked for null; no discriminator is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FlightProduct();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys mix cases, for example "Brand" against "cabin"; each must stay identical to its
            // key in Serialize or the value is lost on a round trip.
            return new Dictionary<string, Action<IParseNode>> {
                {"amenityRefs", n => { AmenityRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Brand", n => { Brand = n.GetObjectValue<global::FenvaTo.RestClient.Models.BrandID>(global::FenvaTo.RestClient.Models.BrandID.CreateFromDiscriminatorValue); } },
                {"cabin", n => { Cabin = n.GetEnumValue<global::FenvaTo.RestClient.Models.CabinAirEnum>(); } },
                {"carCode", n => { CarCode = n.GetStringValue(); } },
                {"classOfService", n => { ClassOfService = n.GetStringValue(); } },
                {"ClassOfServiceAvailability", n => { ClassOfServiceAvailability = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClassOfServiceAvailability>(global::FenvaTo.RestClient.Models.ClassOfServiceAvailability.CreateFromDiscriminatorValue)?.AsList(); } },
                {"CustomerLoyaltyCredit", n => { CustomerLoyaltyCredit = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyaltyCredit>(global::FenvaTo.RestClient.Models.CustomerLoyaltyCredit.CreateFromDiscriminatorValue)?.AsList(); } },
                {"fareBasisCode", n => { FareBasisCode = n.GetStringValue(); } },
                {"FareQualifier", n => { FareQualifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.FareQualifierENUM>(global::FenvaTo.RestClient.Models.FareQualifierENUM.CreateFromDiscriminatorValue); } },
                {"FareQualifierString", n => { FareQualifierString = n.GetStringValue(); } },
                {"fareType", n => { FareType = n.GetEnumValue<global::FenvaTo.RestClient.Models.FareTypeEnum>(); } },
                {"fareTypeCode", n => { FareTypeCode = n.GetStringValue(); } },
                {"segmentSequence", n => { SegmentSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                {"stopoverPriced", n => { StopoverPriced = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                {"ticketDesignator", n => { TicketDesignator = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"valueCode", n => { ValueCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null writer is rejected before any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("amenityRefs", AmenityRefs);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BrandID>("Brand", Brand);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CabinAirEnum>("cabin", Cabin);
            writer.WriteStringValue("carCode", CarCode);
            writer.WriteStringValue("classOfService", ClassOfService);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClassOfServiceAvailability>("ClassOfServiceAvailability", ClassOfServiceAvailability);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyaltyCredit>("CustomerLoyaltyCredit", CustomerLoyaltyCredit);
            writer.WriteStringValue("fareBasisCode", FareBasisCode);
            // The obsolete FareQualifier is still written as an object under the same key it is
            // read from.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FareQualifierENUM>("FareQualifier", FareQualifier);
            writer.WriteStringValue("FareQualifierString", FareQualifierString);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.FareTypeEnum>("fareType", FareType);
            writer.WriteStringValue("fareTypeCode", FareTypeCode);
            writer.WriteCollectionOfPrimitiveValues<int?>("segmentSequence", SegmentSequence);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("stopoverPriced", StopoverPriced);
            writer.WriteStringValue("ticketDesignator", TicketDesignator);
            writer.WriteStringValue("@type", Type);
            writer.WriteStringValue("valueCode", ValueCode);
            // Additional data is written after every named field.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
