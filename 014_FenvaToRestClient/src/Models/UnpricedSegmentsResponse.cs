#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Segment availability response
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class UnpricedSegmentsResponse : BaseResponse, IParsable 
    {
        /// <summary>Unpriced air segments information</summary>
        public UnpricedSegments? UnpricedSegments { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.UnpricedSegmentsResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.UnpricedSegmentsResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Hides the base factory with "new"; callers get this type only when they ask for it
            // by this static method.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.UnpricedSegmentsResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from the base map so its fields still parse; a key also defined here would
            // make the collection initializer throw on duplicate add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"UnpricedSegments", n => { UnpricedSegments = n.GetObjectValue<global::FenvaTo.RestClient.Models.UnpricedSegments>(global::FenvaTo.RestClient.Models.UnpricedSegments.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then the segments, so the object holds both levels'
            // keys.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.UnpricedSegments>("UnpricedSegments", UnpricedSegments);
        }
    }
}
#pragma warning restore CS0618
