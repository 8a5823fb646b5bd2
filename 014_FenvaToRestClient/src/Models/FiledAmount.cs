using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    #pragma warning disable CS1591
    /// <summary>
    /// Amount, currency code, number of decimal places.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FiledAmount : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Code Authority is a free-form text string that identifies the source of codes used for currency codes, decimal point authority and decimal amounts.</summary>
        public string CodeAuthority { get; set; }
        /// <summary>Three character currency code based on ISO 4217 and extensions.</summary>
        public string CurrencyCode { get; set; }
        /// <summary>Decimal Authority is a free-form text string that identifies the source of codes used for indicating decimal amounts.</summary>
        public string DecimalAuthority { get; set; }
        /// <summary>Determines the number of decimal points in the amount following standards.</summary>
        public int? DecimalPlace { get; set; }
        /// <summary>Amount</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FiledAmount"/> and sets the default values.
        /// </summary>
        public FiledAmount()
        {
            // Only AdditionalData is set. This model has no discriminator, and all its values
            // start as null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FiledAmount"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FiledAmount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // FiledAmount has no subtypes, so every node yields this class. Only a null node is
            // rejected.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FiledAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The amount is read as a float, and DecimalPlace is kept separately. The two are
            // never combined here: a value of 12.5 with DecimalPlace 2 stays 12.5, not 1250.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "codeAuthority", n => { CodeAuthority = n.GetStringValue(); } },
                { "currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                { "decimalAuthority", n => { DecimalAuthority = n.GetStringValue(); } },
                { "decimalPlace", n => { DecimalPlace = n.GetIntValue(); } },
                { "value", n => { Value = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("codeAuthority", CodeAuthority);
            writer.WriteStringValue("currencyCode", CurrencyCode);
            writer.WriteStringValue("decimalAuthority", DecimalAuthority);
            // A null DecimalPlace writes no member, so an absent count stays distinct from an
            // explicit 0.
            writer.WriteIntValue("decimalPlace", DecimalPlace);
            writer.WriteFloatValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
