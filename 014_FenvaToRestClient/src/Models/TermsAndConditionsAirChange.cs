using Microsoft.Kiota.Abstractions.Serialization;

using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsAirChange : TermsAndConditionsAir, IParsable {
        /// <summary>Gets or sets the FulfillmentMethod property value. The fulfillment method provides the method by which the customer receives their airline ticket.
        /// </summary>
        public List<FulfillmentMethod> FulfillmentMethod { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TermsAndConditionsAirChange"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TermsAndConditionsAirChange CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TermsAndConditionsAirChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "FulfillmentMethod", n => { FulfillmentMethod = n.GetCollectionOfObjectValues<FulfillmentMethod>(FenvaTo.RestClient.Models.FulfillmentMethod.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<FulfillmentMethod>("FulfillmentMethod", FulfillmentMethod);
        }
    }
}
