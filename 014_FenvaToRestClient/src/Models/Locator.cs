using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Booking or record identifier, such as a confirmation id or ticket number, together with
    // where it came from and when.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Locator : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the creationDate property value. Identifier creation date.</summary>
        public global::Microsoft.Kiota.Abstractions.Date? CreationDate { get; set; }
        /// <summary>Gets/Sets the lastUpdated property value. Date / time that the locator was last updated.</summary>
        public DateTimeOffset? LastUpdated { get; set; }
        /// <summary>Gets/Sets the locatorType property value. Locator type e.g. confirmation id, record locator, ticket number etc. Usually from 'Locator type code list'.</summary>
        public string? LocatorType { get; set; }
        /// <summary>Gets/Sets the otaType property value. A code for the relevant OTA CodeList.</summary>
        public string? OtaType { get; set; }
        /// <summary>Gets/Sets the source property value. Source of identifier. E.g airline code, reservation system code, company code.</summary>
        public string? Source { get; set; }
        /// <summary>Gets/Sets the sourceContext property value. If 'Source' is airline 'Source Context' would be a GDS code.</summary>
        public string? SourceContext { get; set; }
        /// <summary>Gets/Sets the value property value. Typically an alphanumeric string of visible characters. For ARC numbers, contains a zero prefix if a leading zero is required. Called 'Message text string' in AIRIMP.</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Locator"/> and sets the default values.
        /// </summary>
        public Locator() {
            // Starts empty so that unknown fields survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Locator"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Locator CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Locator();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"creationDate", n => { CreationDate = n.GetDateValue(); } },
                {"lastUpdated", n => { LastUpdated = n.GetDateTimeOffsetValue(); } },
                {"locatorType", n => { LocatorType = n.GetStringValue(); } },
                {"otaType", n => { OtaType = n.GetStringValue(); } },
                {"source", n => { Source = n.GetStringValue(); } },
                {"sourceContext", n => { SourceContext = n.GetStringValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The date-only writer is used to match the type that was read, so no time part is
            // added on output.
            writer.WriteDateValue("creationDate", CreationDate);
            writer.WriteDateTimeOffsetValue("lastUpdated", LastUpdated);
            writer.WriteStringValue("locatorType", LocatorType);
            writer.WriteStringValue("otaType", OtaType);
            writer.WriteStringValue("source", Source);
            writer.WriteStringValue("sourceContext", SourceContext);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
