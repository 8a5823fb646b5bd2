using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // A wrapper object around one enumerated value held under the JSON key "value", not a C# enum;
    // extra fields beside "value" are kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WaitlistStandbyConditionEnum : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.WaitlistStandbyConditionEnum"/> and sets the default values.
        /// </summary>
        public WaitlistStandbyConditionEnum()
        {
            // AdditionalData starts empty; Value stays null until "value" is parsed or assigned.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>Composite type that represents an enumerated value.</summary>
        public WaitlistStandbyConditionEnum_Base? Value { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        public static global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this wrapper; the node's discriminator is not read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The only mapped key is "value"; an unrecognised enum text leaves Value null rather
            // than failing.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"value", n => { Value = n.GetEnumValue<global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum_Base>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null Value is handed to the writer as null, and any extra fields follow it.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.WaitlistStandbyConditionEnum_Base>("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
