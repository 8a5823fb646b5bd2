using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Change item that carries a travel document; chosen when the tag is
    // "TravelerUpdatedItemTravelDocument".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelerUpdatedItemTravelDocument : TravelerUpdatedItem, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets a travel document provided by the traveler.</summary>
        public TravelDocument? TravelDocument { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TravelerUpdatedItemTravelDocument"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TravelerUpdatedItemTravelDocument CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No tag is read here; calling this directly always gives this subtype, whatever the
            // JSON says.
            return new TravelerUpdatedItemTravelDocument();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Models.TravelDocument names the type, because the bare name here would mean the
            // property of the same name.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "TravelDocument", n => { TravelDocument = n.GetObjectValue<TravelDocument>(Models.TravelDocument.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written before the document, so the tag and flags come first in
            // the output.
            base.Serialize(writer);
            writer.WriteObjectValue<TravelDocument>("TravelDocument", TravelDocument);
        }
    }
}
