using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Describes a rate code with its category, identifier, display name and a reserved value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RateCodeInfo : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Rate Category enum.</summary>
        public RateCategoryEnum? RateCategory { get; set; }
        /// <summary>Rate code value</summary>
        public string RateID { get; set; }
        /// <summary>Plain text customer description of the rate</summary>
        public string RateName { get; set; }
        /// <summary>Reserved for future use. Do not use.</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RateCodeInfo"/> and sets the default values.
        /// </summary>
        public RateCodeInfo()
        {
            // Starts with an empty map so unknown fields are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static RateCodeInfo CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns a plain RateCodeInfo.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new RateCodeInfo();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "rateCategory", n => { RateCategory = n.GetEnumValue<RateCategoryEnum>(); } },
                { "rateID", n => { RateID = n.GetStringValue(); } },
                { "rateName", n => { RateName = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Written from the nullable enum, using the writer's own handling of a null value.
            writer.WriteEnumValue<RateCategoryEnum>("rateCategory", RateCategory);
            writer.WriteStringValue("rateID", RateID);
            writer.WriteStringValue("rateName", RateName);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
