#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Subtype selected by the "MaximumStayIndeterminate" marker.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class MaximumStayIndeterminate : global::FenvaTo.RestClient.Models.MaximumStay, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Indicates IndeterminateInd.</summary>
        public string? IndeterminateInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.MaximumStayIndeterminate"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.MaximumStayIndeterminate CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This always returns this subtype without reading "@type".
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.MaximumStayIndeterminate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "IndeterminateInd" is capitalised and read as a string, not a bool; Serialize writes
            // it under the same spelling.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "IndeterminateInd", n => { IndeterminateInd = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // Base fields and extra data are written first, then the indicator.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteStringValue("IndeterminateInd", IndeterminateInd);
        }
    }
}
#pragma warning restore CS0618
