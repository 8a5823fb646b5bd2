using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CurrencyCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CurrencyCode : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The codeAuthority property</summary>
        public string? CodeAuthority { get; set; }
        /// <summary>The decimalAuthority property</summary>
        public string? DecimalAuthority { get; set; }
        /// <summary>The decimalPlace property</summary>
        public int? DecimalPlace { get; set; }
        /// <summary>The value property</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CurrencyCode"/> and sets the default values.
        /// </summary>
        public CurrencyCode() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CurrencyCode"/></returns>
        public static global::FenvaTo.RestClient.Models.CurrencyCode CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The result is always a CurrencyCode, whatever the node holds. A null node throws.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CurrencyCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Value is a string, not a number, so codes are kept exactly as received. DecimalPlace
            // is an int that is stored only and never used by this model.
            return new Dictionary<string, Action<IParseNode>> {
                {"codeAuthority", n => { CodeAuthority = n.GetStringValue(); } },
                {"decimalAuthority", n => { DecimalAuthority = n.GetStringValue(); } },
                {"decimalPlace", n => { DecimalPlace = n.GetIntValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("codeAuthority", CodeAuthority);
            writer.WriteStringValue("decimalAuthority", DecimalAuthority);
            writer.WriteIntValue("decimalPlace", DecimalPlace);
            writer.WriteStringValue("value", Value);
            // Unknown fields from the parse are written back after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
