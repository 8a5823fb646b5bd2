using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // NightlyRate is a rate amount over a number of nights starting on a date, tagged with the
    // "@type" discriminator.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class NightlyRate : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Amount property</summary>
        public global::FenvaTo.RestClient.Models.Amount? Amount { get; set; }
        /// <summary>The nights property</summary>
        public int? Nights { get; set; }
        /// <summary>The startDate property</summary>
        public Microsoft.Kiota.Abstractions.Date? StartDate { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.NightlyRate"/> and sets the default values.
        /// </summary>
        public NightlyRate()
        {
            // AdditionalData starts empty so unmapped fields can be kept and written back.
            AdditionalData = new Dictionary<string, object>();
            // The type tag defaults to "NightlyRate", so a new instance serializes with its
            // discriminator even if the caller never sets it. A parsed "@type" value overwrites
            // this default.
            Type = "NightlyRate";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.NightlyRate"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static global::FenvaTo.RestClient.Models.NightlyRate CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // There are no subtypes, so the node is only checked for null and a plain NightlyRate
            // is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.NightlyRate();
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
                {"Amount", n => { Amount = n.GetObjectValue<global::FenvaTo.RestClient.Models.Amount>(global::FenvaTo.RestClient.Models.Amount.CreateFromDiscriminatorValue); } },
                {"nights", n => { Nights = n.GetIntValue(); } },
                {"startDate", n => { StartDate = n.GetDateValue(); } },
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
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Amount>("Amount", Amount);
            writer.WriteIntValue("nights", Nights);
            writer.WriteDateValue("startDate", StartDate);
            // Type is written even when it holds its default value, so the receiver can always
            // resolve the concrete type.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
