using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    // How change fees are collected. Every field is nullable, so a property absent from the JSON
    // stays null instead of becoming false or the first enum member.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ChangeFeeCollectionMethod : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Indicator that the change fees are issued separate.</summary>
        public bool? ChangeFeeIssuedSeparatelyInd { get; set; }
        /// <summary>Defines the code of the change fee item.</summary>
        public string? Code { get; set; }
        /// <summary>Additional description of the change fee item.</summary>
        public string? Description { get; set; }
        /// <summary>Defines the sub code of the change fee item.</summary>
        public string? SubCode { get; set; }
        /// <summary>Indicator if the taxes are included in the change fee amounts.</summary>
        public bool? TaxIncludedInBaseAmountInd { get; set; }
        /// <summary>Collection method used for how to collect the change fees.</summary>
        public global::FenvaTo.RestClient.Models.ChangeFeeMethodEnum? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ChangeFeeCollectionMethod"/> and sets the default values.
        /// </summary>
        public ChangeFeeCollectionMethod()
        {
            // Starts empty rather than null, so extra data can be written without a check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ChangeFeeCollectionMethod"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // This type has no subtypes, so the node's contents are not examined.
            return new global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // These keys are camelCase, unlike the PascalCase keys in the Change subclasses. Each
            // must match the JSON name exactly and equal the name used in Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"changeFeeIssuedSeparatelyInd", n => { ChangeFeeIssuedSeparatelyInd = n.GetBoolValue(); } },
                {"code", n => { Code = n.GetStringValue(); } },
                {"description", n => { Description = n.GetStringValue(); } },
                {"subCode", n => { SubCode = n.GetStringValue(); } },
                {"taxIncludedInBaseAmountInd", n => { TaxIncludedInBaseAmountInd = n.GetBoolValue(); } },
                {"value", n => { Value = n.GetEnumValue<global::FenvaTo.RestClient.Models.ChangeFeeMethodEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("changeFeeIssuedSeparatelyInd", ChangeFeeIssuedSeparatelyInd);
            writer.WriteStringValue("code", Code);
            writer.WriteStringValue("description", Description);
            writer.WriteStringValue("subCode", SubCode);
            writer.WriteBoolValue("taxIncludedInBaseAmountInd", TaxIncludedInBaseAmountInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ChangeFeeMethodEnum>("value", Value);
            // Extra data is written after the six known properties.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
