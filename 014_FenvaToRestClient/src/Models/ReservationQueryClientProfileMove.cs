using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Request for a client profile move. It holds one header-modifier object and two lists of line
    /// and traveler-flight modifiers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationQueryClientProfileMove : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ClientProfileMoveHeaderModifiers property</summary>
        public ClientProfileMoveHeaderModifiers? ClientProfileMoveHeaderModifiers { get; set; }
        /// <summary>The ClientProfileMoveLineModifiers property</summary>
        public List<ClientProfileMoveLineModifiers>? ClientProfileMoveLineModifiers { get; set; }
        /// <summary>The ClientProfileMoveTravelerFlightModifiers property</summary>
        public List<ClientProfileMoveTravelerFlightModifiers>? ClientProfileMoveTravelerFlightModifiers { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationQueryClientProfileMove"/> and sets the default values.
        /// </summary>
        public ReservationQueryClientProfileMove()
        {
            // Unknown request fields are kept here for re-serialisation.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationQueryClientProfileMove"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationQueryClientProfileMove CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws. A fresh instance is returned without any subtype check.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReservationQueryClientProfileMove();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Each list is materialised with AsList. When the collection node yields null, the
            // null-conditional leaves the property null rather than an empty list.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ClientProfileMoveHeaderModifiers", n => { ClientProfileMoveHeaderModifiers = n.GetObjectValue<global::FenvaTo.RestClient.Models.ClientProfileMoveHeaderModifiers>(global::FenvaTo.RestClient.Models.ClientProfileMoveHeaderModifiers.CreateFromDiscriminatorValue); } },
                { "ClientProfileMoveLineModifiers", n => { ClientProfileMoveLineModifiers = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClientProfileMoveLineModifiers>(global::FenvaTo.RestClient.Models.ClientProfileMoveLineModifiers.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ClientProfileMoveTravelerFlightModifiers", n => { ClientProfileMoveTravelerFlightModifiers = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClientProfileMoveTravelerFlightModifiers>(global::FenvaTo.RestClient.Models.ClientProfileMoveTravelerFlightModifiers.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The header object is written first, then the two lists, then the unknown fields, in
            // the same order as the properties.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ClientProfileMoveHeaderModifiers>("ClientProfileMoveHeaderModifiers", ClientProfileMoveHeaderModifiers);
            // A null list is passed to the writer as null. An empty list is distinct from null and
            // is passed as an empty collection.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClientProfileMoveLineModifiers>("ClientProfileMoveLineModifiers", ClientProfileMoveLineModifiers);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ClientProfileMoveTravelerFlightModifiers>("ClientProfileMoveTravelerFlightModifiers", ClientProfileMoveTravelerFlightModifiers);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
