using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Query model that groups an address, corporate code, e-mail and list of phones; it uses the
    // Basic variants of address, e-mail and phone rather than the detailed types.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgencyQueryTravelAgency : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Address property.</summary>
        public AddressBasic Address { get; set; }
        /// <summary>Gets or sets the CorporateCode property.</summary>
        public string CorporateCode { get; set; }
        /// <summary>Gets or sets the Email property.</summary>
        public EmailBasic Email { get; set; }
        /// <summary>Gets or sets the Telephone property.</summary>
        public List<TelephoneBasic> Telephone { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelAgencyQueryTravelAgency"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgency()
        {
            // Non-null so unmatched JSON fields are kept during parsing and returned by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyQueryTravelAgency"/></returns>
        public static TravelAgencyQueryTravelAgency CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No marker is inspected; the result is always this exact class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TravelAgencyQueryTravelAgency();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Address and Email hold a single object while Telephone holds an array; sending an
            // array for Email or a single object for Telephone will not fill these properties as
            // expected.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Address", n => { Address = n.GetObjectValue<global::FenvaTo.RestClient.Models.AddressBasic>(global::FenvaTo.RestClient.Models.AddressBasic.CreateFromDiscriminatorValue); } },
                {"CorporateCode", n => { CorporateCode = n.GetStringValue(); } },
                {"Email", n => { Email = n.GetObjectValue<global::FenvaTo.RestClient.Models.EmailBasic>(global::FenvaTo.RestClient.Models.EmailBasic.CreateFromDiscriminatorValue); } },
                {"Telephone", n => { Telephone = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TelephoneBasic>(global::FenvaTo.RestClient.Models.TelephoneBasic.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Unset properties are passed to the writer as null.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AddressBasic>("Address", Address);
            writer.WriteStringValue("CorporateCode", CorporateCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.EmailBasic>("Email", Email);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TelephoneBasic>("Telephone", Telephone);
            // Extra fields go out last, after every known property.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
