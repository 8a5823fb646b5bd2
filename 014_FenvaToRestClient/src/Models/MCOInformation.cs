#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.IO;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This object can be used to contain Miscellaneous Charge Order (MSO) information, especially for LowFareSearch queries. Since these fares are so complex, the individual properties are not documented here. Four-character alphanumeric reason for issuance code  Government agency requesting issuance of the MCO• One-character alphabetic subcode  Text qualifier for four- character codeÂ **Â **IATA Reason For Issuance Code .Abstract: Miscellaneous Charge Order. An IATA traffic document, lost in general, a document for payment of ancillary transportation expenses such as Excess baggage transportation or Lost ticket. It is used by the passenger to purchase a flight at the airport when he does not have a valid coupon for the flights or whenever he needs additional transport services such as excess baggage, tours, etc. THIS LD IS NOT DEFINED IN UN/EDIFACT.See the <a href="https://support.travelport.com/webhelp/Common/IATA_UNEDIFACT_Code_Tables.htm">Message EDIFACT Directory (Issue 99A)</a>  Data documented at this link: https://support.travelport.com/webhelp/Output/IATA_UNEDIFACT_Code_Tables_99A_tables/FreetextQ.htmlReason For Issuance Subcode.Abstract. Text qualification.Reason for Issuance Code (RFIC-NCS) uses IATA Reason for Issuance Subcode A in Galileo/Apollo, and C in Travelport+ in the first digit of the NCS field elsewhere in PQS. This is an offline document, consult the Galileo IP, PNR guides as well as the <a href="https://support.travelport.com/webhelp/Output/IATA_UNEDIFACT_Code_Tables_99A_tables/Subcode.html">Message EDIFACT Directory (Issue 99A)</a>  Data documented at this link: https://support.travelport.com/webhelp/Output/IATA_UNEDIFACT_Code_Tables_99A_tables/Subcode.html
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class MCOInformation : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Open ended field used in PQS MCO processing for the serving airline comment (ff program number, miscellaneous)</summary>
        public List<string>? Comment { get; set; }
        /// <summary>Location where MCO is issued (IATA or CRS code)</summary>
        public string? IssuedAt { get; set; }
        /// <summary>Appears in exchange MCOs only. ET for exchange ticket or AE for adjustment exchange ticket</summary>
        public string? IssuedFor { get; set; }
        /// <summary>Â YES/NO/UNKNOWN  Pre-Paid-Ticket Advice required? (for point where flight originates) This is the same requirement as published in the TPF (ATPCO field 6) or IATA CFF (BONDABI  field 6E/6F/6I).</summary>
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? PTA { get; set; }
        /// <summary>As specified by accounting department.</summary>
        public string? ReasonForIssuanceCode { get; set; }
        /// <summary>Â YES/NO/UNKNOWN  Ticket on Departure Required? This is the same requirement as published in the US DOT and Canada CTA regulations (Ticket on Departure).</summary>
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? TOD { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.MCOInformation"/> and sets the default values.
        /// </summary>
        public MCOInformation()
        {
            // The dictionary is created here so that unknown properties are kept during parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.MCOInformation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.MCOInformation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // There is no marker handling here; this factory always returns MCOInformation.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.MCOInformation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys "pTA" and "tOD" keep that exact casing; a reply that used "PTA" would leave
            // those properties unset and put the value into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "comment", n => { Comment = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "issuedAt", n => { IssuedAt = n.GetStringValue(); } },
                { "issuedFor", n => { IssuedFor = n.GetStringValue(); } },
                { "pTA", n => { PTA = n.GetEnumValue<YesNoUnknownEnum>(); } },
                { "reasonForIssuanceCode", n => { ReasonForIssuanceCode = n.GetStringValue(); } },
                { "tOD", n => { TOD = n.GetEnumValue<YesNoUnknownEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer is rejected before anything is written.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("comment", Comment);
            writer.WriteStringValue("issuedAt", IssuedAt);
            writer.WriteStringValue("issuedFor", IssuedFor);
            // The enum property names written here must match the casing of the deserializer keys.
            writer.WriteEnumValue<YesNoUnknownEnum>("pTA", PTA);
            writer.WriteStringValue("reasonForIssuanceCode", ReasonForIssuanceCode);
            writer.WriteEnumValue<YesNoUnknownEnum>("tOD", TOD);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
