#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The guarantee policy of a fare. Code is a nested object, not a scalar, and is read with its
    /// own factory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FareGuaranteePolicy : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>A time span when a fare guarantee (not required) or a fare guarantee required (FGR) is valid before is expires.</summary>
        public global::FenvaTo.RestClient.Models.Code Code { get; set; }
        /// <summary>Determines whether a fare can be reviewed by an Airlines Desk Manager (ADM) for guarantee. Default is Unknown.</summary>
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? EligibleforADMReview { get; set; }
        /// <summary>List of passenger type codes that the payment and cancellation policy is applicable for.</summary>
        public List<string> PassengerTypeCodes { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FareGuaranteePolicy"/> and sets the default values.
        /// </summary>
        public FareGuaranteePolicy() {
            // Starts empty so that unknown keys survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FareGuaranteePolicy"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FareGuaranteePolicy CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FareGuaranteePolicy();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "Code" and "EligibleforADMReview" are PascalCase while the others are camelCase; the
            // keys must match the JSON exactly.
            return new Dictionary<string, Action<IParseNode>> {
{ "Code", n => { Code = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                { "EligibleforADMReview", n => { EligibleforADMReview = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                { "passengerTypeCodes", n => { PassengerTypeCodes = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("Code", Code);
            // A null here writes no choice at all, which the receiving side can read differently
            // from an explicit Unknown.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("EligibleforADMReview", EligibleforADMReview);
            writer.WriteCollectionOfPrimitiveValues<string>("passengerTypeCodes", PassengerTypeCodes);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
