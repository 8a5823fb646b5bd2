/*
 * Models a price breakdown for ancillary items, adding a price-application code, description,
 * discount, tax-inclusion flag, product reference, quantity and traveler reference to what
 * PriceBreakdown carries. The class is both a subtype of PriceBreakdown and the parent of two more
 * specific ancillary types, so its factory still dispatches on @type. Its deserializer map and
 * Serialize extend the base ones, so the inherited fields are read and written along with its own.
 */
#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PriceBreakdownAncillary : global::FenvaTo.RestClient.Models.PriceBreakdown, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The AncillaryPriceApplicationCode property</summary>
        public global::FenvaTo.RestClient.Models.AncillaryPriceApplicationCode? AncillaryPriceApplicationCode { get; set; }
        /// <summary>The Description property</summary>
        public global::FenvaTo.RestClient.Models.AncillaryDescription? Description { get; set; }
        /// <summary>The Discount property</summary>
        public global::FenvaTo.RestClient.Models.Discount? Discount { get; set; }
        /// <summary>The inclusiveOfTaxInd property</summary>
        public bool? InclusiveOfTaxInd { get; set; }
        /// <summary>The ProductRef property</summary>
        public string? ProductRef { get; set; }
        /// <summary>The quantity property</summary>
        public int? Quantity { get; set; }
        /// <summary>The TravelerIdentifierRef property</summary>
        public global::FenvaTo.RestClient.Models.TravelerIdentifierRef? TravelerIdentifierRef { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PriceBreakdownAncillary"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PriceBreakdownAncillary CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node fails at once with ArgumentNullException naming the parameter.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing @type child yields null through the ?. operator, and null falls to the
            // default arm below.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Example: @type "PriceBreakdownAncillaryVehicle" yields a
            // PriceBreakdownAncillaryVehicle, while "PriceBreakdownAir" or any other unlisted
            // value yields a plain PriceBreakdownAncillary, since only the two ancillary subtypes
            // are recognised at this level.
            return mappingValue switch
            {
                "PriceBreakdownAncillaryAir" => new global::FenvaTo.RestClient.Models.PriceBreakdownAncillaryAir(),
                "PriceBreakdownAncillaryVehicle" => new global::FenvaTo.RestClient.Models.PriceBreakdownAncillaryVehicle(),
                _ => new global::FenvaTo.RestClient.Models.PriceBreakdownAncillary(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base entries (Amount, Commission, @type) before adding this class's own,
            // so one map fills both inherited and ancillary fields. Add throws ArgumentException
            // on a repeated key, and lookups are case-sensitive, so "inclusiveOfTaxInd" and
            // "quantity" must keep their lower-case wire spelling.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "AncillaryPriceApplicationCode", n => { AncillaryPriceApplicationCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.AncillaryPriceApplicationCode>(global::FenvaTo.RestClient.Models.AncillaryPriceApplicationCode.CreateFromDiscriminatorValue); } },
                { "Description", n => { Description = n.GetObjectValue<global::FenvaTo.RestClient.Models.AncillaryDescription>(global::FenvaTo.RestClient.Models.AncillaryDescription.CreateFromDiscriminatorValue); } },
                { "Discount", n => { Discount = n.GetObjectValue<global::FenvaTo.RestClient.Models.Discount>(global::FenvaTo.RestClient.Models.Discount.CreateFromDiscriminatorValue); } },
                { "inclusiveOfTaxInd", n => { InclusiveOfTaxInd = n.GetBoolValue(); } },
                { "ProductRef", n => { ProductRef = n.GetStringValue(); } },
                { "quantity", n => { Quantity = n.GetIntValue(); } },
                { "TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // Checked before anything is written, so a null writer leaves no partial output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base output (Amount, Commission, @type, then AdditionalData) comes first, and the
            // ancillary fields follow it.
            base.Serialize(writer);
            // AncillaryPriceApplicationCode and Description are nested objects, each written
            // through its own Serialize method.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AncillaryPriceApplicationCode>("AncillaryPriceApplicationCode", AncillaryPriceApplicationCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AncillaryDescription>("Description", Description);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Discount>("Discount", Discount);
            // InclusiveOfTaxInd is a nullable bool, so "not given" stays null and is kept apart
            // from false.
            writer.WriteBoolValue("inclusiveOfTaxInd", InclusiveOfTaxInd);
            writer.WriteStringValue("ProductRef", ProductRef);
            writer.WriteIntValue("quantity", Quantity);
            // TravelerIdentifierRef is the last field written, and each field here has a matching
            // key in GetFieldDeserializers, so the two methods must be changed together.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
        }
    }
}
#pragma warning restore CS0618
