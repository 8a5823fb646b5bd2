using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // OfferDocumentStatus holds an offer status, a document status for each traveler and a type
    // tag, and it keeps unknown fields in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferDocumentStatus : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The status property</summary>
        public ReservationOfferStatusEnum? Status { get; set; }
        /// <summary>The TravelerDocumentStatus property</summary>
        public List<global::FenvaTo.RestClient.Models.TravelerDocumentStatus>? TravelerDocumentStatus { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.OfferDocumentStatus"/> and sets the default values.
        /// </summary>
        public OfferDocumentStatus()
        {
            // Unlike NightlyRate, this constructor leaves Type null, so "@type" is only sent if
            // the caller or the parsed payload sets it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferDocumentStatus"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static global::FenvaTo.RestClient.Models.OfferDocumentStatus CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No subtypes are mapped, so a plain OfferDocumentStatus is always returned for any
            // non-null node.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferDocumentStatus();
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Status", n => { Status = n.GetEnumValue<ReservationOfferStatusEnum>(); } },
                {"TravelerDocumentStatus", n => { TravelerDocumentStatus = n.GetCollectionOfObjectValues(global::FenvaTo.RestClient.Models.TravelerDocumentStatus.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null Status is passed through to the writer and is not replaced with a default
            // enum value.
            writer.WriteEnumValue<ReservationOfferStatusEnum>("Status", Status);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerDocumentStatus>("TravelerDocumentStatus", TravelerDocumentStatus);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
