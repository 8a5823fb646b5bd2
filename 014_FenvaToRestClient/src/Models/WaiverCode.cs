using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model for a waiver code with its reason and type; unmapped JSON fields are kept in
    // AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WaiverCode : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Waiver Reason Code</summary>
        public int? ReasonCode { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.WaiverCode"/> and sets the default values.
        /// </summary>
        public WaiverCode()
        {
            // Starts empty so parsing can store fields this model does not map.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>Waiver Code</summary>
        public string? Value { get; set; }
        /// <summary>Waiver Type Code</summary>
        public WaiverTypeEnum? WaiverType { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        public static global::FenvaTo.RestClient.Models.WaiverCode CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No subtype is chosen; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.WaiverCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "reasonCode" is read as an int, so a non-integer value in the JSON does not fill
            // ReasonCode; "value" holds the waiver code text itself.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"reasonCode", n => { ReasonCode = n.GetIntValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
                {"waiverType", n => { WaiverType = n.GetEnumValue<global::FenvaTo.RestClient.Models.WaiverTypeEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Keys written here match the keys read in GetFieldDeserializers, so a parsed waiver
            // round-trips unchanged.
            writer.WriteIntValue("reasonCode", ReasonCode);
            writer.WriteStringValue("value", Value);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.WaiverTypeEnum>("waiverType", WaiverType);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
