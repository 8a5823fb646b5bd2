using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Describes a span before departure as a time unit plus a count, for example Period Hour with
    // Value 24.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PeriodBeforeDeparture : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// URI – DurationUnit Time unit of measure for which the period applies
        /// </summary>
        public DurationUnitEnum? Period { get; set; }
        /// <summary>
        /// Numerical count expressed in time units of the period defined by the text as it relates to the reference date/time
        /// </summary>
        public int? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="PeriodBeforeDeparture"/> and sets the default values.
        /// </summary>
        public PeriodBeforeDeparture()
        {
            // An empty dictionary is set up front so that unknown fields are kept and written back
            // without null checks.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PeriodBeforeDeparture CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This type never dispatches on "@type" and always returns this type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PeriodBeforeDeparture();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Both values are nullable. A period with no value, or a value with no unit, reads in
            // without any error.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"period", n => { Period = n.GetEnumValue<DurationUnitEnum>(); } },
                {"value", n => { Value = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The unit and the count are written independently, and nothing here checks that both
            // are set.
            writer.WriteEnumValue<DurationUnitEnum>("period", Period);
            writer.WriteIntValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
