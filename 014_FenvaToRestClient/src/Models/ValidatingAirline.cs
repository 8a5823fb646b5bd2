#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ValidatingAirline : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The productRef property</summary>
        public List<string>? ProductRef { get; set; }
        /// <summary>The SegmentSequenceList property</summary>
        public List<int?>? SegmentSequenceList { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>The ValidatingAirline property</summary>
        public string? ValidatingAirlineProp { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ValidatingAirline"/> and sets the default values.
        /// </summary>
        public ValidatingAirline()
        {
            // AdditionalData starts as an empty dictionary, never null, so Serialize can pass it
            // to WriteAdditionalData and unknown JSON fields read during parsing have somewhere to
            // go.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ValidatingAirline"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ValidatingAirline CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node throws at once rather than failing later. The node is only
            // checked, never read, so every payload yields a plain ValidatingAirline whatever its
            // "@type" says.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ValidatingAirline();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys must match the JSON names exactly, case included, and must match the names
            // Serialize writes. Here "ProductRef" starts with a capital while the property comment
            // spells it lowercase. A key missing from this map sends that field to AdditionalData
            // instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ProductRef", n => { ProductRef = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "SegmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "ValidatingAirline", n => { ValidatingAirlineProp = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer is rejected before anything is written, so output never holds a
            // partial object.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("ProductRef", ProductRef);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequenceList", SegmentSequenceList);
            writer.WriteStringValue("@type", Type);
            writer.WriteStringValue("ValidatingAirline", ValidatingAirlineProp);
            // Unknown fields are written last and under their original names. A key in
            // AdditionalData that also appears above, such as "@type", would be written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
