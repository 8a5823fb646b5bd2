using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Query part that holds one full Email object, unlike TravelAgencyQueryTravelAgency, which
    // uses EmailBasic.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgencyQueryTravelAgencyEmail : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Email property.</summary>
        public Email Email { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelAgencyQueryTravelAgencyEmail"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyEmail()
        {
            // Kept non-null so fields other than "Email" are preserved for Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyQueryTravelAgencyEmail"/></returns>
        public static TravelAgencyQueryTravelAgencyEmail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TravelAgencyQueryTravelAgencyEmail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Email.CreateFromDiscriminatorValue decides the concrete class of the nested object,
            // so it may be a subtype of Email.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Email", n => { Email = n.GetObjectValue<global::FenvaTo.RestClient.Models.Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Unknown fields of this object are written after the e-mail.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Email>("Email", Email);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
