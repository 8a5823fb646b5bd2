#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>This is a classification that is useful in conveying information about company entities.</summary>
    #pragma warning restore CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OrganizationInformation : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The GSTRegistrationNumber property</summary>
        public List<global::FenvaTo.RestClient.Models.GSTRegistrationNumber> GSTRegistrationNumber { get; set; }
        /// <summary>The OrganizationIdentifier property</summary>
        public List<global::FenvaTo.RestClient.Models.OrganizationIdentifier> OrganizationIdentifier { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OrganizationInformation"/> and sets the default values.
        /// </summary>
        public OrganizationInformation() {
            // Unlike OperationTimes, this constructor leaves Type null, so "@type" is only present
            // on output if it was read or set.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OrganizationInformation"/></returns>
        public static global::FenvaTo.RestClient.Models.OrganizationInformation CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OrganizationInformation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"GSTRegistrationNumber", n => { GSTRegistrationNumber = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.GSTRegistrationNumber>(global::FenvaTo.RestClient.Models.GSTRegistrationNumber.CreateFromDiscriminatorValue)?.AsList(); } },
                {"OrganizationIdentifier", n => { OrganizationIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OrganizationIdentifier>(global::FenvaTo.RestClient.Models.OrganizationIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Lists are written before "@type", and unknown fields are written last, so they
            // follow every known property in the output.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.GSTRegistrationNumber>("GSTRegistrationNumber", GSTRegistrationNumber);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OrganizationIdentifier>("OrganizationIdentifier", OrganizationIdentifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
