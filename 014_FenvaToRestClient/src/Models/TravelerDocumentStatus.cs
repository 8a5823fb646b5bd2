using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class TravelerDocumentStatus : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        /// <summary>Specifies the travelers to which this status applies.</summary>
        public List<string>? TravelerRefs { get; set; }
#nullable restore
#else
        /// <summary>Specifies the travelers to which this status applies.</summary>
        public List<string> TravelerRefs { get; set; }
#endif
        /// <summary>Code associated with the status.</summary>
        public global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TravelerDocumentStatus"/> and sets the default values.
        /// </summary>
        public TravelerDocumentStatus()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelerDocumentStatus"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerDocumentStatus CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerDocumentStatus();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "travelerRefs", n => { TravelerRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "value", n => { Value = n.GetEnumValue<global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("travelerRefs", TravelerRefs);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ReservationOfferStatusEnum>("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
