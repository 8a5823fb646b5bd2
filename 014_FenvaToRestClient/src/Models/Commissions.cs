using global::System;
using global::System.Collections.Generic;
using global::Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A commission together with the travellers it applies to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class Commissions : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public global::FenvaTo.RestClient.Models.CommissionApplyEnum? ApplyTo { get; set; }
        public global::FenvaTo.RestClient.Models.Commission? Commission { get; set; }
        /// <summary>
        /// A null list means the field was absent, as opposed to an empty list that was received.
        /// </summary>
        public global::System.Collections.Generic.List<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>? TravelerIdentifierRef { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Commissions"/> and sets the default values.
        /// </summary>
        public Commissions()
        {
            AdditionalData = new Dictionary<string, object>();
            // Type defaults to "Commissions", so a new instance writes that tag without a caller
            // setting it. A received "@type" overwrites it, and a null in the JSON would clear it.
            Type = "Commissions";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Commissions"/></returns>
        public static global::FenvaTo.RestClient.Models.Commissions CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Commissions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>
            {
                { "ApplyTo", n => { ApplyTo = n.GetEnumValue<global::FenvaTo.RestClient.Models.CommissionApplyEnum>(); } },
                { "Commission", n => { Commission = n.GetObjectValue<global::FenvaTo.RestClient.Models.Commission>(global::FenvaTo.RestClient.Models.Commission.CreateFromDiscriminatorValue); } },
                { "TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CommissionApplyEnum>("ApplyTo", ApplyTo);
            // The writer receives the runtime object, so the subtype's own Serialize adds Amount
            // or Percent.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Commission>("Commission", Commission);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
