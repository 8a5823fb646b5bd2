#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of Flight objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListFlight : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Flight property</summary>
        public List<global::FenvaTo.RestClient.Models.Flight> Flight { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListFlight"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListFlight CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check; no discriminator is read, so a plain ReferenceListFlight is
            // always returned whatever the node holds.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListFlight();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from a copy of the base deserializers so inherited fields are kept, then adds
            // the capitalized "Flight" key that the message uses.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Flight", n => { Flight = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Flight>(global::FenvaTo.RestClient.Models.Flight.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields go out first, then the Flight array.
            base.Serialize(writer);
            // A null Flight list is passed straight to the writer, which decides whether the key
            // is left out.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Flight>("Flight", Flight);
        }
    }
}
#pragma warning restore CS0618
