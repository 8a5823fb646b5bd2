using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This is the govt. assigned GST registration number. This is different from the ticketing entity's GST registration number if an agent OID is specified. Govt. of India assigns this number to an entity that deals with Goods and Services tax activity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class GSTRegistrationNumber : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The address property
        /// </summary>
        #nullable enable
        public string? Address { get; set; }
        #nullable restore
        /// <summary>
        /// The companyName property
        /// </summary>
        #nullable enable
        public string? CompanyName { get; set; }
        #nullable restore
        /// <summary>
        /// The country property
        /// </summary>
        #nullable enable
        public string? Country { get; set; }
        #nullable restore
        /// <summary>
        /// The email property
        /// </summary>
        #nullable enable
        public string? Email { get; set; }
        #nullable restore
        /// <summary>
        /// The telephone property
        /// </summary>
        #nullable enable
        public string? Telephone { get; set; }
        #nullable restore
        /// <summary>
        /// Value of the GSTRegistrationNumber
        /// </summary>
        #nullable enable
        public string? Value { get; set; }
        #nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.GSTRegistrationNumber"/> and sets the default values.
        /// </summary>
        public GSTRegistrationNumber()
        {
            // Unknown JSON fields are kept here for round trips.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.GSTRegistrationNumber"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.GSTRegistrationNumber CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read, so every payload becomes a plain GSTRegistrationNumber.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.GSTRegistrationNumber();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Every field is a plain string; no format is checked for the registration number,
            // email or telephone.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "address", n => { Address = n.GetStringValue(); } },
                { "companyName", n => { CompanyName = n.GetStringValue(); } },
                { "country", n => { Country = n.GetStringValue(); } },
                { "email", n => { Email = n.GetStringValue(); } },
                { "telephone", n => { Telephone = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("address", Address);
            writer.WriteStringValue("companyName", CompanyName);
            writer.WriteStringValue("country", Country);
            writer.WriteStringValue("email", Email);
            writer.WriteStringValue("telephone", Telephone);
            writer.WriteStringValue("value", Value);
            // Unknown fields are written after the six typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
