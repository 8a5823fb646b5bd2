using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Base of the commission amount-or-percent family; the "@type" JSON marker picks
    // AmountPercentAmount or AmountPercentPercent when reading.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AmountPercent : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The application property</summary>
        public CommissionEnum? Application { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AmountPercent"/> and sets the default values.
        /// </summary>
        public AmountPercent()
        {
            // Starts empty so unknown JSON keys found while parsing have somewhere to go and are
            // written back out on Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AmountPercent"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AmountPercent CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The subtype is chosen from "@type" before any field is read; the marker is read
            // again later as an ordinary field into Type.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                // Marker matching is exact and case-sensitive; an unknown or null marker falls
                // back to the base class, so subtype fields are then kept only as additional data.
                return mappingValue switch
                {
                    "AmountPercentAmount" => new global::FenvaTo.RestClient.Models.AmountPercentAmount(),
                    "AmountPercentPercent" => new global::FenvaTo.RestClient.Models.AmountPercentPercent(),
                    _ => new global::FenvaTo.RestClient.Models.AmountPercent(),
                };
            }
            // With no "@type" key at all, the base class is built.
            return new global::FenvaTo.RestClient.Models.AmountPercent();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON names exactly, including the "@" prefix; subclasses copy
            // this dictionary and add their own keys.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "application", n => { Application = n.GetEnumValue<CommissionEnum>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Type is written as given, not derived from the runtime class, so a subtype instance
            // with Type unset goes out without a marker and reads back as the base class.
            writer.WriteEnumValue<CommissionEnum>("application", Application);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
