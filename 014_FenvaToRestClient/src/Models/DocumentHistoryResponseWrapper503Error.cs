using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // An API exception that is also parseable, so a 503 body can be thrown as an error; it maps no
    // fields of its own.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class DocumentHistoryResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Gets the primary error message
        /// </summary>
        #pragma warning disable CS1591
        public override string Message
        #pragma warning restore CS1591
        {
            // Overridden only to pass through the base message unchanged.
            get => base.Message;
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentHistoryResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public DocumentHistoryResponseWrapper503Error() : base()
        {
            // Without known fields, every key in the error body lands in this map.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistoryResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentHistoryResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistoryResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // An empty map means no key is recognised, so all body content goes to the additional
            // data.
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
            // Only the additional data is written; the exception message is not serialized.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
