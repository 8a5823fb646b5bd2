using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Request shape built from an existing reservation: one offer and one reservation identifier,
    // with product identifiers, segment sequence numbers and traveler references to narrow it.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromReservationWorkbench : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The OfferIdentifier property</summary>
        public global::FenvaTo.RestClient.Models.OfferIdentifier OfferIdentifier { get; set; }
        /// <summary>The ProductIdentifier property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductIdentifier> ProductIdentifier { get; set; }
        /// <summary>The ReservationIdentifier property</summary>
        public global::FenvaTo.RestClient.Models.ReservationIdentifier ReservationIdentifier { get; set; }
        /// <summary>The SegmentSequenceList property</summary>
        public List<int?> SegmentSequenceList { get; set; }
        /// <summary>The TravelerRefs property</summary>
        public List<string> TravelerRefs { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.BuildFromReservationWorkbench"/> and sets the default values.
        /// </summary>
        public BuildFromReservationWorkbench()
        {
            // Non-null from construction so unknown members read from JSON are kept and written
            // back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Has no subtypes, so the @type member is not read.
            return new global::FenvaTo.RestClient.Models.BuildFromReservationWorkbench();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // OfferIdentifier and ReservationIdentifier are single objects, while
            // ProductIdentifier, SegmentSequenceList and TravelerRefs are lists.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "OfferIdentifier", n => { OfferIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.OfferIdentifier>(global::FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue); } },
                { "ProductIdentifier", n => { ProductIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ReservationIdentifier", n => { ReservationIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.ReservationIdentifier>(global::FenvaTo.RestClient.Models.ReservationIdentifier.CreateFromDiscriminatorValue); } },
                { "SegmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                { "TravelerRefs", n => { TravelerRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Serialize is virtual, so any override must still write "@type" and AdditionalData or
            // the output loses the marker and unknown data.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.OfferIdentifier>("OfferIdentifier", OfferIdentifier);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ReservationIdentifier>("ReservationIdentifier", ReservationIdentifier);
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequenceList", SegmentSequenceList);
            writer.WriteCollectionOfPrimitiveValues<string>("TravelerRefs", TravelerRefs);
            // Written after the data fields; readers use the factory's child-node lookup, so the
            // marker's position in the output does not change which type is chosen.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
