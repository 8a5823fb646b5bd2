using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FeeAmountOrPercent : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Specifies if the fee is applied to the complete booking or to each passenger.</summary>
        public CommissionEnum? Application { get; set; }
        /// <summary>Polymorphic type discriminator</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FeeAmountOrPercent"/> and sets the default values.
        /// </summary>
        public FeeAmountOrPercent()
        {
            // Unlike Fee, Type is left null here. A base instance built in code writes no usable
            // "@type", so the reader's switch falls back to the base class.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FeeAmountOrPercent"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FeeAmountOrPercent CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The "@type" child is read before any fields are parsed, so it picks the concrete
            // class. A missing, null or unrecognised value yields the base class, and the
            // subtype's Amount or Percent then goes to AdditionalData.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // The strings must match the subtype names exactly, including case. Adding a subtype
            // requires a new arm here; otherwise that subtype is never instantiated.
            return mappingValue switch
            {
                "FeeAmountOrPercentAmount" => new global::FenvaTo.RestClient.Models.FeeAmountOrPercentAmount(),
                "FeeAmountOrPercentPercent" => new global::FenvaTo.RestClient.Models.FeeAmountOrPercentPercent(),
                _ => new global::FenvaTo.RestClient.Models.FeeAmountOrPercent(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subclasses copy this dictionary and add their own keys. A key added here therefore
            // reaches both subtypes, and a subtype reusing the same key would throw on the
            // duplicate.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "application", n => { Application = n.GetEnumValue<global::FenvaTo.RestClient.Models.CommissionEnum>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Subclasses call this method first and then append their own member. This means
            // AdditionalData is written before the subtype's field, not at the very end.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CommissionEnum>("application", Application);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
