using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Holds a single BaseResponse under the JSON key "BaseResponse". Any other top-level members
    /// go to AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BaseResponseWrapper : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>BaseResponse</summary>
        public BaseResponse BaseResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="BaseResponseWrapper"/> and sets the default values.
        /// </summary>
        public BaseResponseWrapper()
        {
            // Collects top-level members that are not "BaseResponse", so that Serialize can emit
            // them again.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>
        /// A <see cref="BaseResponseWrapper"/>
        /// </returns>
        public static global::FenvaTo.RestClient.Models.BaseResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read here. The wrapper itself is always this exact class, and
            // only the nested BaseResponse is resolved polymorphically.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BaseResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>
        /// A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;
        /// </returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "BaseResponse", n => { BaseResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.BaseResponse>(global::FenvaTo.RestClient.Models.BaseResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BaseResponse>("BaseResponse", BaseResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
