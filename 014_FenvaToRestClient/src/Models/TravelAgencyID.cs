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
    public class TravelAgencyID : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the id property.</summary>
        public string Id { get; set; }
        /// <summary>Gets or sets the Identifier property.</summary>
        public Identifier Identifier { get; set; }
        /// <summary>Gets or sets the TravelOrganizationRef property.</summary>
        public string TravelOrganizationRef { get; set; }
        /// <summary>Gets or sets the @type property.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelAgencyID"/> and sets the default values.
        /// </summary>
        public TravelAgencyID()
        {
            // The extra-data dictionary is created once here and inherited by TravelAgency and
            // TravelAgencyDetail, which do not write it themselves.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyID"/></returns>
        public static TravelAgencyID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Root of the agency family; the "@type" marker picks the most specific class so that
            // fields held only by a subtype are not lost during parsing.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Matching is exact and case-sensitive: "TravelAgency" and "TravelAgencyDetail" map to
            // their classes, while null, an unknown value or "TravelAgencyID" gives this base
            // class.
            return mappingValue switch
            {
                "TravelAgency" => new TravelAgency(),
                "TravelAgencyDetail" => new TravelAgencyDetail(),
                _ => new TravelAgencyID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // These entries are the base set that both subclasses copy; renaming a key here
            // changes parsing for every agency type.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"TravelOrganizationRef", n => { TravelOrganizationRef = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("TravelOrganizationRef", TravelOrganizationRef);
            writer.WriteStringValue("@type", Type);
            // Only this class writes AdditionalData, so subclasses get the unknown fields once
            // through base.Serialize.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
