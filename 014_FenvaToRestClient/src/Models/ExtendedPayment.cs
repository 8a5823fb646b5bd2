#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Instalment terms of a payment. The amounts are float, so values that cannot be held exactly
    /// in binary may come back slightly changed after a round trip.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ExtendedPayment : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Amount of your first installment.</summary>
        public float? FirstInstallment { get; set; }
        /// <summary>Total number of installments you can pay.</summary>
        public int? NumberOfInstallments { get; set; }
        /// <summary>OTA code describing the installment as specified in code list 7, PaymentCardTransactionDescriptionGrp.</summary>
        public string OTATOCode { get; set; }
        /// <summary>Remaining amount of the next installment.</summary>
        public float? RemainingAmount { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ExtendedPayment"/> and sets the default values.
        /// </summary>
        public ExtendedPayment() {
            // Starts empty so that unrecognised instalment fields are kept and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ExtendedPayment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ExtendedPayment CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ExtendedPayment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // These keys are PascalCase, unlike most models here; they must match the JSON case
            // for the values to be read.
            return new Dictionary<string, Action<IParseNode>> {
{ "FirstInstallment", n => { FirstInstallment = n.GetFloatValue(); } },
                { "NumberOfInstallments", n => { NumberOfInstallments = n.GetIntValue(); } },
                { "OTATOCode", n => { OTATOCode = n.GetStringValue(); } },
                { "RemainingAmount", n => { RemainingAmount = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Nullable values are handed to the writer as they are, so an unset amount stays apart
            // from a zero amount.
            writer.WriteFloatValue("FirstInstallment", FirstInstallment);
            writer.WriteIntValue("NumberOfInstallments", NumberOfInstallments);
            writer.WriteStringValue("OTATOCode", OTATOCode);
            writer.WriteFloatValue("RemainingAmount", RemainingAmount);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
