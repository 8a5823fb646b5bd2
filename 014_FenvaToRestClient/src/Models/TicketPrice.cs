using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models {
    /// <summary>The TicketPrice type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketPrice : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the AdditionalCollection property value. List of additional collection amounts that are paid.</summary>
        public FiledAmount? AdditionalCollection { get; set; }
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Base property value. Base amount of the air ticket purchase based on IATA currency code decimal placement represented by the currencyCode attribute.</summary>
        public float? Base { get; set; }
        /// <summary>Gets or sets the bTFareInd property value. Boolean indicating if fare can only be sold with IT or BT tickets. False indicates that the fare can be sold with either IT or BT ticket.</summary>
        public bool? BTFareInd { get; set; }
        /// <summary>Gets or sets the Commission property value. Commission granted to the issuer of the ticket by a vendor or carrier. Also referred to as Kickback.</summary>
        public Commission? Commission { get; set; }
        /// <summary>Gets or sets the CurrencyCode property value. Information on currency code.</summary>
        public CurrencyCode? CurrencyCode { get; set; }
        /// <summary>Gets or sets the fareBreakdown property value. Fare Breakdown taken from pricing area just above Payment Form. Example: A 400 USD ADT 400.00 USD SFA 05NOV21NYCLAX 30NOV21LAXSYD WN 0841.9 USD END NONREF/CHG FEE XT 162.00US 26.84AU 4.72GB 5.60ID 20.14UY 46.28VU 34.70XF 110.45ZP 4.5XY</summary>
        public string? FareBreakdown { get; set; }
        /// <summary>Gets or sets the fareCalculation property value. Fare calculation where each fare component is broken into separate lines.</summary>
        public string? FareCalculation { get; set; }
        /// <summary>Gets or sets the Fees property value. List of fees that make up the charge for a air ticket.</summary>
        public Fees? Fees { get; set; }
        /// <summary>Gets or sets the FiledAmount property value. Equivalent amount.</summary>
        public FiledAmount? FiledAmount { get; set; }
        /// <summary>Gets or sets the iTFareInd property value. Boolean indicating if fare can only be sold with IT or BT tickets. False indicates that the fare can be sold with either IT or BT ticket.</summary>
        public bool? ITFareInd { get; set; }
        /// <summary>Gets or sets the NetAmount property value. Net air amount.</summary>
        public AlternateAmount? NetAmount { get; set; }
        /// <summary>Gets or sets the PaidTaxes property value. The PaidTaxes object shows the tax divided into the agency and the commission is distributed to the airline.</summary>
        public PaidTaxes? PaidTaxes { get; set; }
        /// <summary>Gets or sets the Taxes property value. List of all the taxes applicable on an air ticket.</summary>
        public Taxes? Taxes { get; set; }
        /// <summary>Gets or sets the Total property value. Total amount of the air ticket purchase based on IATA currency code decimal placement represented by the currencyCode attribute. Total is the sum of the Base and Taxes.</summary>
        public float? Total { get; set; }
        /// <summary>Gets or sets the Type property value. TicketPrice type.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketPrice"/> and sets the default values.
        /// </summary>
        public TicketPrice()
        {
            // AdditionalData starts as an empty dictionary so deserialization can add unknown JSON
            // properties and Serialize can write them back without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketPrice"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketPrice CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is not read, so every payload yields a plain TicketPrice whatever its
            // "@type" says; the null check only rejects a missing node.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TicketPrice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON property names exactly, including case: "bTFareInd",
            // "iTFareInd", "fareBreakdown" and "fareCalculation" start lowercase while "Base" and
            // "Total" do not. Renaming a key means that property lands in AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"AdditionalCollection", n => { AdditionalCollection = n.GetObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>(global::FenvaTo.RestClient.Models.FiledAmount.CreateFromDiscriminatorValue); } },
                {"bTFareInd", n => { BTFareInd = n.GetBoolValue(); } },
                {"Base", n => { Base = n.GetFloatValue(); } },
                {"Commission", n => { Commission = n.GetObjectValue<global::FenvaTo.RestClient.Models.Commission>(global::FenvaTo.RestClient.Models.Commission.CreateFromDiscriminatorValue); } },
                {"CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"fareBreakdown", n => { FareBreakdown = n.GetStringValue(); } },
                {"fareCalculation", n => { FareCalculation = n.GetStringValue(); } },
                {"Fees", n => { Fees = n.GetObjectValue<global::FenvaTo.RestClient.Models.Fees>(global::FenvaTo.RestClient.Models.Fees.CreateFromDiscriminatorValue); } },
                {"FiledAmount", n => { FiledAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>(global::FenvaTo.RestClient.Models.FiledAmount.CreateFromDiscriminatorValue); } },
                {"iTFareInd", n => { ITFareInd = n.GetBoolValue(); } },
                {"NetAmount", n => { NetAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.AlternateAmount>(global::FenvaTo.RestClient.Models.AlternateAmount.CreateFromDiscriminatorValue); } },
                {"PaidTaxes", n => { PaidTaxes = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaidTaxes>(global::FenvaTo.RestClient.Models.PaidTaxes.CreateFromDiscriminatorValue); } },
                {"Taxes", n => { Taxes = n.GetObjectValue<global::FenvaTo.RestClient.Models.Taxes>(global::FenvaTo.RestClient.Models.Taxes.CreateFromDiscriminatorValue); } },
                {"Total", n => { Total = n.GetFloatValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Writing a property whose value is null is left to the writer; the model passes every
            // property through unconditionally.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>("AdditionalCollection", AdditionalCollection);
            // Base and Total are float, so amounts such as 841.9 round-trip only to about seven
            // significant digits.
            writer.WriteFloatValue("Base", Base);
            writer.WriteBoolValue("bTFareInd", BTFareInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Commission>("Commission", Commission);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteStringValue("fareBreakdown", FareBreakdown);
            writer.WriteStringValue("fareCalculation", FareCalculation);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Fees>("Fees", Fees);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>("FiledAmount", FiledAmount);
            writer.WriteBoolValue("iTFareInd", ITFareInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AlternateAmount>("NetAmount", NetAmount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaidTaxes>("PaidTaxes", PaidTaxes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Taxes>("Taxes", Taxes);
            // Total is sent as given; nothing here checks that it equals Base plus Taxes.
            writer.WriteFloatValue("Total", Total);
            // "@type" is written from Type, which stays null unless it was set or read from a
            // payload.
            writer.WriteStringValue("@type", Type);
            // Additional data goes last, so a key in it that repeats a known property name would
            // be written a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
