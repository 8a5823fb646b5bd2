#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A common definition of a measurement, relay back the measurement type and numeric value and a unit.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Measurement : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Specifies type of MeasurementType.</summary>
        public global::FenvaTo.RestClient.Models.MeasurementTypeEnum? MeasurementType { get; set; }
        /// <summary>Indicates Unit.</summary>
        public global::FenvaTo.RestClient.Models.UnitOfMeasureEnum? Unit { get; set; }
        /// <summary>Indicates ValueNumber.</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Measurement"/> and sets the default values.
        /// </summary>
        public Measurement()
        {
            // The dictionary is created here so that extra properties are collected.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Measurement"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Measurement CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This factory always returns Measurement and never looks at any marker.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Measurement();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "measurementType", n => { MeasurementType = n.GetEnumValue<MeasurementTypeEnum>(); } },
                { "unit", n => { Unit = n.GetEnumValue<UnitOfMeasureEnum>(); } },
                { "value", n => { Value = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer is rejected before anything is written.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<MeasurementTypeEnum>("measurementType", MeasurementType);
            writer.WriteEnumValue<UnitOfMeasureEnum>("unit", Unit);
            // The unit is written separately from the number; changing the Unit enum changes
            // meaning, not the numeric value.
            writer.WriteFloatValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
