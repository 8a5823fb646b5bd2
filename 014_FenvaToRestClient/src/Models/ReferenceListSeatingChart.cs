#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of SeatingChart objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListSeatingChart : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The SeatingChart property</summary>
        public List<global::FenvaTo.RestClient.Models.SeatingChart> SeatingChart { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListSeatingChart"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListSeatingChart CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Checks the node for null only and always returns a new ReferenceListSeatingChart; no
            // discriminator is read to choose a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListSeatingChart();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base class map is copied so inherited fields still parse; "SeatingChart" is
            // added with a capital S, which must match the incoming JSON key exactly.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"SeatingChart", n => { SeatingChart = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SeatingChart>(global::FenvaTo.RestClient.Models.SeatingChart.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields come out before the SeatingChart array, so the two halves of the object
            // stay in the same order as the base class writes them.
            base.Serialize(writer);
            // The SeatingChart list is written under the same capitalized key it is read from; a
            // null list is left to the writer.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SeatingChart>("SeatingChart", SeatingChart);
        }
    }
}
#pragma warning restore CS0618
