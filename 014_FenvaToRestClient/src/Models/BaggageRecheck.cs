using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Records a baggage recheck at a place between an arrival flight and a departure flight.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BaggageRecheck : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ArrivalFlight property</summary>
        public FlightID ArrivalFlight { get; set; }
        /// <summary>The at property</summary>
        public string At { get; set; }
        /// <summary>The DepartureFlight property</summary>
        public FlightID DepartureFlight { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new BaggageRecheck and sets the default values.
        /// </summary>
        public BaggageRecheck()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BaggageRecheck CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // Has no subtypes, so the tag is not read.
            return new global::FenvaTo.RestClient.Models.BaggageRecheck();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ArrivalFlight", n => { ArrivalFlight = n.GetObjectValue<global::FenvaTo.RestClient.Models.FlightID>(global::FenvaTo.RestClient.Models.FlightID.CreateFromDiscriminatorValue); } },
                {"At", n => { At = n.GetStringValue(); } },
                {"DepartureFlight", n => { DepartureFlight = n.GetObjectValue<global::FenvaTo.RestClient.Models.FlightID>(global::FenvaTo.RestClient.Models.FlightID.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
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
            // Arrival comes first, then At, then DepartureFlight. This order only sets where the
            // members appear in the output, because the reader matches them by key.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FlightID>("ArrivalFlight", ArrivalFlight);
            writer.WriteStringValue("At", At);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FlightID>("DepartureFlight", DepartureFlight);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
