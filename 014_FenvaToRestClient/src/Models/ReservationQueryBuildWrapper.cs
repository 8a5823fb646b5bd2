using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Outer envelope holding a single ReservationQueryBuild under its own name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationQueryBuildWrapper : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ReservationQueryBuild property</summary>
        public ReservationQueryBuild? ReservationQueryBuild { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationQueryBuildWrapper"/> and sets the default values.
        /// </summary>
        public ReservationQueryBuildWrapper()
        {
            // The dictionary always exists, so unmapped envelope fields survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationQueryBuildWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationQueryBuildWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always creates this wrapper. No discriminator is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReservationQueryBuildWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "ReservationQueryBuild" is mapped. Any other top-level key is kept in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ReservationQueryBuild", n => { ReservationQueryBuild = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReservationQueryBuild>(global::FenvaTo.RestClient.Models.ReservationQueryBuild.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The inner object serialises its own "@type" and extra data. This writer adds only
            // the envelope's own unknown fields.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReservationQueryBuild>("ReservationQueryBuild", ReservationQueryBuild);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
