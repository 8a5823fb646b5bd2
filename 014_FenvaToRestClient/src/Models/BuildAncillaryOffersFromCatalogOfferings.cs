/*
 * Maps the BuildAncillaryOffersFromCatalogOfferings request body to and from Kiota's serialization
 * layer. During parsing, CreateFromDiscriminatorValue first picks the concrete class from the
 * "@type" value. The parse node then runs the setters from GetFieldDeserializers for each wire key
 * it meets, and keys with no entry end up in AdditionalData. Serialize walks the same fields in
 * the other direction and writes AdditionalData last. A subtype overrides both virtual methods and
 * calls the base versions, so its extra fields are added on top of these.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Partial class whose virtual GetFieldDeserializers and Serialize form the extension point for
    // the AirSeat subtype. That subtype copies the base dictionary and then adds its
    // SeatAssignment key.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class BuildAncillaryOffersFromCatalogOfferings : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The CatalogOfferingIdentifier property</summary>
        public global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier? CatalogOfferingIdentifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>The CatalogOfferingsAncillaryListIdentifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? CatalogOfferingsAncillaryListIdentifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>The CatalogOfferingsIdentifier property</summary>
        public global::FenvaTo.RestClient.Models.CatalogOfferingsIdentifier? CatalogOfferingsIdentifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>The Comments property</summary>
        public global::FenvaTo.RestClient.Models.Comments? Comments { get; set; }
#nullable restore
#nullable enable
        /// <summary>The includeUnsellableAncillariesInd property</summary>
        public bool? IncludeUnsellableAncillariesInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>The ProductIdentifier property</summary>
        public global::FenvaTo.RestClient.Models.ProductIdentifier? ProductIdentifier { get; set; }
#nullable restore
#nullable enable
        /// <summary>The Quantity property</summary>
        public int? Quantity { get; set; }
#nullable restore
#nullable enable
        /// <summary>The TravelerIdentifierRef property</summary>
        public global::FenvaTo.RestClient.Models.TravelerIdentifierRef? TravelerIdentifierRef { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings"/> and sets the default values.
        /// </summary>
        public BuildAncillaryOffersFromCatalogOfferings()
        {
            // Only AdditionalData gets a default, so every typed property, Type included, starts
            // as null until it is set or parsed. WriteAdditionalData therefore gets an empty
            // dictionary, not null, on a new instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The null check comes first because GetChildNode is called on parseNode right after.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // "@type" is read here only to choose the class. GetFieldDeserializers reads it again
            // later and stores it in Type.
            var mappingValueNode = parseNode.GetChildNode("@type");
            // A missing "@type" child leaves mappingValue null, and the null-conditional makes
            // that case fall through to the default arm.
            var mappingValue = mappingValueNode?.GetStringValue();
            // The match is exact and case-sensitive. For example,
            // "BuildAncillaryOffersFromCatalogOfferingsAirSeat" yields the subtype, but
            // "buildancillaryoffersfromcatalogofferingsairseat", an unknown value or null all
            // yield this base class.
            return mappingValue switch
            {
                "BuildAncillaryOffersFromCatalogOfferingsAirSeat" => new global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferingsAirSeat(),
                _ => new global::FenvaTo.RestClient.Models.BuildAncillaryOffersFromCatalogOfferings(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new dictionary is built on each call. The AirSeat override relies on this when it
            // copies the result into its own dictionary before adding SeatAssignment.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CatalogOfferingIdentifier", n => { CatalogOfferingIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier>(global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier.CreateFromDiscriminatorValue); } },
                {"CatalogOfferingsAncillaryListIdentifier", n => { CatalogOfferingsAncillaryListIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"CatalogOfferingsIdentifier", n => { CatalogOfferingsIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsIdentifier>(global::FenvaTo.RestClient.Models.CatalogOfferingsIdentifier.CreateFromDiscriminatorValue); } },
                {"Comments", n => { Comments = n.GetObjectValue<global::FenvaTo.RestClient.Models.Comments>(global::FenvaTo.RestClient.Models.Comments.CreateFromDiscriminatorValue); } },
                {"includeUnsellableAncillariesInd", n => { IncludeUnsellableAncillariesInd = n.GetBoolValue(); } },
                {"ProductIdentifier", n => { ProductIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue); } },
                {"Quantity", n => { Quantity = n.GetIntValue(); } },
                {"TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // writer is checked before any field is written, so a null writer fails before any
            // output is produced.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Nested objects are written through their own Serialize methods. The order of these
            // calls sets the order of the keys in the output.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingIdentifier>("CatalogOfferingIdentifier", CatalogOfferingIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("CatalogOfferingsAncillaryListIdentifier", CatalogOfferingsAncillaryListIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CatalogOfferingsIdentifier>("CatalogOfferingsIdentifier", CatalogOfferingsIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Comments>("Comments", Comments);
            // Wire keys mix capitalised and camel-case names, such as
            // "includeUnsellableAncillariesInd" next to "Quantity". These must stay exactly as the
            // matching keys in GetFieldDeserializers so that a written object reads back into the
            // same properties.
            writer.WriteBoolValue("includeUnsellableAncillariesInd", IncludeUnsellableAncillariesInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            writer.WriteIntValue("Quantity", Quantity);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
            // "@type" is written from the Type property, and nothing here fills Type in from the
            // runtime class. To be read back as the AirSeat subtype, an object must have Type set
            // to the matching discriminator string.
            writer.WriteStringValue("@type", Type);
            // Extra keys are written last, after the known fields. In the subtype this comes
            // before SeatAssignment, because base.Serialize runs first there.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
