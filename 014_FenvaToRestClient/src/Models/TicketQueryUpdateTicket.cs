using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models {
    /// <summary>The TicketQueryUpdateTicket type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketQueryUpdateTicket : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the agencyCode property value. The agencyCode property</summary>
        public string? AgencyCode { get; set; }
        /// <summary>Gets or sets the dateOfIssue property value. The dateOfIssue property</summary>
        public Date? DateOfIssue { get; set; }
        /// <summary>Gets or sets the status property value. The status property</summary>
        public string? Status { get; set; }
        /// <summary>Gets or sets the Type property value. The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketQueryUpdateTicket"/> and sets the default values.
        /// </summary>
        public TicketQueryUpdateTicket()
        {
            // The dictionary is created here so AdditionalData is never null on a fresh instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketQueryUpdateTicket"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketQueryUpdateTicket CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A TicketQueryUpdateTicket is always created; the node is checked for null but not
            // read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TicketQueryUpdateTicket();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // All keys here are lowercase except "@type"; changing their case would send the
            // values to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"agencyCode", n => { AgencyCode = n.GetStringValue(); } },
                {"dateOfIssue", n => { DateOfIssue = n.GetDateValue(); } },
                {"status", n => { Status = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("agencyCode", AgencyCode);
            // DateOfIssue is written as a date only, the same shape it is read in.
            writer.WriteDateValue("dateOfIssue", DateOfIssue);
            writer.WriteStringValue("status", Status);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
