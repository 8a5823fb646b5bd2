using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Extends the air form, so it inherits passenger, product and pricing fields and adds only
    // search modifiers.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromProductsRequestAirSearch : global::FenvaTo.RestClient.Models.BuildFromProductsRequestAir, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The SearchModifiersAir property</summary>
        public global::FenvaTo.RestClient.Models.SearchModifiersAir SearchModifiersAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAirSearch CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The leaf of the chain; no further subtype is looked up from @type.
            return new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAirSearch();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The chain base, air, then search builds one flat map holding every field of all
            // three levels.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "SearchModifiersAir", n => { SearchModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>(global::FenvaTo.RestClient.Models.SearchModifiersAir.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The output order follows the inheritance chain: the base marker and additional data,
            // then the air fields, then SearchModifiersAir last.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SearchModifiersAir>("SearchModifiersAir", SearchModifiersAir);
        }
    }
}
