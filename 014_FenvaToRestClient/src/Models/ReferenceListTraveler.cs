#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of Traveler objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListTraveler : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Traveler property</summary>
        public List<global::FenvaTo.RestClient.Models.Traveler> Traveler { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListTraveler"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListTraveler CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is checked for null only; no discriminator is read, and a plain
            // ReferenceListTraveler is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListTraveler();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherited deserializers are copied before "Traveler" is added, so base fields keep
            // parsing; the key is capitalized and must match the message exactly.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Traveler", n => { Traveler = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Traveler>(global::FenvaTo.RestClient.Models.Traveler.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then the Traveler array, keeping the base class's
            // order in the output.
            base.Serialize(writer);
            // A null Traveler list is handed to the writer as is; whether the key appears in the
            // output depends on the writer.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Traveler>("Traveler", Traveler);
        }
    }
}
#pragma warning restore CS0618
