#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Payment card issuer codes restricted to supported codes
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PaymentCardTypeIssuer : IAdditionalDataHolder, IParsable
    {
        /// <summary>
        /// Receives any JSON property other than the three named below, keeping it for the round
        /// trip.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Nullable so an absent issueNumber stays null and is told apart from zero.
        /// </summary>
        public int? IssueNumber { get; set; }
        public ListPaymentCardIssuerEnum PaymentCardIssuers { get; set; }
        public string PaymentCardIssuersExtension { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentCardTypeIssuer"/> and sets the default values.
        /// </summary>
        public PaymentCardTypeIssuer()
        {
            // Never null after construction, so unknown properties can be added during parsing
            // without a check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // paymentCardIssuers is read as a nested object through its own factory, not as a
            // plain enum string, despite the type name.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"issueNumber", n => { IssueNumber = n.GetIntValue(); } },
                {"paymentCardIssuers", n => { PaymentCardIssuers = n.GetObjectValue<global::FenvaTo.RestClient.Models.ListPaymentCardIssuerEnum>(global::FenvaTo.RestClient.Models.ListPaymentCardIssuerEnum.CreateFromDiscriminatorValue); } },
                {"paymentCardIssuersExtension", n => { PaymentCardIssuersExtension = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteIntValue("issueNumber", IssueNumber);
            // A null PaymentCardIssuers is passed straight to the writer; what reaches the JSON
            // then depends on the Kiota writer.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ListPaymentCardIssuerEnum>("paymentCardIssuers", PaymentCardIssuers);
            writer.WriteStringValue("paymentCardIssuersExtension", PaymentCardIssuersExtension);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
