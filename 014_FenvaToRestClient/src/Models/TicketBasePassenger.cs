using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Passenger fare amount in a currency. DecimalPlace and DecimalAuthority travel alongside
    /// Value and are not applied to it here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketBasePassenger : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The bTInd property</summary>
        public bool? BTInd { get; set; }
        /// <summary>The codeAuthority property</summary>
        public string? CodeAuthority { get; set; }
        /// <summary>The currencyCode property</summary>
        public string? CurrencyCode { get; set; }
        /// <summary>The decimalAuthority property</summary>
        public string? DecimalAuthority { get; set; }
        /// <summary>The decimalPlace property</summary>
        public int? DecimalPlace { get; set; }
        /// <summary>The iTInd property</summary>
        public bool? ITInd { get; set; }
        /// <summary>The value property</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketBasePassenger"/> and sets the default values.
        /// </summary>
        public TicketBasePassenger() {
            // AdditionalData always starts as an empty dictionary, so unknown keys can be stored
            // and written back unchanged.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketBasePassenger"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketBasePassenger CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns this exact type. This model has no discriminator.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TicketBasePassenger();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Value is read as a float, which holds about seven significant digits. For example,
            // 1234567.89 would come back close to 1234568, so large amounts can lose their cents.
            return new Dictionary<string, Action<IParseNode>> {
                {"bTInd", n => { BTInd = n.GetBoolValue(); } },
                {"codeAuthority", n => { CodeAuthority = n.GetStringValue(); } },
                {"currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                {"decimalAuthority", n => { DecimalAuthority = n.GetStringValue(); } },
                {"decimalPlace", n => { DecimalPlace = n.GetIntValue(); } },
                {"iTInd", n => { ITInd = n.GetBoolValue(); } },
                {"value", n => { Value = n.GetFloatValue(); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("bTInd", BTInd);
            writer.WriteStringValue("codeAuthority", CodeAuthority);
            writer.WriteStringValue("currencyCode", CurrencyCode);
            writer.WriteStringValue("decimalAuthority", DecimalAuthority);
            writer.WriteIntValue("decimalPlace", DecimalPlace);
            writer.WriteBoolValue("iTInd", ITInd);
            // A float is written here, so any precision lost while reading is not restored on
            // output.
            writer.WriteFloatValue("value", Value);
            // Keys the model doesn't know are written back last, so a round trip keeps the
            // service's extra fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
