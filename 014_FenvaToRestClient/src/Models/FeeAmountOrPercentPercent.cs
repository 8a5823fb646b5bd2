using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// Fee is expressed as a percentage of cost.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FeeAmountOrPercentPercent : global::FenvaTo.RestClient.Models.FeeAmountOrPercent, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Cost expressed as percentage of the cost.</summary>
        public float? Percent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FeeAmountOrPercentPercent"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.FeeAmountOrPercentPercent CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This ignores "@type" and always builds the percent subtype. Dispatch by
            // discriminator happens only in the base factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FeeAmountOrPercentPercent();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base keys are copied so the shared fields still parse. "Percent" must not also
            // exist in the base, or the initializer throws on the duplicate key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Percent", n => { Percent = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base members, including "@type", are written first. Without them a reader could
            // not pick this subtype again.
            base.Serialize(writer);
            // Percent is a single-precision float, so a value like 12.5 round-trips exactly, while
            // 0.1 is stored only approximately.
            writer.WriteFloatValue("Percent", Percent);
        }
    }
}
