using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Change item that carries a gender value; chosen when the tag is "TravelerUpdatedItemGender".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelerUpdatedItemGender : TravelerUpdatedItem, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the traveler gender.</summary>
        public GenderEnum? GenderUpdatable { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TravelerUpdatedItemGender"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TravelerUpdatedItemGender CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No tag is read here; calling this directly always gives this subtype, whatever the
            // JSON says.
            return new TravelerUpdatedItemGender();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The value is parsed as a GenderEnum; when the text does not parse, the property ends
            // up null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "GenderUpdatable", n => { GenderUpdatable = n.GetEnumValue<GenderEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written before the gender value, so the tag and flags come first
            // in the output.
            base.Serialize(writer);
            writer.WriteEnumValue<GenderEnum>("GenderUpdatable", GenderUpdatable);
        }
    }
}
