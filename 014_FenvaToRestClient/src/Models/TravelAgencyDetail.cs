using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Most derived agency model, adding lists of addresses, e-mails and phones; nothing in the
    // shown code derives from it, so its factory ignores the marker.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgencyDetail : TravelAgency, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the Address property.</summary>
        public List<global::FenvaTo.RestClient.Models.Address> Address { get; set; }
        /// <summary>Gets or sets the Email property.</summary>
        public List<global::FenvaTo.RestClient.Models.Email> Email { get; set; }
        /// <summary>Gets or sets the Telephone property.</summary>
        public List<global::FenvaTo.RestClient.Models.Telephone> Telephone { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyDetail"/></returns>
        public static new TravelAgencyDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Returns this class even if "@type" names something else, because there is no further
            // subtype to dispatch to.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TravelAgencyDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Builds on the TravelAgency deserializer map, which itself includes the
            // TravelAgencyID map, so all three levels of fields are parsed for this object.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Address", n => { Address = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Address>(global::FenvaTo.RestClient.Models.Address.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Email", n => { Email = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Telephone", n => { Telephone = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields, including the shared extra data, go out before the three lists; the
            // order of keys in the JSON follows this sequence.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Address>("Address", Address);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>("Email", Email);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>("Telephone", Telephone);
        }
    }
}
