/*
 * Maps a vehicle rental price between its wire form and a typed object through Kiota's parse nodes
 * and serialization writers. To read, a parser calls CreateFromDiscriminatorValue to get an empty
 * instance, then runs the matching lambda from GetFieldDeserializers for each property key it
 * meets, and each lambda fills one property. Serialize writes the same keys back in a fixed order
 * and ends with AdditionalData, which holds any keys the map does not list. The key strings in the
 * two methods must stay identical, including their mixed casing, or a value will read but not
 * round-trip.
 */
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Implementing IParsable lets Kiota readers and writers handle the class, and
    // IAdditionalDataHolder gives unmapped payload keys somewhere to land.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class VehiclePrice : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approximateRate property</summary>
        public ApproximateRate? ApproximateRate { get; set; }
        /// <summary>The customerLoyalty property</summary>
        public CustomerLoyalty? CustomerLoyalty { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The rateAvailability property</summary>
        public RateAvailabilityEnum? RateAvailability { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VehiclePrice"/> and sets the default values.
        /// </summary>
        public VehiclePrice()
        {
            // Starting with an empty dictionary means parsing and WriteAdditionalData never see a
            // null map. The @type property has no default, so it stays null unless the payload or
            // a caller sets it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>The rateDescription property</summary>
        public List<global::FenvaTo.RestClient.Models.TextBlock>? RateDescription { get; set; }
#nullable disable
        /// <summary>The rateDistance property</summary>
        public global::FenvaTo.RestClient.Models.RateDistance? RateDistance { get; set; }
        /// <summary>The rateGuaranteedInd property</summary>
        public bool? RateGuaranteedInd { get; set; }
        /// <summary>The ratePeriod property</summary>
        public RatePeriodEnum? RatePeriod { get; set; }
        /// <summary>The RateQualifier property</summary>
        public RateQualifierEnum? RateQualifier { get; set; }
        /// <summary>The rateSource property</summary>
        public string? RateSource { get; set; }
        /// <summary>The SupplierRate property</summary>
        public SupplierRate? SupplierRate { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        public static global::FenvaTo.RestClient.Models.VehiclePrice CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is checked but never read, so every payload yields a plain VehiclePrice
            // whatever its @type value is.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VehiclePrice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new dictionary is built on each call, and its lambdas capture this instance, so a
            // map only fills the object it came from. Keys are case-sensitive, so "id" and
            // "rateSource" are lowercase while "ApproximateRate" is capitalised. For
            // RateDescription, the null-conditional AsList leaves the property null when the node
            // yields no collection.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ApproximateRate", n => { ApproximateRate = n.GetObjectValue<global::FenvaTo.RestClient.Models.ApproximateRate>(global::FenvaTo.RestClient.Models.ApproximateRate.CreateFromDiscriminatorValue); } },
                {"CustomerLoyalty", n => { CustomerLoyalty = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomerLoyalty>(global::FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"RateAvailability", n => { RateAvailability = n.GetEnumValue<global::FenvaTo.RestClient.Models.RateAvailabilityEnum>(); } },
                {"RateDescription", n => { RateDescription = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TextBlock>(global::FenvaTo.RestClient.Models.TextBlock.CreateFromDiscriminatorValue)?.AsList(); } },
                {"RateDistance", n => { RateDistance = n.GetObjectValue<global::FenvaTo.RestClient.Models.RateDistance>(global::FenvaTo.RestClient.Models.RateDistance.CreateFromDiscriminatorValue); } },
                {"rateGuaranteedInd", n => { RateGuaranteedInd = n.GetBoolValue(); } },
                {"ratePeriod", n => { RatePeriod = n.GetEnumValue<global::FenvaTo.RestClient.Models.RatePeriodEnum>(); } },
                {"RateQualifier", n => { RateQualifier = n.GetEnumValue<global::FenvaTo.RestClient.Models.RateQualifierEnum>(); } },
                {"rateSource", n => { RateSource = n.GetStringValue(); } },
                {"SupplierRate", n => { SupplierRate = n.GetObjectValue<global::FenvaTo.RestClient.Models.SupplierRate>(global::FenvaTo.RestClient.Models.SupplierRate.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer fails at once, before any property is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Nested models such as ApproximateRate are written as objects under their key through
            // the generic object writer.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ApproximateRate>("ApproximateRate", ApproximateRate);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
            writer.WriteStringValue("id", Id);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.RateAvailabilityEnum>("RateAvailability", RateAvailability);
            // The list is passed as is, so the writer emits its TextBlock items in list order.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TextBlock>("RateDescription", RateDescription);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RateDistance>("RateDistance", RateDistance);
            writer.WriteBoolValue("rateGuaranteedInd", RateGuaranteedInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.RatePeriodEnum>("ratePeriod", RatePeriod);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.RateQualifierEnum>("RateQualifier", RateQualifier);
            writer.WriteStringValue("rateSource", RateSource);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SupplierRate>("SupplierRate", SupplierRate);
            // The "@type" key is written from Type. Because the constructor sets no default, its
            // value is whatever parsing or a caller stored.
            writer.WriteStringValue("@type", Type);
            // Extra keys come last, after every known property, so values kept from parsing are
            // sent back along with the typed fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
