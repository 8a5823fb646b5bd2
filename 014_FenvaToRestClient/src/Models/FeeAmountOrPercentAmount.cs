using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// Fee is expressed as currency amount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FeeAmountOrPercentAmount : global::FenvaTo.RestClient.Models.FeeAmountOrPercent, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Amount in a combination of a currency code and amount.</summary>
        public CurrencyAmount Amount { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FeeAmountOrPercentAmount"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.FeeAmountOrPercentAmount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Calling this directly always gives the amount subtype whatever the "@type" says.
            // Only the base factory dispatches on the discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FeeAmountOrPercentAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base deserializers are copied first, so "application" and "@type" keep working.
            // The collection initializer then adds "Amount", which would throw if the base already
            // had that key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Amount", n => { Amount = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes application, "@type" and AdditionalData, and Amount follows.
            // Skipping this call would drop the discriminator, and reading the output back would
            // then produce the base class.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("Amount", Amount);
        }
    }
}
