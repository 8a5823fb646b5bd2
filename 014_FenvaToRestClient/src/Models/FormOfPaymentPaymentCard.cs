using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Payment card variant; carries the card, extended payment data and two optional indicators,
    /// where null means the field was absent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentPaymentCard : FormOfPaymentID, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// The ExtendedPayment property
        /// </summary>
#pragma warning disable CS1591
        public ExtendedPayment ExtendedPayment
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The inhibitPaymentCardAuthorizationInd property
        /// </summary>
#pragma warning disable CS1591
        public bool? InhibitPaymentCardAuthorizationInd
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The notValidForPaymentInd property
        /// </summary>
#pragma warning disable CS1591
        public bool? NotValidForPaymentInd
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The PaymentCard property
        /// </summary>
#pragma warning disable CS1591
        public PaymentCard PaymentCard
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Creates a new instance of the <see cref="FormOfPaymentPaymentCard"/> and sets the default values.
        /// </summary>
        public FormOfPaymentPaymentCard() : base()
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FormOfPaymentPaymentCard CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Ignores the marker and always builds this class.
            return new FormOfPaymentPaymentCard();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Extends a copy of the base map; nested objects are built through their own
            // factories.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "ExtendedPayment", n => { ExtendedPayment = n.GetObjectValue<ExtendedPayment>(global::FenvaTo.RestClient.Models.ExtendedPayment.CreateFromDiscriminatorValue); } },
                { "inhibitPaymentCardAuthorizationInd", n => { InhibitPaymentCardAuthorizationInd = n.GetBoolValue(); } },
                { "notValidForPaymentInd", n => { NotValidForPaymentInd = n.GetBoolValue(); } },
                { "PaymentCard", n => { PaymentCard = n.GetObjectValue<PaymentCard>(global::FenvaTo.RestClient.Models.PaymentCard.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Inherited fields and additional data are written before the card-specific ones.
            base.Serialize(writer);
            writer.WriteObjectValue<ExtendedPayment>("ExtendedPayment", ExtendedPayment);
            // Null indicators are passed to the writer as null, which keeps "not sent" apart from
            // false.
            writer.WriteBoolValue("inhibitPaymentCardAuthorizationInd", InhibitPaymentCardAuthorizationInd);
            writer.WriteBoolValue("notValidForPaymentInd", NotValidForPaymentInd);
            writer.WriteObjectValue<PaymentCard>("PaymentCard", PaymentCard);
        }
    }
}
