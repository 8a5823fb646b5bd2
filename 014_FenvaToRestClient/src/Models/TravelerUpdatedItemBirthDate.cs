using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Change item that carries a birth date; chosen when the tag is
    // "TravelerUpdatedItemBirthDate".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelerUpdatedItemBirthDate : TravelerUpdatedItem, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the traveler birthdate.</summary>
        public Date? BirthDateUpdatable { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TravelerUpdatedItemBirthDate"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TravelerUpdatedItemBirthDate CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No tag is read here; calling this directly always gives this subtype, whatever the
            // JSON says.
            return new TravelerUpdatedItemBirthDate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base keys come first and "BirthDateUpdatable" is added, so the shared flags, ID
            // and tag are still read.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "BirthDateUpdatable", n => { BirthDateUpdatable = n.GetDateValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            // The date is written through the Kiota Date type, which holds only a day with no time
            // part.
            writer.WriteDateValue("BirthDateUpdatable", BirthDateUpdatable);
        }
    }
}
