using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TermsAndConditionsFullVehicle : TermsAndConditionsFull, IParsable {
        #nullable enable
        /// <summary>Gets/Sets the DriverInfo property value. Information about a rental car driver age and requirements.</summary>
        public DriverInfo? DriverInfo { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the flightRestrictionInd property value. Element to specify whether or not the customer may travel to a country by plane.</summary>
        public bool? FlightRestrictionInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the Policy property value. Rental car rate information including options, limitations and coverage (e.g. type of rate, mileage allowances, vehicle class, coverage / included services, insurance options, loss damage waivers, etc.).</summary>
        public Policy? Policy { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the ProductRateCodeInfo property value. Product or rate code information.</summary>
        public List<ProductRateCodeInfo>? ProductRateCodeInfo { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets/Sets the TermsAndConditionsSubCategory property value. A text reference to the TC sub-heading or sub-headings under the TC main heading at the start of each left-hand column of a TCs rules chapters.</summary>
        public TextBlock? TermsAndConditionsSubCategory { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TermsAndConditionsFullVehicle"/></returns>
        public static new TermsAndConditionsFullVehicle CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No further discriminator is checked at this level, so every vehicle record becomes
            // exactly this class.
            return new TermsAndConditionsFullVehicle();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "flightRestrictionInd" starts with a lower-case letter, unlike its neighbours, and
            // the key has to match the JSON name exactly or the value goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"DriverInfo", n => { DriverInfo = n.GetObjectValue<DriverInfo>(global::FenvaTo.RestClient.Models.DriverInfo.CreateFromDiscriminatorValue); } },
                {"flightRestrictionInd", n => { FlightRestrictionInd = n.GetBoolValue(); } },
                {"Policy", n => { Policy = n.GetObjectValue<Policy>(global::FenvaTo.RestClient.Models.Policy.CreateFromDiscriminatorValue); } },
                {"ProductRateCodeInfo", n => { ProductRateCodeInfo = n.GetCollectionOfObjectValues<ProductRateCodeInfo>(global::FenvaTo.RestClient.Models.ProductRateCodeInfo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"TermsAndConditionsSubCategory", n => { TermsAndConditionsSubCategory = n.GetObjectValue<TextBlock>(global::FenvaTo.RestClient.Models.TextBlock.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Calling the base first keeps the shared fields and additional data in the output,
            // and puts them ahead of the vehicle fields.
            base.Serialize(writer);
            writer.WriteObjectValue<DriverInfo>("DriverInfo", DriverInfo);
            writer.WriteBoolValue("flightRestrictionInd", FlightRestrictionInd);
            writer.WriteObjectValue<Policy>("Policy", Policy);
            writer.WriteCollectionOfObjectValues<ProductRateCodeInfo>("ProductRateCodeInfo", ProductRateCodeInfo);
            writer.WriteObjectValue<TextBlock>("TermsAndConditionsSubCategory", TermsAndConditionsSubCategory);
        }
    }
}
#pragma warning restore CS1591
