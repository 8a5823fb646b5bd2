using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Void ticket document. Its flag is a string, not a bool.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DocumentTicketVoid : global::FenvaTo.RestClient.Models.Document, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Indicates that the document is void.</summary>
        public string? VoidInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentTicketVoid"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentTicketVoid CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. This method always returns a
            // DocumentTicketVoid.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentTicketVoid();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "VoidInd" is PascalCase and is added after the Document deserializers. A key that
            // duplicates a base key would throw on Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"VoidInd", n => { VoidInd = n.GetStringValue(); } },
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
            // Base fields are written before VoidInd.
            base.Serialize(writer);
            writer.WriteStringValue("VoidInd", VoidInd);
        }
    }
}
