using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The PenaltyPercent element defines the amount charged as a PenaltyAmount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PenaltyPercent : Penalty, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Percentage amount of the penalty.</summary>
        public float? Percent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new PenaltyPercent CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds PenaltyPercent without checking "@type". Callers needing dispatch
            // between subtypes must go through Penalty.CreateFromDiscriminatorValue.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PenaltyPercent();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Adds "Percent" on top of the base keys. The capitalized name must match the wire
            // name exactly, unlike the lower-case "application".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Percent", n => { Percent = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields go first. Percent is nullable, so an absent value stays null instead
            // of becoming 0.
            base.Serialize(writer);
            writer.WriteFloatValue("Percent", Percent);
        }
    }
}
