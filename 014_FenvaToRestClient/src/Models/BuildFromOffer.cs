using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Specifies custom products selected from a previously identified set of offerings and optionally provides payment method details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromOffer : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Reference to the Offering previously returned from an Offer response.</summary>
        public global::FenvaTo.RestClient.Models.OfferIdentifier? OfferIdentifier { get; set; }
        /// <summary>Passenger information.</summary>
        public List<global::FenvaTo.RestClient.Models.PassengerCriteria>? PassengerCriteria { get; set; }
        /// <summary>Criteria representing payment information, often to verify a credit card for a second party, e.g. by a merchant server, when the merchant server does not have a relationship with a credit card processor.</summary>
        public global::FenvaTo.RestClient.Models.PaymentCriteria? PaymentCriteria { get; set; }
        /// <summary>References to the original ProductOfferings used in order to create this product offering.</summary>
        public List<global::FenvaTo.RestClient.Models.ProductIdentifier>? ProductIdentifier { get; set; }
        /// <summary>The raw type value of the discriminator property.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromOffer"/> and backing fields.
        /// </summary>
        public BuildFromOffer()
        {
            // Starts empty so unrecognised members read during parsing are kept and written back
            // by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromOffer"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BuildFromOffer CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws; a missing or unknown "@type" gives a plain BuildFromOffer.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact "BuildFromOfferAir" tag selects the subclass; a new subtype needs its
            // own arm here.
            return mappingValue switch
            {
                "BuildFromOfferAir" => new global::FenvaTo.RestClient.Models.BuildFromOfferAir(),
                _ => new global::FenvaTo.RestClient.Models.BuildFromOffer(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON member names exactly; anything unmatched lands in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "OfferIdentifier", n => { OfferIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.OfferIdentifier>(global::FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue); } },
                { "PassengerCriteria", n => { PassengerCriteria = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>(global::FenvaTo.RestClient.Models.PassengerCriteria.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PaymentCriteria", n => { PaymentCriteria = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>(global::FenvaTo.RestClient.Models.PaymentCriteria.CreateFromDiscriminatorValue); } },
                { "ProductIdentifier", n => { ProductIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.OfferIdentifier>("OfferIdentifier", OfferIdentifier);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>("PassengerCriteria", PassengerCriteria);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>("PaymentCriteria", PaymentCriteria);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            // The tag is written from the Type property, not from the runtime class, so the two
            // can disagree if Type is not set.
            writer.WriteStringValue("@type", Type);
            // Extra data goes last; a key in it that repeats a typed member name is written a
            // second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
