using global::System;
using global::System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class CO2EmissionsData : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    {
        public global::FenvaTo.RestClient.Models.Measurement? Actual { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public string? Type { get; set; }
        public global::FenvaTo.RestClient.Models.Measurement? Typical { get; set; }
        public int? Variance { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CO2EmissionsData"/> and sets the default values.
        /// </summary>
        public CO2EmissionsData()
        {
            // Starts empty so that serializing a new instance writes no extra fields.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CO2EmissionsData"/></returns>
        public static global::FenvaTo.RestClient.Models.CO2EmissionsData CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CO2EmissionsData();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>
            {
                { "Actual", n => { Actual = n.GetObjectValue<global::FenvaTo.RestClient.Models.Measurement>(global::FenvaTo.RestClient.Models.Measurement.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "Typical", n => { Typical = n.GetObjectValue<global::FenvaTo.RestClient.Models.Measurement>(global::FenvaTo.RestClient.Models.Measurement.CreateFromDiscriminatorValue); } },
                { "Variance", n => { Variance = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Measurement>("Actual", Actual);
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Measurement>("Typical", Typical);
            // Variance is a nullable int, so a value the service never sent stays null here
            // instead of becoming zero.
            writer.WriteIntValue("Variance", Variance);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
