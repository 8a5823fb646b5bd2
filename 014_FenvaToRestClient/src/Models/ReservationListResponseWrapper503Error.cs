using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Model for the body of a 503 (service unavailable) reply. It derives from ApiException so it
    /// can be thrown as an error, and it maps no body fields of its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationListResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Message is read-only here and always returns the base exception message. Body content
        /// cannot set it.
        /// </summary>
        public override string? Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public ReservationListResponseWrapper503Error()
        {
            // Every field of the 503 body ends up in this dictionary, because nothing else is
            // mapped.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationListResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The same type is always returned, whatever the body holds.
            return new global::FenvaTo.RestClient.Models.ReservationListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // An empty map is intended: every property of the error body is kept as additional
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
            // Only the captured additional data is written, so the output mirrors whatever body
            // was read.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
