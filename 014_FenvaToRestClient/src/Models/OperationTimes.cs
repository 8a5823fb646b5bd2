#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This object describes days of week, timeline and other information that is useful in describing regular operation hours such as those associated with a visitor attraction.
    /// </summary>
    #pragma warning restore CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OperationTimes : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Describes the time an attraction closes. Based on ISO 8601 local time. 24 Hours format.</summary>
        public string CloseTime { get; set; }
        /// <summary>Selects the day(s) of the week for which the operating times will be associated.</summary>
        public List<DayOfWeekEnum?> DaysOfWeek { get; set; }
        /// <summary>Describes the time an attraction opens. Based on ISO 8601 local time. 24 hour format.</summary>
        public string OpenTime { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OperationTimes"/> and sets the default values.
        /// </summary>
        public OperationTimes() {
            // "@type" defaults to "OperationTimes", so a new instance carries its discriminator on
            // output even if the caller never sets it. A payload without "@type" keeps this
            // default, while one with an explicit null replaces it.
            AdditionalData = new Dictionary<string, object>();
            Type = "OperationTimes";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OperationTimes"/></returns>
        public static global::FenvaTo.RestClient.Models.OperationTimes CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The "@type" field is not consulted, so any payload becomes a plain OperationTimes.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OperationTimes();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"closeTime", n => { CloseTime = n.GetStringValue(); } },
                {"daysOfWeek", n => { DaysOfWeek = n.GetCollectionOfEnumValues<global::FenvaTo.RestClient.Models.DayOfWeekEnum>()?.AsList(); } },
                {"openTime", n => { OpenTime = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Open and close times stay plain strings and are written back unchanged. Nothing
            // checks their format, or that the close time is after the open time.
            writer.WriteStringValue("closeTime", CloseTime);
            writer.WriteCollectionOfEnumValues<global::FenvaTo.RestClient.Models.DayOfWeekEnum>("daysOfWeek", DaysOfWeek);
            writer.WriteStringValue("openTime", OpenTime);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
