using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Discriminator class for mapping
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgency : TravelAgencyID, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the CorporateCode property.</summary>
        public string CorporateCode { get; set; }
        /// <summary>Gets or sets the OrganizationName property.</summary>
        public CompanyName OrganizationName { get; set; }
        /// <summary>Gets or sets the organizationType property.</summary>
        public OrganizationTypeEnum? OrganizationType { get; set; }
        /// <summary>Gets or sets the ProfileName property.</summary>
        public List<string> ProfileName { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgency"/></returns>
        public static new TravelAgency CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node must not be null; the "@type" child is read before any fields so the
            // right class exists before its deserializers run.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            // When "@type" is absent the child node is null and mappingValue becomes null, which
            // falls to the default arm and builds a plain TravelAgency.
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact, case-sensitive string "TravelAgencyDetail" selects the subclass; any
            // other value, including "TravelAgencyID", yields TravelAgency, so this factory never
            // returns the base type.
            return mappingValue switch
            {
                "TravelAgencyDetail" => new TravelAgencyDetail(),
                _ => new TravelAgency(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from the base class deserializers and adds these four, so "id", "Identifier",
            // "TravelOrganizationRef" and "@type" still parse; adding a key already present in the
            // base would throw on construction.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"CorporateCode", n => { CorporateCode = n.GetStringValue(); } },
                {"OrganizationName", n => { OrganizationName = n.GetObjectValue<global::FenvaTo.RestClient.Models.CompanyName>(global::FenvaTo.RestClient.Models.CompanyName.CreateFromDiscriminatorValue); } },
                {"organizationType", n => { OrganizationType = n.GetEnumValue<OrganizationTypeEnum>(); } },
                {"ProfileName", n => { ProfileName = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its fields and then its AdditionalData, so the fields below follow
            // the unknown ones in the output.
            base.Serialize(writer);
            writer.WriteStringValue("CorporateCode", CorporateCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CompanyName>("OrganizationName", OrganizationName);
            writer.WriteEnumValue<OrganizationTypeEnum>("organizationType", OrganizationType);
            writer.WriteCollectionOfPrimitiveValues<string>("ProfileName", ProfileName);
        }
    }
}
