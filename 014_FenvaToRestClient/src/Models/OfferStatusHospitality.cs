#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferStatusHospitality : global::FenvaTo.RestClient.Models.OfferStatus, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        public string? Code { get; set; }
#nullable restore
        public bool? ConsumedInd { get; set; }
        /// <summary>
        /// Nullable enum: null when absent, and also when the text cannot be parsed into an
        /// OfferStatusEnum value.
        /// </summary>
        public global::FenvaTo.RestClient.Models.OfferStatusEnum? Status { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferStatusHospitality"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.OfferStatusHospitality CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferStatusHospitality();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The keys are case-sensitive: "code" and "consumedInd" are lower case, "Status" is
            // capitalised.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "code", n => { Code = n.GetStringValue(); } },
                { "consumedInd", n => { ConsumedInd = n.GetBoolValue(); } },
                { "Status", n => { Status = n.GetEnumValue<global::FenvaTo.RestClient.Models.OfferStatusEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields come first, and then the three hotel fields in the order they are
            // written here.
            base.Serialize(writer);
            writer.WriteStringValue("code", Code);
            writer.WriteBoolValue("consumedInd", ConsumedInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.OfferStatusEnum>("Status", Status);
        }
    }
}
#pragma warning restore CS0618, CS1591
