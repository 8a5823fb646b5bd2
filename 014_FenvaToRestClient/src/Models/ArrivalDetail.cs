using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ArrivalDetail : global::FenvaTo.RestClient.Models.Arrival, IParsable 
    {
        /// <summary>The country property</summary>
        public string Country { get; set; }
        /// <summary>The terminal property</summary>
        public string Terminal { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ArrivalDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // This method never looks at the tag, so the subtype can only be reached by parsing
            // through Arrival.CreateFromDiscriminatorValue.
            return new global::FenvaTo.RestClient.Models.ArrivalDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from the base deserializers so that date, location, time and "@type" are
            // still read. A key that is also in the base would throw here as a duplicate.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"country", n => { Country = n.GetStringValue(); } },
                {"terminal", n => { Terminal = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData are written first and the subtype's own fields come
            // after them. Reordering only changes where members sit in the JSON output.
            base.Serialize(writer);
            writer.WriteStringValue("country", Country);
            writer.WriteStringValue("terminal", Terminal);
        }
    }
}
