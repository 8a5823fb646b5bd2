using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    // Model for a price kept by the supplier; the @type marker in the payload decides whether the
    // detailed subtype is built instead.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SupplierRetainedPrice : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Base property</summary>
        public float? Base { get; set; }
        /// <summary>The CurrencyCode property</summary>
        public CurrencyCode? CurrencyCode { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The TotalFees property</summary>
        public float? TotalFees { get; set; }
        /// <summary>The TotalPrice property</summary>
        public float? TotalPrice { get; set; }
        /// <summary>The TotalTaxes property</summary>
        public float? TotalTaxes { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>The VendorCurrencyTotal property</summary>
        public VendorCurrencyTotal? VendorCurrencyTotal { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SupplierRetainedPrice"/> and sets the default values.
        /// </summary>
        public SupplierRetainedPrice()
        {
            // Starts empty so JSON fields with no deserializer entry have somewhere to go and are
            // written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SupplierRetainedPrice"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.SupplierRetainedPrice CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            // A null node is rejected at once rather than failing later at the child lookup.
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // The marker is read before any field is parsed, because the object's type has to be
            // chosen before its fields can be filled in.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Matching is exact and case-sensitive: only "SupplierRetainedPriceDetail" picks the
            // subtype. A missing, null or unknown marker falls back to this base type, so the
            // extra fields of the detail are then kept only in AdditionalData.
            return mappingValue switch
            {
                "SupplierRetainedPriceDetail" => new global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail(),
                _ => new global::FenvaTo.RestClient.Models.SupplierRetainedPrice(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON names exactly, including the case of "id" and "@type"; any
            // field not listed here is kept in AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Base", n => { Base = n.GetFloatValue(); } },
                {"CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"TotalFees", n => { TotalFees = n.GetFloatValue(); } },
                {"TotalPrice", n => { TotalPrice = n.GetFloatValue(); } },
                {"TotalTaxes", n => { TotalTaxes = n.GetFloatValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"VendorCurrencyTotal", n => { VendorCurrencyTotal = n.GetObjectValue<global::FenvaTo.RestClient.Models.VendorCurrencyTotal>(global::FenvaTo.RestClient.Models.VendorCurrencyTotal.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            // A null writer throws before anything is written, so no half-written object is left
            // behind.
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteStringValue("id", Id);
            writer.WriteFloatValue("TotalFees", TotalFees);
            writer.WriteFloatValue("TotalPrice", TotalPrice);
            writer.WriteFloatValue("TotalTaxes", TotalTaxes);
            // The marker is written back out so that a later read picks the same subtype again.
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VendorCurrencyTotal>("VendorCurrencyTotal", VendorCurrencyTotal);
            // Unknown fields go last, after the known ones, so the round trip keeps fields the
            // model does not describe.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
