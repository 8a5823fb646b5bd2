using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// To specify attributes regarding a reservation guarantee, including the guarantee code an indication if the guarantee can take the four and two digits of a credit card number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Guarantee : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Agency's unique identification code for the guarantee. This code is passed to the hotel in the reservation request and supplable at the time of sale to commit to the reservation guarantee assurance.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Indicates whether or not the guarantee specified by the Code attribute requires that a credit card be specified.  If the value True is implied then a credit card be used. If this attribute is unspecified, the value False is implied.
        /// </summary>
        public bool? CredentialsRequiredInd { get; set; }
        /// <summary>
        /// Type of Guarantee (e.g. DH_HOLD = Deposit Hold, DH_REFUND - Deposit with refund)
        /// </summary>
        public GuaranteeTypeEnum? GuaranteeType { get; set; }
        /// <summary>
        /// The type property
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.Guarantee"/> and sets the default values.
        /// </summary>
        public Guarantee()
        {
            // Unknown JSON fields are kept here for round trips.
            AdditionalData = new Dictionary<string, object>();
            #pragma warning disable CS0618
            // Type is preset so that a Guarantee built in code still writes "@type" as
            // "Guarantee"; parsing replaces it with whatever the payload sends.
            Type = "Guarantee";
            #pragma warning restore CS0618
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.Guarantee"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Guarantee CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read; Type is only filled from "@type" by the deserializer.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Guarantee();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "code", n => { Code = n.GetStringValue(); } },
                { "credentialsRequiredInd", n => { CredentialsRequiredInd = n.GetBoolValue(); } },
                { "guaranteeType", n => { GuaranteeType = n.GetEnumValue<GuaranteeTypeEnum>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("code", Code);
            // A null flag is omitted from the output, so the receiver's own default applies, not
            // an explicit false.
            writer.WriteBoolValue("credentialsRequiredInd", CredentialsRequiredInd);
            writer.WriteEnumValue<GuaranteeTypeEnum>("guaranteeType", GuaranteeType);
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written last.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
