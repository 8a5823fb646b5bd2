#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of Brand objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListBrand : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Brand property</summary>
        public List<global::FenvaTo.RestClient.Models.Brand> Brand { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListBrand"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListBrand CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read; the node is only checked for null and a plain
            // ReferenceListBrand is always returned, so subtypes are never chosen here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListBrand();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base entries are copied first so inherited fields still parse; the "Brand" key
            // is added on top and must match the JSON name exactly, including its capital letter.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Brand", n => { Brand = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Brand>(global::FenvaTo.RestClient.Models.Brand.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the Brand array, so they come first in the output.
            base.Serialize(writer);
            // A null list is handed to the writer as is; an empty list and a missing list are kept
            // apart only by what the writer does with each.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Brand>("Brand", Brand);
        }
    }
}
#pragma warning restore CS0618
