#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of Price objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListExchangedPrice : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Price property</summary>
        public List<global::FenvaTo.RestClient.Models.Price> Price { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListExchangedPrice"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListExchangedPrice CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null; no discriminator is read and the same concrete
            // type is always built.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListExchangedPrice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherited deserializers are copied in first, then "Price" is added; the key is
            // capitalized and must match the message exactly or the list stays null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Price", n => { Price = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Price>(global::FenvaTo.RestClient.Models.Price.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written ahead of the Price array to keep the order of the base
            // class.
            base.Serialize(writer);
            // The JSON key is "Price" although the class is named for exchanged prices; renaming
            // the key would break round-tripping.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Price>("Price", Price);
        }
    }
}
#pragma warning restore CS0618
