namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Represents the availability for a portion of an [Air Segment](#model-AirSegment)</summary>
    public partial class ClassOfServiceAvailability : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Available number of seats per class of service.</summary>
        public int? Number { get; set; }
        /// <summary>Representation of SessionVariables, RequiresCrossUpsell, RequiresUpsell, StsIndicator, RequiresPurchaseStatus, & ClientSelectDisplayProperties</summary>
        public AvailabilityStatusENUM? Status { get; set; }
        /// <summary>value for specified Class of Service.</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ClassOfServiceAvailability"/> and sets the default values.
        /// </summary>
        public ClassOfServiceAvailability()
        {
            // Initialised empty so members outside the model can be stored when parsing and
            // re-emitted.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ClassOfServiceAvailability"/></returns>
        public static global::FenvaTo.RestClient.Models.ClassOfServiceAvailability CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check uses parseNode; the result is always a plain
            // ClassOfServiceAvailability.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ClassOfServiceAvailability();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Status is read as an object through its own factory rather than as an enum value, so
            // it must stay an IParsable model despite its name.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "number", n => { Number = n.GetIntValue(); } },
                { "status", n => { Status = n.GetObjectValue<global::FenvaTo.RestClient.Models.AvailabilityStatusENUM>(global::FenvaTo.RestClient.Models.AvailabilityStatusENUM.CreateFromDiscriminatorValue); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before any member is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("number", Number);
            // Status is written as a nested object, matching how it is parsed.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AvailabilityStatusENUM>("status", Status);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
