using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Error body for a 503 status, raised as an ApiException. It declares no fields of its own, so
    /// the whole payload is kept in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BaseResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <inheritdoc/>
        public override string Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="BaseResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public BaseResponseWrapper503Error()
        {
            // Since the deserializer map is empty, this dictionary receives every member of the
            // error body.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>
        /// A <see cref="BaseResponseWrapper503Error"/>
        /// </returns>
        public static global::FenvaTo.RestClient.Models.BaseResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BaseResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>
        /// A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;
        /// </returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Left empty on purpose, so that every incoming member is routed to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writes back only the captured members, so the output is the received body with
            // nothing added.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
