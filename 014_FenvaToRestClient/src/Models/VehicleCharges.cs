#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class VehicleCharges : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Calculation property</summary>
        public List<global::FenvaTo.RestClient.Models.Calculation>? Calculation { get; set; }
        /// <summary>The description property</summary>
        public string? Description { get; set; }
        /// <summary>The guaranteedInd property</summary>
        public bool? GuaranteedInd { get; set; }
        /// <summary>The includedInBaseRateInd property</summary>
        public bool? IncludedInBaseRateInd { get; set; }
        /// <summary>The includedInEstimatedTotalInd property</summary>
        public bool? IncludedInEstimatedTotalInd { get; set; }
        /// <summary>The payNowInd property</summary>
        public bool? PayNowInd { get; set; }
        /// <summary>The RateCategory property</summary>
        public global::FenvaTo.RestClient.Models.RateCategoryEnum? RateCategory { get; set; }
        /// <summary>The rateChargeInfo property</summary>
        public string? RateChargeInfo { get; set; }
        /// <summary>The ratePeriod property</summary>
        public global::FenvaTo.RestClient.Models.RatePeriodEnum? RatePeriod { get; set; }
        /// <summary>The taxInclusiveInd property</summary>
        public bool? TaxInclusiveInd { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>The VehicleChargePurposeCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? VehicleChargePurposeCode { get; set; }
        /// <summary>The VehicleCoverageTypeCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? VehicleCoverageTypeCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VehicleCharges"/> and sets the default values.
        /// </summary>
        public VehicleCharges()
        {
            // The dictionary is created here so deserialization of unrecognised charge fields
            // never meets a null holder.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.VehicleCharges"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.VehicleCharges CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read, so a payload with any "@type" still becomes
            // VehicleCharges. The "@type" value is only kept as a string in Type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VehicleCharges();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The JSON names mix casing: "Calculation" and "RateCategory" are capitalised while
            // "ratePeriod" is not. Serialize uses the same spellings, so a renamed key must change
            // in both places or the value will not round-trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Calculation", n => { Calculation = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Calculation>(global::FenvaTo.RestClient.Models.Calculation.CreateFromDiscriminatorValue)?.AsList(); } },
                { "description", n => { Description = n.GetStringValue(); } },
                { "guaranteedInd", n => { GuaranteedInd = n.GetBoolValue(); } },
                { "includedInBaseRateInd", n => { IncludedInBaseRateInd = n.GetBoolValue(); } },
                { "includedInEstimatedTotalInd", n => { IncludedInEstimatedTotalInd = n.GetBoolValue(); } },
                { "payNowInd", n => { PayNowInd = n.GetBoolValue(); } },
                { "RateCategory", n => { RateCategory = n.GetEnumValue<global::FenvaTo.RestClient.Models.RateCategoryEnum>(); } },
                { "rateChargeInfo", n => { RateChargeInfo = n.GetStringValue(); } },
                { "ratePeriod", n => { RatePeriod = n.GetEnumValue<global::FenvaTo.RestClient.Models.RatePeriodEnum>(); } },
                { "taxInclusiveInd", n => { TaxInclusiveInd = n.GetBoolValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "VehicleChargePurposeCode", n => { VehicleChargePurposeCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                { "VehicleCoverageTypeCode", n => { VehicleCoverageTypeCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The list is written whole. Its null elements are handed to the writer as they stand.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Calculation>("Calculation", Calculation);
            writer.WriteStringValue("description", Description);
            writer.WriteBoolValue("guaranteedInd", GuaranteedInd);
            writer.WriteBoolValue("includedInBaseRateInd", IncludedInBaseRateInd);
            writer.WriteBoolValue("includedInEstimatedTotalInd", IncludedInEstimatedTotalInd);
            writer.WriteBoolValue("payNowInd", PayNowInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.RateCategoryEnum>("RateCategory", RateCategory);
            writer.WriteStringValue("rateChargeInfo", RateChargeInfo);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.RatePeriodEnum>("ratePeriod", RatePeriod);
            writer.WriteBoolValue("taxInclusiveInd", TaxInclusiveInd);
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("VehicleChargePurposeCode", VehicleChargePurposeCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("VehicleCoverageTypeCode", VehicleCoverageTypeCode);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
