using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentOverrides : DocumentOverridesID, IParsable {
        /// <summary>Gets or sets Determines the method by which Change Fee will be collected from the traveler. </summary>
        public ChangeFeeCollectionMethod ChangeFeeCollectionMethod { get; set; }
#nullable enable
        /// <summary>Gets or sets This is the set of commission associated with the ticket that are adjusted as a result of the reissue or re-exchange.</summary>
        public List<global::FenvaTo.RestClient.Models.Commissions>? Commissions { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets This field is used to indicate that the current destination is at the end of stop-over.</summary>
        public List<global::FenvaTo.RestClient.Models.DestinationPurpose>? DestinationPurpose { get; set; }
#nullable restore
#nullable enable
        /// <summary>
        /// Read and written under the JSON name "InvoiceFareAmount". It is null when the payload
        /// omits it.
        /// </summary>
        public CurrencyAmount? InvoiceFareAmount { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets Information regarding the Net Remit.</summary>
        public global::FenvaTo.RestClient.Models.NetRemitInfo? NetRemitInfo { get; set; }
#nullable restore
        /// <summary>Gets or sets true : OB Fee exempt. </summary>
        public bool? ObFeeExemptInd { get; set; }
#nullable enable
        /// <summary>Gets or sets The Offer Id from original shopping request (uApiOfferId).</summary>
        public global::FenvaTo.RestClient.Models.OfferIdentifier? OfferIdentifier { get; set; }
        /// <summary>Gets or sets Identify Product.</summary>
        public global::FenvaTo.RestClient.Models.ProductIdentifier? ProductIdentifier { get; set; }
        /// <summary>Gets or sets Request to treat IE / SK / Ticket less EMDs as MIR and assign original invoice reference.  true : EMD with type other than electronic (42) are treated differently when refund.</summary>
        public bool? ResidualValueAsEvenExchangeMIRInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets This is the set of transaction level endorsements that should override the transaction level endorsements in pricing. This is not to be confused with ticket.</summary>
        public List<global::FenvaTo.RestClient.Models.Restrictions>? Restrictions { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets This is the set of ticket designators that should be used to override the ticket designators that would otherwise apply.</summary>
        public List<global::FenvaTo.RestClient.Models.TicketDesignators>? TicketDesignators { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets This is the set of Tour Codes that will override ticket document level tour code if any specified in pricing.  </summary>
        public List<global::FenvaTo.RestClient.Models.TourCodes>? TourCodes { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentOverrides"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentOverrides CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds this exact type without reading "@type". Choosing between this class
            // and DocumentOverridesID happens only in the base class factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentOverrides();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from a copy of the base deserializers, so the id, reference, identifier and
            // "@type" handlers stay active. A key added here with the same name as a base key
            // would make this initializer throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                { "ChangeFeeCollectionMethod", n => { ChangeFeeCollectionMethod = n.GetObjectValue<global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod>(global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod.CreateFromDiscriminatorValue); } },
                { "Commissions", n => { Commissions = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Commissions>(global::FenvaTo.RestClient.Models.Commissions.CreateFromDiscriminatorValue)?.AsList(); } },
                { "DestinationPurpose", n => { DestinationPurpose = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DestinationPurpose>(global::FenvaTo.RestClient.Models.DestinationPurpose.CreateFromDiscriminatorValue)?.AsList(); } },
                { "InvoiceFareAmount", n => { InvoiceFareAmount = n.GetObjectValue<CurrencyAmount>(CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "NetRemitInfo", n => { NetRemitInfo = n.GetObjectValue<global::FenvaTo.RestClient.Models.NetRemitInfo>(global::FenvaTo.RestClient.Models.NetRemitInfo.CreateFromDiscriminatorValue); } },
                { "obFeeExemptInd", n => { ObFeeExemptInd = n.GetBoolValue(); } },
                { "OfferIdentifier", n => { OfferIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.OfferIdentifier>(global::FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue); } },
                { "ProductIdentifier", n => { ProductIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue); } },
                { "residualValueAsEvenExchangeMIRInd", n => { ResidualValueAsEvenExchangeMIRInd = n.GetBoolValue(); } },
                { "Restrictions", n => { Restrictions = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Restrictions>(global::FenvaTo.RestClient.Models.Restrictions.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TicketDesignators", n => { TicketDesignators = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketDesignators>(global::FenvaTo.RestClient.Models.TicketDesignators.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TourCodes", n => { TourCodes = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TourCodes>(global::FenvaTo.RestClient.Models.TourCodes.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // The base fields are written before this type's fields, so in the output the id and
            // "@type" come first. The base also writes AdditionalData at that point, so unknown
            // fields appear ahead of the fields below.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            // JSON names are case-sensitive and must match the deserializer keys exactly.
            // "obFeeExemptInd" and "residualValueAsEvenExchangeMIRInd" start lower-case while the
            // rest are PascalCase. Renaming any of them breaks the round trip.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ChangeFeeCollectionMethod>("ChangeFeeCollectionMethod", ChangeFeeCollectionMethod);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Commissions>("Commissions", Commissions);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DestinationPurpose>("DestinationPurpose", DestinationPurpose);
            writer.WriteObjectValue<CurrencyAmount>("InvoiceFareAmount", InvoiceFareAmount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.NetRemitInfo>("NetRemitInfo", NetRemitInfo);
            writer.WriteBoolValue("obFeeExemptInd", ObFeeExemptInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.OfferIdentifier>("OfferIdentifier", OfferIdentifier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            writer.WriteBoolValue("residualValueAsEvenExchangeMIRInd", ResidualValueAsEvenExchangeMIRInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Restrictions>("Restrictions", Restrictions);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketDesignators>("TicketDesignators", TicketDesignators);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TourCodes>("TourCodes", TourCodes);
        }
    }
}
