using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullAirChange : TermsAndConditionsFullAir, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The FulfillmentMethod property</summary>
        public List<global::FenvaTo.RestClient.Models.FulfillmentMethod>? FulfillmentMethod { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TermsAndConditionsFullAirChange"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TermsAndConditionsFullAirChange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This factory never looks at "@type", because no further subtypes are mapped below
            // this class. A derived type added later would need a switch like the one in the
            // parent.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TermsAndConditionsFullAirChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The parent's deserializers, including all the air and base fields, are copied first,
            // and then the one extra key is added. That key must not repeat any name used by a
            // parent class, or construction throws.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "FulfillmentMethod", n => { FulfillmentMethod = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FulfillmentMethod>(global::FenvaTo.RestClient.Models.FulfillmentMethod.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Every parent field is written before FulfillmentMethod, so that field always comes
            // last in the JSON output.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FulfillmentMethod>("FulfillmentMethod", FulfillmentMethod);
        }
    }
}
