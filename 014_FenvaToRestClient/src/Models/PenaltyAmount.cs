using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The PenaltyAmount element defines the amount charged as a PenaltyAnount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PenaltyAmount : Penalty, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Defines the means to define and transmit an amount and its respective currency in NDC Standard.</summary>
        public CurrencyAmount Amount { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new PenaltyAmount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator lookup happens here. Callers that ask for PenaltyAmount directly
            // always get one, whatever "@type" says.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PenaltyAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copying the base dictionary keeps "application" and "@type" readable. Adding a key
            // the base already has would throw, because collection initializers call Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Amount", n => { Amount = n.GetObjectValue<CurrencyAmount>(CurrencyAmount.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData are written before "Amount", so unknown fields come
            // out ahead of this subclass's own field.
            base.Serialize(writer);
            writer.WriteObjectValue<CurrencyAmount>("Amount", Amount);
        }
    }
}
