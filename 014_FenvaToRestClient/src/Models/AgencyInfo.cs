using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Agency ticketing information
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AgencyInfo : IAdditionalDataHolder, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The extra properties dictionary.
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Code representing the travel agency for ticketing the air ticket. (agyii_Content)
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? Code { get; set; }
        /// <summary>
        /// The name of the travel agency. (agyii_ContentTypeId)
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? Name { get; set; }
        /// <summary>
        /// Agency branch code.(pc_Text)
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? Place { get; set; }
        /// <summary>
        /// Identifies class of ticketing travel agency. (agyii_Content)
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? SalesType { get; set; }
        /// <summary>
        /// Contains the date on which a ticket was issued.(dt_DateTime)
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? TicketedDate { get; set; }
        /// <summary>
        /// CSP TicketIssueCiyCode_Content
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? TicketingCity { get; set; }
        /// <summary>
        /// CSP TicketIssueCountryCode_Content
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? TicketingCountry { get; set; }
        /// <summary>
        /// CSP TicketIssuingPCC_Text
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? TicketingPCC { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AgencyInfo"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AgencyInfo()
        #pragma warning restore CS1591
        {
            // An empty dictionary receives keys that are not mapped, so they survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AgencyInfo"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AgencyInfo CreateFromDiscriminatorValue(IParseNode parseNode) {
            // There are no subtypes here, so any non-null node gives an AgencyInfo.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AgencyInfo();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary<string, Action<IParseNode>>"/></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // All eight fields are plain strings. TicketedDate, the codes and PCC are neither
            // checked nor parsed, so their format is whatever the service sends.
            return new Dictionary<string, Action<IParseNode>> {
                { "code", n => { Code = n.GetStringValue(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "place", n => { Place = n.GetStringValue(); } },
                { "salesType", n => { SalesType = n.GetStringValue(); } },
                { "ticketedDate", n => { TicketedDate = n.GetStringValue(); } },
                { "ticketingCity", n => { TicketingCity = n.GetStringValue(); } },
                { "ticketingCountry", n => { TicketingCountry = n.GetStringValue(); } },
                { "ticketingPCC", n => { TicketingPCC = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("code", Code);
            writer.WriteStringValue("name", Name);
            writer.WriteStringValue("place", Place);
            writer.WriteStringValue("salesType", SalesType);
            writer.WriteStringValue("ticketedDate", TicketedDate);
            writer.WriteStringValue("ticketingCity", TicketingCity);
            writer.WriteStringValue("ticketingCountry", TicketingCountry);
            writer.WriteStringValue("ticketingPCC", TicketingPCC);
            // Additional data goes last. A key that repeats one of the eight names above would be
            // written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
