using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Change item that carries telephone details; chosen when the tag is
    // "TravelerUpdatedItemTelephone".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelerUpdatedItemTelephone : TravelerUpdatedItem, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the traveler telephone information.</summary>
        public Telephone? Telephone { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TravelerUpdatedItemTelephone"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TravelerUpdatedItemTelephone CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No tag is read here; calling this directly always gives this subtype, whatever the
            // JSON says.
            return new TravelerUpdatedItemTelephone();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base keys come first and "Telephone" is added, so the shared flags, ID and tag
            // are still read.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Telephone", n => { Telephone = n.GetObjectValue<Telephone>(Telephone.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written before the telephone, so the tag and flags come first in
            // the output.
            base.Serialize(writer);
            writer.WriteObjectValue<Telephone>("Telephone", Telephone);
        }
    }
}
