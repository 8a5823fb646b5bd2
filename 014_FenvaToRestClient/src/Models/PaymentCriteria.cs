#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// A generic base class for any service that accepts payment criteria.  Certain services/interfaces will choose to promote this object as a more descriptive type name that is service/interface specific.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PaymentCriteria : IAdditionalDataHolder, IParsable
    {
        /// <summary>
        /// Collects JSON properties not listed in GetFieldDeserializers so they are sent back
        /// unchanged.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Include agency account payment information for the given criteria.</summary>
        public bool? AgencyAccountInd { get; set; }
        /// <summary>Include BSP payment information for the given criteria.</summary>
        public bool? BspInd { get; set; }
        /// <summary>Include cash payment information for the given criteria.</summary>
        public bool? CashInd { get; set; }
        /// <summary>Collection of document numbers that will be searched.</summary>
        public List<global::FenvaTo.RestClient.Models.DocumentNumber> DocumentNumber { get; set; }
        /// <summary>Collection of flight passes to be searched.</summary>
        public List<global::FenvaTo.RestClient.Models.FlightPass> FlightPass { get; set; }
        /// <summary>Include invoice payment information for the given criteria.</summary>
        public bool? InvoiceInd { get; set; }
        /// <summary>
        /// The JSON key is capitalised, "IssuerIdentificationNumber", unlike the lower-case
        /// indicator keys, and must stay that way to match the payload.
        /// </summary>
        public string IssuerIdentificationNumber { get; set; }
        public string PaymentCardCode { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentCriteria"/> and sets the default values.
        /// </summary>
        public PaymentCriteria()
        {
            // Kept non-null so the deserializer and WriteAdditionalData can use it directly.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentCriteria CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.PaymentCriteria();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Key casing is mixed on purpose: indicator flags are camelCase while DocumentNumber,
            // FlightPass, IssuerIdentificationNumber and PaymentCardCode are PascalCase. A key
            // that does not match lands in AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"agencyAccountInd", n => { AgencyAccountInd = n.GetBoolValue(); } },
                {"bspInd", n => { BspInd = n.GetBoolValue(); } },
                {"cashInd", n => { CashInd = n.GetBoolValue(); } },
                {"DocumentNumber", n => { DocumentNumber = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentNumber>(global::FenvaTo.RestClient.Models.DocumentNumber.CreateFromDiscriminatorValue)?.AsList(); } },
                {"FlightPass", n => { FlightPass = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightPass>(global::FenvaTo.RestClient.Models.FlightPass.CreateFromDiscriminatorValue)?.AsList(); } },
                {"invoiceInd", n => { InvoiceInd = n.GetBoolValue(); } },
                {"IssuerIdentificationNumber", n => { IssuerIdentificationNumber = n.GetStringValue(); } },
                {"PaymentCardCode", n => { PaymentCardCode = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("agencyAccountInd", AgencyAccountInd);
            writer.WriteBoolValue("bspInd", BspInd);
            writer.WriteBoolValue("cashInd", CashInd);
            // A null list is handed to the writer as is; the writer decides whether the property
            // is left out.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.DocumentNumber>("DocumentNumber", DocumentNumber);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightPass>("FlightPass", FlightPass);
            writer.WriteBoolValue("invoiceInd", InvoiceInd);
            writer.WriteStringValue("IssuerIdentificationNumber", IssuerIdentificationNumber);
            writer.WriteStringValue("PaymentCardCode", PaymentCardCode);
            // The discriminator is written like an ordinary string, so any value set on Type is
            // sent even if it names no known subtype.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
