using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Exchange ticket document. It carries the consumed price, the supplier-retained price, and
    // the exchange and historic flags.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DocumentTicketExchange : global::FenvaTo.RestClient.Models.Document, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Describes the flight that the customer is purchasing in exchange. This flight could have been paid for in more than one service fee/document.</summary>
        public ConsumedPriceDetail? ConsumedPrice { get; set; }
        /// <summary>Is it exchange ticket</summary>
        public bool? ExchangeInd { get; set; }
        /// <summary>Document was HISTORIC at the supplier.</summary>
        public bool? HistoricInd { get; set; }
        /// <summary>Describes the price of flight used for exchange. This price is what was retained to use the flight for the exchange (may not equal the description in the fare calculation).</summary>
        public SupplierRetainedPriceDetail? SupplierRetainedPrice { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentTicketExchange"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentTicketExchange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. This method always returns a
            // DocumentTicketExchange.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentTicketExchange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Base deserializers come first. A key here that duplicates a Document key would throw
            // on Add. The JSON keys mix cases: "ConsumedPrice" and "SupplierRetainedPrice" are
            // PascalCase, the flags are camelCase, and a case mismatch leaves the property null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"ConsumedPrice", n => { ConsumedPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.ConsumedPriceDetail>(global::FenvaTo.RestClient.Models.ConsumedPriceDetail.CreateFromDiscriminatorValue); } },
                {"exchangeInd", n => { ExchangeInd = n.GetBoolValue(); } },
                {"historicInd", n => { HistoricInd = n.GetBoolValue(); } },
                {"SupplierRetainedPrice", n => { SupplierRetainedPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail>(global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail.CreateFromDiscriminatorValue); } },
            };;
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            // Document fields are written before the exchange-specific fields.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ConsumedPriceDetail>("ConsumedPrice", ConsumedPrice);
            writer.WriteBoolValue("exchangeInd", ExchangeInd);
            writer.WriteBoolValue("historicInd", HistoricInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail>("SupplierRetainedPrice", SupplierRetainedPrice);
        }
    }
}
