using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Holds either a list of offer identifiers or an offer list identifier, plus product
    // identifiers and one segment sequence number, tagged by @type.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromOfferList : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The OfferIdentifier property</summary>
        public List<global::FenvaTo.RestClient.Models.OfferIdentifier> OfferIdentifier { get; set; }
        /// <summary>The OfferListIdentifier property</summary>
        public string OfferListIdentifier { get; set; }
        /// <summary>The ProductIdentifier property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductIdentifier> ProductIdentifier { get; set; }
        /// <summary>The SegmentSequence property</summary>
        public int? SegmentSequence { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromOfferList"/> and sets the default values.
        /// </summary>
        public BuildFromOfferList()
        {
            // Starts empty and non-null so unknown JSON members can be stored during parsing and
            // written back by Serialize without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static global::FenvaTo.RestClient.Models.BuildFromOfferList CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Has no subtypes to choose from, so the @type value is ignored when creating the
            // instance.
            return new global::FenvaTo.RestClient.Models.BuildFromOfferList();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the exact JSON member names; "@type" keeps its at sign, while the property
            // it fills is named Type.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "OfferIdentifier", n => { OfferIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferIdentifier>(global::FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                { "OfferListIdentifier", n => { OfferListIdentifier = n.GetStringValue(); } },
                { "ProductIdentifier", n => { ProductIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                { "SegmentSequence", n => { SegmentSequence = n.GetIntValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fails fast with the parameter name before anything is written, so a null writer
            // never yields partial output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OfferIdentifier>("OfferIdentifier", OfferIdentifier);
            writer.WriteStringValue("OfferListIdentifier", OfferListIdentifier);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            writer.WriteIntValue("SegmentSequence", SegmentSequence);
            // The marker is written after the data fields, and whether it is present depends only
            // on Type as set by the caller.
            writer.WriteStringValue("@type", Type);
            // Unknown members captured on read are written last, after the typed fields; a key
            // matching a typed field name would give a duplicate member.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
