using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Despite the name, this is an object that wraps one enum in a "value" member, for example
    /// {"value": ...}, and not a bare enum.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AvailabilityStatusENUM : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The value property</summary>
        public AvailabilityStatusENUM_Base? Value { get; set; }
        /// <summary>
        /// Instantiates a new AvailabilityStatusENUM and sets the default values.
        /// </summary>
        public AvailabilityStatusENUM()
        {
            // Members other than "value" are kept here and written back out unchanged.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AvailabilityStatusENUM CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // Has no "@type" handling, and there is no Type property to hold a tag.
            return new global::FenvaTo.RestClient.Models.AvailabilityStatusENUM();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"value", n => { Value = n.GetEnumValue<global::FenvaTo.RestClient.Models.AvailabilityStatusENUM_Base>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.AvailabilityStatusENUM_Base>("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
