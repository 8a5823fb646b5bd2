#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of Offer objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListOffer : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Offer property</summary>
        public List<global::FenvaTo.RestClient.Models.Offer> Offer { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListOffer"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListOffer CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is checked for null only; no subtype is ever picked from a discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListOffer();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied before "Offer" is added, so this class parses both inherited
            // fields and its own list; the key is case-sensitive.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Offer", n => { Offer = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Offer>(global::FenvaTo.RestClient.Models.Offer.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the Offer array so the base class's order is kept.
            base.Serialize(writer);
            // The Offer list is written as is; a null list is left to the writer to handle.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Offer>("Offer", Offer);
        }
    }
}
#pragma warning restore CS0618
