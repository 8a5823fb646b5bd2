#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This object contains the Minimum stay date, duration or no Minimum stay condition.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class MinimumStay : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Rule that appliesÂ </summary>
        public string? RuleNumber { get; set; }
        /// <summary>Tariff number (four character tariff number for TPF or three digit IATA ATPCo category_number for alphabetical tariffs) that the minimum stay refers to</summary>
        public string? TariffNumber { get; set; }
        /// <summary>The abstract base type for Minimum stay date, duration or no Minimum stay condition.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.MinimumStay"/> and sets the default values.
        /// </summary>
        public MinimumStay()
        {
            // The dictionary is created here so that extra properties survive parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.MinimumStay"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.MinimumStay CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected here before any child lookup is attempted.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // "MinimumStayApplies" and "MinimumStayIndeterminate" pick subtypes; a missing or
            // unknown marker gives the base class.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "MinimumStayApplies" => new global::FenvaTo.RestClient.Models.MinimumStayApplies(),
                "MinimumStayIndeterminate" => new global::FenvaTo.RestClient.Models.MinimumStayIndeterminate(),
                _ => new global::FenvaTo.RestClient.Models.MinimumStay(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subtypes are expected to extend a copy of this map, so these keys are shared by all
            // of the minimum-stay types.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ruleNumber", n => { RuleNumber = n.GetStringValue(); } },
                { "tariffNumber", n => { TariffNumber = n.GetStringValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer is rejected here; the shared fields are written, then the extra data
            // last.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("ruleNumber", RuleNumber);
            writer.WriteStringValue("tariffNumber", TariffNumber);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
