/*
 * Converts a document record to and from Kiota's parse-node and serialization-writer abstractions,
 * and picks a concrete subtype from the "@type" value when reading. On input, a parse node goes to
 * CreateFromDiscriminatorValue, which returns either a plain Document or one of sixteen subtypes.
 * The deserializer map from GetFieldDeserializers on that returned instance then fills its
 * properties, one wire key at a time. On output, Serialize writes each property under the same
 * wire key and finishes with AdditionalData. Each subtype shown adds its own field by extending
 * both methods after the base version runs.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // The class is partial and not sealed, and its two instance methods are virtual. The subtypes
    // chosen in CreateFromDiscriminatorValue override them to add their extra keys.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Document : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Amount property</summary>
        public global::FenvaTo.RestClient.Models.Amount? Amount { get; set; }
        /// <summary>The Commission property</summary>
        public global::FenvaTo.RestClient.Models.Commission? Commission { get; set; }
        /// <summary>The contentSource property</summary>
        public global::FenvaTo.RestClient.Models.ContentSourceEnum? ContentSource { get; set; }
        /// <summary>The CumulativeValue property</summary>
        public global::FenvaTo.RestClient.Models.CumulativeValue? CumulativeValue { get; set; }
        /// <summary>The FiledAmount property</summary>
        public global::FenvaTo.RestClient.Models.FiledAmount? FiledAmount { get; set; }
        /// <summary>The IssuingCity property</summary>
        public string IssuingCity { get; set; }
        /// <summary>The IssuingIATA property</summary>
        public string IssuingIATA { get; set; }
        /// <summary>The IssuingPCC property</summary>
        public string IssuingPCC { get; set; }
        /// <summary>The nonTravelportInd property</summary>
        public bool? NonTravelportInd { get; set; }
        /// <summary>The Number property</summary>
        public string Number { get; set; }
        /// <summary>The TravelerIdentifierRef property</summary>
        public global::FenvaTo.RestClient.Models.TravelerIdentifierRef? TravelerIdentifierRef { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>The WaiverCode property</summary>
        public global::FenvaTo.RestClient.Models.WaiverCode? WaiverCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Document"/> and sets the default values.
        /// </summary>
        public Document()
        {
            // Subtypes reuse this constructor, so every instance, base or derived, starts with an
            // empty, non-null AdditionalData dictionary that Serialize can pass straight to
            // WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Document"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Document CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node fails fast with ArgumentNullException, before any attempt to read the
            // discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // When the node has no "@type" child, the null-conditional gives null instead of
            // throwing, and that null mapping value falls through to the default arm below.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // The match is exact and case-sensitive. For example, "DocumentTicketRefund" yields a
            // DocumentTicketRefund, while "documentticketrefund", an unlisted name or null yields
            // a plain Document. Only an empty object is created here; its fields are filled
            // afterwards through the returned instance's own GetFieldDeserializers.
            return mappingValue switch
            {
                "DocumentAgencyServiceFee" => new global::FenvaTo.RestClient.Models.DocumentAgencyServiceFee(),
                "DocumentAgencyServiceFeeVoid" => new global::FenvaTo.RestClient.Models.DocumentAgencyServiceFeeVoid(),
                "DocumentEMD" => new global::FenvaTo.RestClient.Models.DocumentEMD(),
                "DocumentEMDExchange" => new global::FenvaTo.RestClient.Models.DocumentEMDExchange(),
                "DocumentEMDRefund" => new global::FenvaTo.RestClient.Models.DocumentEMDRefund(),
                "DocumentEMDVoid" => new global::FenvaTo.RestClient.Models.DocumentEMDVoid(),
                "DocumentForfeit" => new global::FenvaTo.RestClient.Models.DocumentForfeit(),
                "DocumentMCO" => new global::FenvaTo.RestClient.Models.DocumentMCO(),
                "DocumentMCOExchange" => new global::FenvaTo.RestClient.Models.DocumentMCOExchange(),
                "DocumentMCORefund" => new global::FenvaTo.RestClient.Models.DocumentMCORefund(),
                "DocumentMCOVoid" => new global::FenvaTo.RestClient.Models.DocumentMCOVoid(),
                "DocumentTicket" => new global::FenvaTo.RestClient.Models.DocumentTicket(),
                "DocumentTicketExchange" => new global::FenvaTo.RestClient.Models.DocumentTicketExchange(),
                "DocumentTicketRefund" => new global::FenvaTo.RestClient.Models.DocumentTicketRefund(),
                "DocumentTicketRetained" => new global::FenvaTo.RestClient.Models.DocumentTicketRetained(),
                "DocumentTicketVoid" => new global::FenvaTo.RestClient.Models.DocumentTicketVoid(),
                _ => new global::FenvaTo.RestClient.Models.Document(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new dictionary is built on every call, so a subtype can copy it and add its own
            // keys without changing this one. The keys are the exact wire names and must stay
            // identical to those used in Serialize, including the lower-case "contentSource" and
            // "nonTravelportInd". Nested objects are read with their own type's factory.
            return new Dictionary<string, Action<IParseNode>> {
                { "Amount", n => { Amount = n.GetObjectValue<global::FenvaTo.RestClient.Models.Amount>(global::FenvaTo.RestClient.Models.Amount.CreateFromDiscriminatorValue); } },
                { "Commission", n => { Commission = n.GetObjectValue<global::FenvaTo.RestClient.Models.Commission>(global::FenvaTo.RestClient.Models.Commission.CreateFromDiscriminatorValue); } },
                { "contentSource", n => { ContentSource = n.GetEnumValue<global::FenvaTo.RestClient.Models.ContentSourceEnum>(); } },
                { "CumulativeValue", n => { CumulativeValue = n.GetObjectValue<global::FenvaTo.RestClient.Models.CumulativeValue>(global::FenvaTo.RestClient.Models.CumulativeValue.CreateFromDiscriminatorValue); } },
                { "FiledAmount", n => { FiledAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>(global::FenvaTo.RestClient.Models.FiledAmount.CreateFromDiscriminatorValue); } },
                { "IssuingCity", n => { IssuingCity = n.GetStringValue(); } },
                { "IssuingIATA", n => { IssuingIATA = n.GetStringValue(); } },
                { "IssuingPCC", n => { IssuingPCC = n.GetStringValue(); } },
                { "nonTravelportInd", n => { NonTravelportInd = n.GetBoolValue(); } },
                { "Number", n => { Number = n.GetStringValue(); } },
                { "TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "WaiverCode", n => { WaiverCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.WaiverCode>(global::FenvaTo.RestClient.Models.WaiverCode.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws ArgumentNullException before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The writes happen in this fixed order, so the output follows it. Subtype overrides
            // call this method first, which means their extra keys come after AdditionalData.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Amount>("Amount", Amount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Commission>("Commission", Commission);
            // The nullable enum goes through WriteEnumValue, the same enum type that GetEnumValue
            // reads back under "contentSource".
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ContentSourceEnum>("contentSource", ContentSource);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CumulativeValue>("CumulativeValue", CumulativeValue);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>("FiledAmount", FiledAmount);
            writer.WriteStringValue("IssuingCity", IssuingCity);
            writer.WriteStringValue("IssuingIATA", IssuingIATA);
            writer.WriteStringValue("IssuingPCC", IssuingPCC);
            writer.WriteBoolValue("nonTravelportInd", NonTravelportInd);
            writer.WriteStringValue("Number", Number);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
            // Type is written only from the stored property; nothing here derives it from the
            // runtime class. A subtype built in code needs Type set before the reader's switch can
            // choose that subtype again.
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.WaiverCode>("WaiverCode", WaiverCode);
            // Keys that were not mapped when reading come back out here, after every named
            // property.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
