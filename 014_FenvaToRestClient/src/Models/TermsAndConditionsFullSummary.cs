using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Marked obsolete with an empty message, so the compiler warns at each use but gives no
    /// reason. The type is still listed in the discriminator switch, so reading JSON can still
    /// produce it.
    /// </summary>
    [Obsolete("")]
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullSummary : TermsAndConditionsFullID, IParsable {
        #nullable enable
        /// <summary>Gets/Sets the CustomerLoyalty property value. Element to capture Frequent Traveler Programme Information</summary>
        public List<CustomerLoyalty>? CustomerLoyalty { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the ExpiryDate property value. The date of expiry of the terms &amp;amp; conditions this includes special bookings and special ticketing conditions with respect to Flight Reservations.
        /// Data Type				xsd:DATE
        /// 
        /// Values Accepted			YYYY-MM-DD
        /// YYYY is the calendar year, MM is the month number and DD is the day number.
        /// Example: 1962-06-03 (June 3rd, 1962).
        /// 
        /// To be used when						Summary has to contain an pressed in date.</summary>
        public DateTimeOffset? ExpiryDate { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the TextBlock property value. Complex Type to Capture Text</summary>
        public List<TextBlock>? TextBlock { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TermsAndConditionsFullSummary"/></returns>
        public static new TermsAndConditionsFullSummary CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A new instance with every summary field null; the content is filled in by the field
            // deserializers.
            return new TermsAndConditionsFullSummary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"CustomerLoyalty", n => { CustomerLoyalty = n.GetCollectionOfObjectValues<CustomerLoyalty>(global::FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue)?.AsList(); } },
                {"ExpiryDate", n => { ExpiryDate = n.GetDateTimeOffsetValue(); } },
                {"TextBlock", n => { TextBlock = n.GetCollectionOfObjectValues<TextBlock>(global::FenvaTo.RestClient.Models.TextBlock.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, and AdditionalData is written inside the base method,
            // so here it comes before the summary fields.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
            // Written back out with the writer's DateTimeOffset format, which may not be the bare
            // date form in which it was received.
            writer.WriteDateTimeOffsetValue("ExpiryDate", ExpiryDate);
            writer.WriteCollectionOfObjectValues<TextBlock>("TextBlock", TextBlock);
        }
    }
}
#pragma warning restore CS1591
