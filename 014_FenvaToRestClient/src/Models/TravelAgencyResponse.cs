#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Extends BaseResponse with the agency identifier; AdditionalData and the common response
    /// fields are handled by the base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelAgencyResponse : BaseResponse, IParsable {
        /// <summary>The travelAgency property</summary>
        public TravelAgencyID? TravelAgency {
            get; set;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelAgencyResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TravelAgencyResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always returns this type; it hides the base factory through "new" instead of
            // overriding it, so the call site picks which one runs.
            return new global::FenvaTo.RestClient.Models.TravelAgencyResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base deserializers first and then adds "TravelAgency"; a base entry with
            // the same key would throw when the initializer adds it.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"TravelAgency", n => { TravelAgency = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyID>(global::FenvaTo.RestClient.Models.TravelAgencyID.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields, including the base class's own handling of extra data, are written
            // before TravelAgency, which fixes the output order.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyID>("TravelAgency", TravelAgency);
        }
    }
}
#pragma warning restore CS0618
