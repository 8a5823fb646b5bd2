using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Request to divide a reservation. It names the reservation and the travelers involved, along
    /// with any infant-to-traveler links.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationQueryDivide : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The InfantTravelerAssociation property</summary>
        public List<InfantTravelerAssociation>? InfantTravelerAssociation { get; set; }
        /// <summary>The ReservationIdentifier property</summary>
        public ReservationIdentifier? ReservationIdentifier { get; set; }
        /// <summary>The TravelerIdentifier property</summary>
        public List<TravelerIdentifier>? TravelerIdentifier { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReservationQueryDivide"/> and sets the default values.
        /// </summary>
        public ReservationQueryDivide()
        {
            // Unknown request fields are captured here and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationQueryDivide"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReservationQueryDivide CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws. A new instance is always returned, with no subtype check.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReservationQueryDivide();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Both list properties stay null when the collection node yields null. The
            // ReservationIdentifier is parsed with its own factory, which ignores "@type".
            return new Dictionary<string, Action<IParseNode>>
            {
                { "InfantTravelerAssociation", n => { InfantTravelerAssociation = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.InfantTravelerAssociation>(global::FenvaTo.RestClient.Models.InfantTravelerAssociation.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ReservationIdentifier", n => { ReservationIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReservationIdentifier>(global::FenvaTo.RestClient.Models.ReservationIdentifier.CreateFromDiscriminatorValue); } },
                { "TravelerIdentifier", n => { TravelerIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifier>(global::FenvaTo.RestClient.Models.TravelerIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.InfantTravelerAssociation>("InfantTravelerAssociation", InfantTravelerAssociation);
            // The reservation reference is written between the two lists, so the field order
            // follows the property order. The nested object writes its own extra data.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReservationIdentifier>("ReservationIdentifier", ReservationIdentifier);
            // A null TravelerIdentifier list is passed to the writer as null.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifier>("TravelerIdentifier", TravelerIdentifier);
            // Unknown fields are re-emitted after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
