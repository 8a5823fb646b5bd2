#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Encode days as PnD, for example, P3D designates a 3-day maximum stay. Alternately, "Date" uses ISO8601 (YYYY-MM-DD) that designates a Maximum stay "Date"., or indeterminate.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class MaximumStay : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Indicates RuleNumber.</summary>
        public string? RuleNumber { get; set; }
        /// <summary>Specifies TariffNumber.</summary>
        public string? TariffNumber { get; set; }
        /// <summary>The discriminator value for the derived type.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.MaximumStay"/> and sets the default values.
        /// </summary>
        public MaximumStay()
        {
            // The dictionary is created here so that extra properties found in parsing are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.MaximumStay"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.MaximumStay CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected here before any child lookup is attempted.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // "MaximumStayApplies" and "MaximumStayIndeterminate" pick subtypes; any other marker,
            // or none at all, gives the base class with only the rule, tariff and type fields.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "MaximumStayApplies" => new global::FenvaTo.RestClient.Models.MaximumStayApplies(),
                "MaximumStayIndeterminate" => new global::FenvaTo.RestClient.Models.MaximumStayIndeterminate(),
                _ => new global::FenvaTo.RestClient.Models.MaximumStay(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Subclasses copy this map and add to it, so the keys here stay shared by all of the
            // maximum-stay types.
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
            // A null writer is rejected here; the shared fields are written first and the
            // subclasses then append their own.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("ruleNumber", RuleNumber);
            writer.WriteStringValue("tariffNumber", TariffNumber);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
