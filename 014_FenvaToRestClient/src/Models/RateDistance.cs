using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Distance terms of a rate: free mile allowance, distance unit, rate period, unlimited flag
    /// and amount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RateDistance : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Rate Free Miles</summary>
        public int? Allowance { get; set; }
        /// <summary>Unit of distance enum.</summary>
        public UnitOfDistanceEnum? DistanceUnits { get; set; }
        /// <summary>Rate Period enum.</summary>
        public RatePeriodEnum? RatePeriod { get; set; }
        /// <summary>Reserved for future use. Do not use.</summary>
        public bool? RequestedCodeAppliedInd { get; set; }
        /// <summary>Indicates if no free miles allowed (0.0 - no free miles; true - unlimited free miles)</summary>
        public bool? UnlimitedDistanceInd { get; set; }
        /// <summary>Rate amount</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RateDistance"/> and sets the default values.
        /// </summary>
        public RateDistance()
        {
            // Starts with an empty map so unknown fields are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static RateDistance CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked; the result is always a plain RateDistance.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new RateDistance();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "allowance", n => { Allowance = n.GetIntValue(); } },
                { "distanceUnits", n => { DistanceUnits = n.GetEnumValue<UnitOfDistanceEnum>(); } },
                { "ratePeriod", n => { RatePeriod = n.GetEnumValue<RatePeriodEnum>(); } },
                { "requestedCodeAppliedInd", n => { RequestedCodeAppliedInd = n.GetBoolValue(); } },
                { "unlimitedDistanceInd", n => { UnlimitedDistanceInd = n.GetBoolValue(); } },
                { "value", n => { Value = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("allowance", Allowance);
            // Enum values are written through the writer's enum handling from their nullable
            // properties.
            writer.WriteEnumValue<UnitOfDistanceEnum>("distanceUnits", DistanceUnits);
            writer.WriteEnumValue<RatePeriodEnum>("ratePeriod", RatePeriod);
            writer.WriteBoolValue("requestedCodeAppliedInd", RequestedCodeAppliedInd);
            writer.WriteBoolValue("unlimitedDistanceInd", UnlimitedDistanceInd);
            // Written back as a float, so the rounding above carries into the output JSON.
            writer.WriteFloatValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
