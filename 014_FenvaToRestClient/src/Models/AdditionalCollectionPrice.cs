using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Price record for an additional collection. All amounts are nullable floats, so a field
    // absent from the JSON stays null rather than zero, and a null field is passed to the writer
    // as null.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdditionalCollectionPrice : IAdditionalDataHolder, IParsable {
        #pragma warning restore CS1591
        #nullable enable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        #nullable restore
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
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AdditionalCollectionPrice"/> and sets the default values.
        /// </summary>
        public AdditionalCollectionPrice() {
            // Starts empty so that JSON keys with no entry in GetFieldDeserializers can be kept
            // here and written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AdditionalCollectionPrice CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Fails fast on a null node so the child lookup below never dereferences null.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            // The "@type" marker chooses the concrete class before any fields are read, so
            // subclass-only fields such as PriceBreakdown get a property to land in.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // A missing marker, a null marker or any unlisted marker falls back to the base class.
            // Subclass fields in that JSON then end up in AdditionalData instead of typed
            // properties.
            return mappingValue switch {
                "AdditionalCollectionPriceDetail"  => new global::FenvaTo.RestClient.Models.AdditionalCollectionPriceDetail(),
                _ => new global::FenvaTo.RestClient.Models.AdditionalCollectionPrice(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON names exactly, including the lowercase "id" and "@type". A
            // case mismatch sends the field into AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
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
        public virtual void Serialize(ISerializationWriter writer) {
            // Checks the writer before anything is written, so a null writer never produces
            // partial output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteStringValue("id", Id);
            writer.WriteFloatValue("TotalFees", TotalFees);
            writer.WriteFloatValue("TotalPrice", TotalPrice);
            writer.WriteFloatValue("TotalTaxes", TotalTaxes);
            // Writes Type back out so that a later read through CreateFromDiscriminatorValue
            // builds the same subtype again.
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VendorCurrencyTotal>("VendorCurrencyTotal", VendorCurrencyTotal);
            // Unknown fields go last, after the typed properties, so they survive a
            // read-then-write round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
