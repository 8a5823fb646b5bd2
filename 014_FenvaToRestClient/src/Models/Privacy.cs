using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Privacy and marketing consent settings for a contact; every value is nullable so an absent
    /// JSON property stays distinguishable from a set one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Privacy : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The id property</summary>
        public string Id { get; set; }
        /// <summary>The optInDate property</summary>
        public DateTimeOffset? OptInDate { get; set; }
        /// <summary>The optInStatus property</summary>
        public OptInStatusEnum? OptInStatus { get; set; }
        /// <summary>The optOutDate property</summary>
        public DateTimeOffset? OptOutDate { get; set; }
        /// <summary>The optOutInd property</summary>
        public YesNoInheritEnum? OptOutInd { get; set; }
        /// <summary>The shareMarketing property</summary>
        public YesNoInheritEnum? ShareMarketing { get; set; }
        /// <summary>The shareSync property</summary>
        public YesNoInheritEnum? ShareSync { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Privacy"/> and sets the default values.
        /// </summary>
        public Privacy() {
            // Keeps AdditionalData non-null for properties the model does not declare.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Privacy"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Privacy CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always creates this exact class; no "@type" is consulted.
            return new global::FenvaTo.RestClient.Models.Privacy();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are camelCase here, unlike the PascalCase keys of other models, and must match
            // the JSON exactly.
            return new Dictionary<string, Action<IParseNode>> {
                {"id", n => { Id = n.GetStringValue(); } },
                {"optInDate", n => { OptInDate = n.GetDateTimeOffsetValue(); } },
                {"optInStatus", n => { OptInStatus = n.GetEnumValue<global::FenvaTo.RestClient.Models.OptInStatusEnum>(); } },
                {"optOutDate", n => { OptOutDate = n.GetDateTimeOffsetValue(); } },
                {"optOutInd", n => { OptOutInd = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>(); } },
                {"shareMarketing", n => { ShareMarketing = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>(); } },
                {"shareSync", n => { ShareSync = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            // Nullable values are handed to the writer as is; a null date or enum is passed
            // through rather than replaced by a default.
            writer.WriteDateTimeOffsetValue("optInDate", OptInDate);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.OptInStatusEnum>("optInStatus", OptInStatus);
            writer.WriteDateTimeOffsetValue("optOutDate", OptOutDate);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>("optOutInd", OptOutInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>("shareMarketing", ShareMarketing);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>("shareSync", ShareSync);
            // Additional data is written after the declared fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
