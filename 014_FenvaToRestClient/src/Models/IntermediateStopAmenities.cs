using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Model for the amenity references attached to an intermediate stop. It keeps two separate
    // lists of reference strings.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class IntermediateStopAmenities : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the amenityRefs property value. Gets the Amenity references for the Intermediate Stop Amenities</summary>
        public List<string>? AmenityRefs { get; set; }
        /// <summary>Gets/Sets the arrivalLocation property value. Gets the arrivalLocation description for the Intermediate Stop Amenities</summary>
        public string? ArrivalLocation { get; set; }
        /// <summary>Gets/Sets the departureLocation property value. Gets the departureLocation description for the Intermediate Stop Amenities</summary>
        public string? DepartureLocation { get; set; }
        /// <summary>Gets/Sets the type property value. Gets the type of the Intermediate Stop Amenities.
        /// Certain values are shared with the Base class and need to be passed on, while others are defined
        /// in this class and needs to be transformed into the generated type
        /// </summary>
        public string? Type { get; set; }
        /// <summary>Gets/Sets the universalProductAttributeRefs property value. Gets the Universal Product Amenity references for the Intermediate Stop Amenities</summary>
        public List<string>? UniversalProductAttributeRefs { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.IntermediateStopAmenities"/> and sets the default values.
        /// </summary>
        public IntermediateStopAmenities() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.IntermediateStopAmenities"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.IntermediateStopAmenities CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.IntermediateStopAmenities();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"amenityRefs", n => { AmenityRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"arrivalLocation", n => { ArrivalLocation = n.GetStringValue(); } },
                {"departureLocation", n => { DepartureLocation = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"universalProductAttributeRefs", n => { UniversalProductAttributeRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null list is passed straight to the writer, so whether the key is written at all
            // is up to the writer.
            writer.WriteCollectionOfPrimitiveValues<string>("amenityRefs", AmenityRefs);
            writer.WriteStringValue("arrivalLocation", ArrivalLocation);
            writer.WriteStringValue("departureLocation", DepartureLocation);
            writer.WriteStringValue("@type", Type);
            writer.WriteCollectionOfPrimitiveValues<string>("universalProductAttributeRefs", UniversalProductAttributeRefs);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
