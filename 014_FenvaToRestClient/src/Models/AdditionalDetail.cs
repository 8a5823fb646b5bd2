using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // One additional detail entry, holding an amount, a code, a description and a detail type. No
    // subtypes are mapped, so "@type" is only stored, not used to choose a class.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdditionalDetail : IAdditionalDataHolder, IParsable {
        #pragma warning restore CS1591
        #nullable enable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        #nullable restore
        /// <summary>The Amount property</summary>
        public CurrencyAmount? Amount { get; set; }
        /// <summary>The code property</summary>
        public string? Code { get; set; }
        /// <summary>The Description property</summary>
        public TextTitleAndDescription? Description { get; set; }
        /// <summary>The detailType property</summary>
        public string? DetailType { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AdditionalDetail"/> and sets the default values.
        /// </summary>
        public AdditionalDetail() {
            // Holds any JSON keys not listed in GetFieldDeserializers so they can be written back
            // unchanged.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AdditionalDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds this class, whatever "@type" holds.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdditionalDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "code" and "detailType" are lowercase and "Amount" and "Description" are
            // capitalised. Each key must match its JSON name exactly or the value goes to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"Amount", n => { Amount = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"code", n => { Code = n.GetStringValue(); } },
                {"Description", n => { Description = n.GetObjectValue<global::FenvaTo.RestClient.Models.TextTitleAndDescription>(global::FenvaTo.RestClient.Models.TextTitleAndDescription.CreateFromDiscriminatorValue); } },
                {"detailType", n => { DetailType = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Throws on a null writer before any output is produced.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("Amount", Amount);
            writer.WriteStringValue("code", Code);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TextTitleAndDescription>("Description", Description);
            writer.WriteStringValue("detailType", DetailType);
            writer.WriteStringValue("@type", Type);
            // Writes the retained unknown fields after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
