using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Derives from BuildFromOffer, so its own @type marker and shared fields are read and written
    // by the base class; this type adds only the segment sequence list.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromOfferAir : global::FenvaTo.RestClient.Models.BuildFromOffer, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The SegmentSequence property</summary>
        public List<int?> SegmentSequence { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static new global::FenvaTo.RestClient.Models.BuildFromOfferAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The @type value is never consulted here, so any payload routed to this factory
            // yields this exact type; choosing among subtypes is left to the base factory.
            return new global::FenvaTo.RestClient.Models.BuildFromOfferAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base map first so inherited fields still deserialize; an entry added here
            // with a key the base already uses would cause the initializer's Add to throw rather
            // than override.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "SegmentSequence", n => { SegmentSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, so inherited properties, the additional data the base
            // writes and the type marker come before SegmentSequence in the output.
            base.Serialize(writer);
            // A null list is passed on as is; nulls inside the list are allowed because the
            // element type is int?.
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequence", SegmentSequence);
        }
    }
}
