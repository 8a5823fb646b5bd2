using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Commission given as a currency amount; selected by the marker "AmountPercentAmount" in
    // AmountPercent.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AmountPercentAmount : global::FenvaTo.RestClient.Models.AmountPercent, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Amount property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyAmount? Amount { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AmountPercentAmount"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AmountPercentAmount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Does no discriminator check of its own; this class has no subtypes, so it always
            // builds this type.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AmountPercentAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from the base fields so "application" and "@type" are still read; the JSON
            // key here is capitalised "Amount".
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
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields go first; additional data is written inside the base call, so it comes
            // before "Amount" in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("Amount", Amount);
        }
    }
}
