using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;
namespace FenvaTo.RestClient.Models {
    // Extra fare selection indicators. Each bool is nullable, so an unset filter is distinct from
    // false.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FareSelectionDetail : FareSelection, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Used to filter out prohibited tickets and booking codes from the search results.</summary>
        public bool? ProhibitAdvancePurchaseFaresInd { get; set; }
        /// <summary>Used to filter out prohibited tickets and booking codes from the search results.</summary>
        public bool? ProhibitMaxStayFaresInd { get; set; }
        /// <summary>Used to filter out prohibited tickets and booking codes from the search results.</summary>
        public bool? ProhibitMinStayFaresInd { get; set; }
        /// <summary>Indicates if fares that are refundable to the traveler should be excluded from the results.</summary>
        public bool? ProhibitRefundableFaresInd { get; set; }
        /// <summary>When set to true, import rules are applied to remove restricted fare results from specific regions as outlined in the 'Prohibit Fares' section of the Pricing Guide. When set to false, the parsed fare component results are based on the regional requirements.</summary>
        public bool? ProhibitUnbundledFaresInd { get; set; }
        /// <summary>Indicates if fares that are refundable to the traveler should be included in the results.</summary>
        public bool? RefundableOnlyInd { get; set; }
        /// <summary>Airline that validates the fare - required to get correct fare for airlines like JGN who sell fares different from the validating carrier</summary>
        public string? ValidatingCarrier { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="FareSelectionDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FareSelectionDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This only constructs the instance, because the base factory has already matched
            // "@type".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FareSelectionDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // These keys are camelCase and case sensitive, unlike the capitalised base keys such
            // as "ChangeOptions".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"prohibitAdvancePurchaseFaresInd", n => { ProhibitAdvancePurchaseFaresInd = n.GetBoolValue(); } },
                {"prohibitMaxStayFaresInd", n => { ProhibitMaxStayFaresInd = n.GetBoolValue(); } },
                {"prohibitMinStayFaresInd", n => { ProhibitMinStayFaresInd = n.GetBoolValue(); } },
                {"prohibitRefundableFaresInd", n => { ProhibitRefundableFaresInd = n.GetBoolValue(); } },
                {"prohibitUnbundledFaresInd", n => { ProhibitUnbundledFaresInd = n.GetBoolValue(); } },
                {"refundableOnlyInd", n => { RefundableOnlyInd = n.GetBoolValue(); } },
                {"validatingCarrier", n => { ValidatingCarrier = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields and AdditionalData are written before the detail indicators.
            base.Serialize(writer);
            // The code does not enforce consistency between ProhibitRefundableFaresInd and
            // RefundableOnlyInd, so both can be sent as true.
            writer.WriteBoolValue("prohibitAdvancePurchaseFaresInd", ProhibitAdvancePurchaseFaresInd);
            writer.WriteBoolValue("prohibitMaxStayFaresInd", ProhibitMaxStayFaresInd);
            writer.WriteBoolValue("prohibitMinStayFaresInd", ProhibitMinStayFaresInd);
            writer.WriteBoolValue("prohibitRefundableFaresInd", ProhibitRefundableFaresInd);
            writer.WriteBoolValue("prohibitUnbundledFaresInd", ProhibitUnbundledFaresInd);
            writer.WriteBoolValue("refundableOnlyInd", RefundableOnlyInd);
            writer.WriteStringValue("validatingCarrier", ValidatingCarrier);
        }
    }
}
