using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Built when "@type" is "DocumentAgencyServiceFee". It adds only a reference to a related
    // document number on top of the base Document fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DocumentAgencyServiceFee : global::FenvaTo.RestClient.Models.Document, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The RelatedDocumentNumber property</summary>
        public global::FenvaTo.RestClient.Models.DocumentNumber? RelatedDocumentNumber { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentAgencyServiceFee"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentAgencyServiceFee CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is not inspected, because this class has no further subtypes. The "new"
            // modifier hides the base factory instead of overriding it.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentAgencyServiceFee();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from a copy of the base map, so every Document field is still read. The added
            // key must differ from every base key, or Add throws.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "RelatedDocumentNumber", n => { RelatedDocumentNumber = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentNumber>(global::FenvaTo.RestClient.Models.DocumentNumber.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then the related number. AdditionalData is emitted
            // inside the base call, so it comes before RelatedDocumentNumber.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentNumber>("RelatedDocumentNumber", RelatedDocumentNumber);
        }
    }
}
