using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// A set of fees.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class Fees : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Total additional fees payable locally. This is sum of WaivedAmount and ReissueChargeableAmount elements</summary>
        public float? TotalAdditionalFeesPayableLocally { get; set; }
        /// <summary>Total Fees Amount</summary>
        public float? TotalFees { get; set; }
        /// <summary>Polymorphic type discriminator</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Fees"/> and sets the default values.
        /// </summary>
        public Fees()
        {
            // Type stays null after construction. A Fees built in code therefore serializes
            // without a usable "@type" unless one is set.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Fees"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Fees CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws. Otherwise the "@type" child decides the class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Only "FeesDetail" selects the subclass. Any other, missing or null value gives plain
            // Fees, and a "Fee" array in that payload would then land in AdditionalData.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "FeesDetail" => new global::FenvaTo.RestClient.Models.FeesDetail(),
                _ => new global::FenvaTo.RestClient.Models.Fees(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are case-sensitive and capitalised here, unlike the camelCase keys of
            // FiledAmount. FeesDetail extends a copy of this dictionary.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "TotalAdditionalFeesPayableLocally", n => { TotalAdditionalFeesPayableLocally = n.GetFloatValue(); } },
                { "TotalFees", n => { TotalFees = n.GetFloatValue(); } },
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
            // Totals are floats and are written as given. Nothing here checks them against the
            // individual fees.
            writer.WriteFloatValue("TotalAdditionalFeesPayableLocally", TotalAdditionalFeesPayableLocally);
            writer.WriteFloatValue("TotalFees", TotalFees);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
