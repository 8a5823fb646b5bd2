/*
 * Models the air-specific price breakdown that is read from and written to the API, adding fare,
 * tax, discount, traveler and pricing-modifier fields to the Amount, Commission and @type that
 * PriceBreakdown carries. Parsing reaches this class when
 * PriceBreakdown.CreateFromDiscriminatorValue sees the @type value "PriceBreakdownAir", or when
 * this type is requested directly. The parse node then looks up each property name in the map from
 * GetFieldDeserializers, and the copied base entries fill the inherited fields. Serialize writes
 * the inherited fields through the base method first and then appends the air-specific ones, so
 * both directions need this class's keys to stay distinct from the base keys.
 */
#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // There is no explicit constructor, so the implicit one runs the PriceBreakdown constructor,
    // which creates the empty AdditionalData dictionary that deserialization and Serialize rely
    // on.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PriceBreakdownAir : global::FenvaTo.RestClient.Models.PriceBreakdown, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Discount property</summary>
        public global::FenvaTo.RestClient.Models.Discount? Discount { get; set; }
        /// <summary>The FareCalculation property</summary>
        public string? FareCalculation { get; set; }
        /// <summary>The FiledAmount property</summary>
        public global::FenvaTo.RestClient.Models.FiledAmount? FiledAmount { get; set; }
        /// <summary>The FlightPassCredits property</summary>
        public int? FlightPassCredits { get; set; }
        /// <summary>The NetBaseAmount property</summary>
        public global::FenvaTo.RestClient.Models.FiledAmount? NetBaseAmount { get; set; }
        /// <summary>The NetFareInfo property</summary>
        public global::FenvaTo.RestClient.Models.NetFareInfo? NetFareInfo { get; set; }
        /// <summary>The PaidTaxes property</summary>
        public global::FenvaTo.RestClient.Models.PaidTaxes? PaidTaxes { get; set; }
        /// <summary>The PassengerCriteriaRefs property</summary>
        public List<string>? PassengerCriteriaRefs { get; set; }
        /// <summary>The quantity property</summary>
        public int? Quantity { get; set; }
        /// <summary>The requestedPassengerType property</summary>
        public string? RequestedPassengerType { get; set; }
        /// <summary>The RequestedPricingModifiers property</summary>
        public List<global::FenvaTo.RestClient.Models.RequestedPricingModifiers>? RequestedPricingModifiers { get; set; }
        /// <summary>The Surcharges property</summary>
        public global::FenvaTo.RestClient.Models.Surcharges? Surcharges { get; set; }
        /// <summary>The TravelerIdentifierRef property</summary>
        public global::FenvaTo.RestClient.Models.TravelerIdentifierRef? TravelerIdentifierRef { get; set; }
        /// <summary>The TravelerRefs property</summary>
        public List<string>? TravelerRefs { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PriceBreakdownAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PriceBreakdownAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node fails at once with ArgumentNullException naming the parameter.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Unlike the base factory, this one does not look at @type: the result is always a
            // PriceBreakdownAir, even if the payload's @type names another subtype such as
            // PriceBreakdownAncillary; the @type string itself is still stored in Type as read.
            return new global::FenvaTo.RestClient.Models.PriceBreakdownAir();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from a copy of the base map (Amount, Commission, @type) so inherited fields
            // are still filled. The collection initializer calls Add for each entry, which throws
            // ArgumentException if a key here ever repeats a base key. Keys use the default
            // case-sensitive comparer, so "quantity" and "requestedPassengerType" must stay
            // lower-case to match their wire names while the others start upper-case.
            // NetBaseAmount reuses the FiledAmount factory, and each list property becomes null
            // when the collection call returns null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Discount", n => { Discount = n.GetObjectValue<global::FenvaTo.RestClient.Models.Discount>(global::FenvaTo.RestClient.Models.Discount.CreateFromDiscriminatorValue); } },
                { "FareCalculation", n => { FareCalculation = n.GetStringValue(); } },
                { "FiledAmount", n => { FiledAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>(global::FenvaTo.RestClient.Models.FiledAmount.CreateFromDiscriminatorValue); } },
                { "FlightPassCredits", n => { FlightPassCredits = n.GetIntValue(); } },
                { "NetBaseAmount", n => { NetBaseAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>(global::FenvaTo.RestClient.Models.FiledAmount.CreateFromDiscriminatorValue); } },
                { "NetFareInfo", n => { NetFareInfo = n.GetObjectValue<global::FenvaTo.RestClient.Models.NetFareInfo>(global::FenvaTo.RestClient.Models.NetFareInfo.CreateFromDiscriminatorValue); } },
                { "PaidTaxes", n => { PaidTaxes = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaidTaxes>(global::FenvaTo.RestClient.Models.PaidTaxes.CreateFromDiscriminatorValue); } },
                { "PassengerCriteriaRefs", n => { PassengerCriteriaRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "quantity", n => { Quantity = n.GetIntValue(); } },
                { "requestedPassengerType", n => { RequestedPassengerType = n.GetStringValue(); } },
                { "RequestedPricingModifiers", n => { RequestedPricingModifiers = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RequestedPricingModifiers>(global::FenvaTo.RestClient.Models.RequestedPricingModifiers.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Surcharges", n => { Surcharges = n.GetObjectValue<global::FenvaTo.RestClient.Models.Surcharges>(global::FenvaTo.RestClient.Models.Surcharges.CreateFromDiscriminatorValue); } },
                { "TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue); } },
                { "TravelerRefs", n => { TravelerRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // Checked before anything is written, so a null writer leaves no partial output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writes Amount, Commission, @type and then AdditionalData, so any unmapped extra
            // properties come out before the air-specific fields below rather than last.
            base.Serialize(writer);
            // Null properties are handed to the writer unchanged; how a null object, number or
            // list appears in the output is decided by the ISerializationWriter implementation.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Discount>("Discount", Discount);
            writer.WriteStringValue("FareCalculation", FareCalculation);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>("FiledAmount", FiledAmount);
            // FlightPassCredits and quantity are nullable ints, so an absent count reaches the
            // writer as null, kept apart from 0.
            writer.WriteIntValue("FlightPassCredits", FlightPassCredits);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FiledAmount>("NetBaseAmount", NetBaseAmount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.NetFareInfo>("NetFareInfo", NetFareInfo);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaidTaxes>("PaidTaxes", PaidTaxes);
            // The two reference lists are plain string arrays, written element by element as
            // primitives.
            writer.WriteCollectionOfPrimitiveValues<string>("PassengerCriteriaRefs", PassengerCriteriaRefs);
            writer.WriteIntValue("quantity", Quantity);
            writer.WriteStringValue("requestedPassengerType", RequestedPassengerType);
            // Each RequestedPricingModifiers entry is an object serialized through its own
            // Serialize method, unlike the string lists around it.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RequestedPricingModifiers>("RequestedPricingModifiers", RequestedPricingModifiers);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Surcharges>("Surcharges", Surcharges);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
            // Being the last write, TravelerRefs ends this object's output; any new field must
            // also be added to GetFieldDeserializers under the same key to round-trip.
            writer.WriteCollectionOfPrimitiveValues<string>("TravelerRefs", TravelerRefs);
        }
    }
}
#pragma warning restore CS0618
