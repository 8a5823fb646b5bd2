using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Response envelope whose single known member is the ReservationResponse object. Anything else
    /// in the envelope is kept in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationListResponseWrapper : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ReservationResponse property</summary>
        public ReservationResponse? ReservationResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationListResponseWrapper"/> and sets the default values.
        /// </summary>
        public ReservationListResponseWrapper()
        {
            // Non-null from construction, so Serialize can pass it straight to
            // WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationListResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws. Otherwise a plain wrapper is always returned, because no
            // discriminator is checked.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReservationListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "ReservationResponse" is mapped. Any sibling field in the response stays in
            // AdditionalData rather than being lost.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ReservationResponse", n => { ReservationResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReservationResponse>(global::FenvaTo.RestClient.Models.ReservationResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // ReservationResponse may be null, and it is handed to the writer as is.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReservationResponse>("ReservationResponse", ReservationResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
