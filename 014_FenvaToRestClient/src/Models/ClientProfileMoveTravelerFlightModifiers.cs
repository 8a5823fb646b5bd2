using global::System;
using global::System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Request model pairing a flight reference with a traveller reference. Fields the model does
    /// not declare are kept in AdditionalData and written back out, so a read-then-write round trip
    /// does not drop them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class ClientProfileMoveTravelerFlightModifiers : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Used to identify reference to a flight in a request</summary>
        public string? FlightRef { get; set; }
        /// <summary>Used to identify reference to a Traveler in a request</summary>
        public string? TravelerRef { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ClientProfileMoveTravelerFlightModifiers"/> and sets the default values.
        /// </summary>
        public ClientProfileMoveTravelerFlightModifiers()
        {
            // The dictionary starts empty rather than null, so WriteAdditionalData in Serialize
            // can run on a freshly built instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ClientProfileMoveTravelerFlightModifiers"/></returns>
        public static global::FenvaTo.RestClient.Models.ClientProfileMoveTravelerFlightModifiers CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            // The node is only checked for null and never read, because this type has no subtypes
            // to choose between.
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ClientProfileMoveTravelerFlightModifiers();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
        {
            // The keys must match the JSON field names exactly, in the capitalised form used here.
            // A key that does not match leaves its property null, and the field lands in
            // AdditionalData instead.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>
            {
                { "FlightRef", n => { FlightRef = n.GetStringValue(); } },
                { "TravelerRef", n => { TravelerRef = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("FlightRef", FlightRef);
            writer.WriteStringValue("TravelerRef", TravelerRef);
            // Unknown fields are written last, after the declared ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
