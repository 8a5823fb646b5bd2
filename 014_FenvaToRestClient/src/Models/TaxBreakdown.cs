using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    // One part of a tax breakdown; the class reads and writes @type but never uses it to choose a
    // subtype.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TaxBreakdown : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The AirportCode property</summary>
        public string? AirportCode { get; set; }
        /// <summary>The Amount property</summary>
        public float? Amount { get; set; }
        /// <summary>The CurrencyCode property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyCode? CurrencyCode { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TaxBreakdown"/> and sets the default values.
        /// </summary>
        public TaxBreakdown()
        {
            // Starts empty so unknown fields are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TaxBreakdown"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TaxBreakdown CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // The @type field is ignored when choosing a class; this factory always builds
            // TaxBreakdown.
            return new global::FenvaTo.RestClient.Models.TaxBreakdown();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The currency comes as a nested CurrencyCode object, not a string as in Tax.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"AirportCode", n => { AirportCode = n.GetStringValue(); } },
                {"Amount", n => { Amount = n.GetFloatValue(); } },
                {"CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("AirportCode", AirportCode);
            writer.WriteFloatValue("Amount", Amount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            // The marker is written back unchanged but has no effect on which type is built on the
            // next read.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
