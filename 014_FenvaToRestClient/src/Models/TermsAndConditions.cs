using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // Extends TermsAndConditionsID, and its factory builds one of four subtypes chosen by "@type".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TermsAndConditions : global::FenvaTo.RestClient.Models.TermsAndConditionsID, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Container of customer loyalty program information.</summary>
        public global::System.Collections.Generic.List<global::FenvaTo.RestClient.Models.CustomerLoyalty>? CustomerLoyalty { get; set; }
#nullable enable
        /// <summary>Indicates the date and time at which the terms and conditions expire.</summary>
        public DateTimeOffset? ExpiryDate { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TermsAndConditions"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TermsAndConditions CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // "@type" is read from the raw node before construction, because the subtype decides
            // which deserializer map is used.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only exact, case-sensitive matches pick a subtype. A missing or unknown "@type"
            // falls back to plain TermsAndConditions and does not fail.
            return mappingValue switch
            {
                "TermsAndConditionsAir" => new global::FenvaTo.RestClient.Models.TermsAndConditionsAir(),
                "TermsAndConditionsAirChange" => new global::FenvaTo.RestClient.Models.TermsAndConditionsAirChange(),
                "TermsAndConditionsAncillary" => new global::FenvaTo.RestClient.Models.TermsAndConditionsAncillary(),
                "TermsAndConditionsScheduleChange" => new global::FenvaTo.RestClient.Models.TermsAndConditionsScheduleChange(),
                _ => new global::FenvaTo.RestClient.Models.TermsAndConditions(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The TermsAndConditionsID fields come first, then the two keys added here.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "CustomerLoyalty", n => { CustomerLoyalty = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>(global::FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ExpiryDate", n => { ExpiryDate = n.GetDateTimeOffsetValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before CustomerLoyalty and ExpiryDate, and the subtypes call
            // this method in turn.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
            writer.WriteDateTimeOffsetValue("ExpiryDate", ExpiryDate);
        }
    }
}
#pragma warning restore CS0618
