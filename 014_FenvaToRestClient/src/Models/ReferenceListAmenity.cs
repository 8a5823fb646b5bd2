using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Reference list of amenities. It is chosen when "@type" is "ReferenceListAmenity".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListAmenity : global::FenvaTo.RestClient.Models.ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>
        /// An Amenity which is this particular amenity collection's extension
        /// 
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.Amenity>? Amenity { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListAmenity"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListAmenity CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No subtypes below this class, so the node is not inspected.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListAmenity();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Adds "Amenity" to the inherited id and "@type" keys. Each element is parsed through
            // Amenity's factory, so it can become an Amenity subtype.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Amenity", n => { Amenity = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Amenity>(global::FenvaTo.RestClient.Models.Amenity.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Id and Type from the base are written before the amenity list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Amenity>("Amenity", Amenity);
        }
    }
}
