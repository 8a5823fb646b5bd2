using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Retained-value ticket document. It has one extra field, which is a string rather than a
    // bool.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DocumentTicketRetained : global::FenvaTo.RestClient.Models.Document, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Indicates that the document has retained value.</summary>
        public string? ValueRetainedInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentTicketRetained"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentTicketRetained CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. This method always returns a
            // DocumentTicketRetained.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentTicketRetained();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The single key "ValueRetainedInd" is PascalCase and is added after the Document
            // deserializers. A duplicate of a base key would throw on Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"ValueRetainedInd", n => { ValueRetainedInd = n.GetStringValue(); } },
            };;
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            // Base fields are written before ValueRetainedInd.
            base.Serialize(writer);
            writer.WriteStringValue("ValueRetainedInd", ValueRetainedInd);
        }
    }
}
