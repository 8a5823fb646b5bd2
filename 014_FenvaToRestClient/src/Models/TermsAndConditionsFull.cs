using Microsoft.Kiota.Abstractions.Serialization;

using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFull : TermsAndConditionsFullID, IParsable {
        /// <summary>Gets or sets the CustomerLoyalty property value. Provides loyalty program category/status levels and benefits information for the customer.
        /// </summary>
        public List<CustomerLoyalty> CustomerLoyalty { get; set; }
        /// <summary>Gets or sets the expiryDate property value. Hotel provider may limit room purchases to a specific range of dates.
        /// </summary>
        public DateTimeOffset? ExpiryDate { get; set; }
        /// <summary>Gets or sets the TextBlock property value. Free form Fare rule text.
        /// </summary>
        public List<TextBlock> TextBlock { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="TermsAndConditionsFull"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TermsAndConditionsFull CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            return mappingValue switch {
                "TermsAndConditionsFullAir" => new TermsAndConditionsFullAir(),
                "TermsAndConditionsFullAirChange" => new TermsAndConditionsFullAirChange(),
                "TermsAndConditionsFullAncillary" => new TermsAndConditionsFullAncillary(),
                "TermsAndConditionsFullHospitality" => new TermsAndConditionsFullHospitality(),
                "TermsAndConditionsFullScheduleChange" => new TermsAndConditionsFullScheduleChange(),
                "TermsAndConditionsFullVehicle" => new TermsAndConditionsFullVehicle(),
                _ => new TermsAndConditionsFull(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "CustomerLoyalty", n => { CustomerLoyalty = n.GetCollectionOfObjectValues<CustomerLoyalty>(FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ExpiryDate", n => { ExpiryDate = n.GetDateTimeOffsetValue(); } },
                { "TextBlock", n => { TextBlock = n.GetCollectionOfObjectValues<TextBlock>(FenvaTo.RestClient.Models.TextBlock.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
            writer.WriteDateTimeOffsetValue("ExpiryDate", ExpiryDate);
            writer.WriteCollectionOfObjectValues<TextBlock>("TextBlock", TextBlock);
        }
    }
}
