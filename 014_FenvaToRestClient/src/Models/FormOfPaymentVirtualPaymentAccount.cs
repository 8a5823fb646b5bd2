using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Virtual payment account variant; adds account, contact, supplier and charge-limit data to
    /// the inherited fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentVirtualPaymentAccount : FormOfPaymentID, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// The AccountID property
        /// </summary>
#pragma warning disable CS1591
        public string AccountID
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The AgencyEmail property
        /// </summary>
#pragma warning disable CS1591
        public List<Email> AgencyEmail
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The AlternateEmailAddress property
        /// </summary>
#pragma warning disable CS1591
        [Obsolete]
        public List<Email> AlternateEmailAddress
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The AlternateHotelEmail property
        /// </summary>
#pragma warning disable CS1591
        public List<Email> AlternateHotelEmail
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The AlternateHotelFax property
        /// </summary>
#pragma warning disable CS1591
        public List<Telephone> AlternateHotelFax
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The DeploymentID property
        /// </summary>
#pragma warning disable CS1591
        public string DeploymentID
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The IncidentalCharges property
        /// </summary>
#pragma warning disable CS1591
        public List<string> IncidentalCharges
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The MaximumChargeableAmount property
        /// </summary>
#pragma warning disable CS1591
        public List<CurrencyAmount> MaximumChargeableAmount
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The PaymentComment property
        /// </summary>
#pragma warning disable CS1591
        public string PaymentComment
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The Supplier property
        /// </summary>
#pragma warning disable CS1591
        public string Supplier
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Creates a new instance of the <see cref="FormOfPaymentVirtualPaymentAccount"/> and sets the default values.
        /// </summary>
        public FormOfPaymentVirtualPaymentAccount() : base()
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FormOfPaymentVirtualPaymentAccount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Ignores "@type" and always creates this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new FormOfPaymentVirtualPaymentAccount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Extends a copy of the base map. Collections are read into lists; AsList is applied
            // only when the node gives a collection, so an absent or null value leaves the
            // property null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "AccountID", n => { AccountID = n.GetStringValue(); } },
                { "AgencyEmail", n => { AgencyEmail = n.GetCollectionOfObjectValues<Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue)?.AsList(); } },
                { "AlternateEmailAddress", n => { AlternateEmailAddress = n.GetCollectionOfObjectValues<Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue)?.AsList(); } },
                { "AlternateHotelEmail", n => { AlternateHotelEmail = n.GetCollectionOfObjectValues<Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue)?.AsList(); } },
                { "AlternateHotelFax", n => { AlternateHotelFax = n.GetCollectionOfObjectValues<Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue)?.AsList(); } },
                { "DeploymentID", n => { DeploymentID = n.GetStringValue(); } },
                { "IncidentalCharges", n => { IncidentalCharges = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "MaximumChargeableAmount", n => { MaximumChargeableAmount = n.GetCollectionOfObjectValues<CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PaymentComment", n => { PaymentComment = n.GetStringValue(); } },
                { "Supplier", n => { Supplier = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Inherited fields and additional data come first, then the account fields in a fixed
            // order.
            base.Serialize(writer);
            writer.WriteStringValue("AccountID", AccountID);
            writer.WriteCollectionOfObjectValues<Email>("AgencyEmail", AgencyEmail);
            writer.WriteCollectionOfObjectValues<Email>("AlternateEmailAddress", AlternateEmailAddress);
            writer.WriteCollectionOfObjectValues<Email>("AlternateHotelEmail", AlternateHotelEmail);
            writer.WriteCollectionOfObjectValues<Telephone>("AlternateHotelFax", AlternateHotelFax);
            writer.WriteStringValue("DeploymentID", DeploymentID);
            // The incidental charges are plain strings, so they are written as primitives, not
            // objects.
            writer.WriteCollectionOfPrimitiveValues<string>("IncidentalCharges", IncidentalCharges);
            writer.WriteCollectionOfObjectValues<CurrencyAmount>("MaximumChargeableAmount", MaximumChargeableAmount);
            writer.WriteStringValue("PaymentComment", PaymentComment);
            writer.WriteStringValue("Supplier", Supplier);
        }
    }
}
