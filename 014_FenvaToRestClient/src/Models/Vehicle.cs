/*
 * Maps a vehicle payload to typed properties and back, for use with Kiota's parse nodes and
 * serialization writers. Reading starts at CreateFromDiscriminatorValue, which picks the concrete
 * class from the "@type" value. The parser then runs the matching entry of GetFieldDeserializers
 * for each key it meets, and nested Code, Image and VehicleMakeModel objects are built through
 * their own factories. Serialize writes the same keys in a fixed order and finishes with
 * AdditionalData. VehicleDetail derives from this class and extends both the deserializer map and
 * Serialize.
 */
#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class Vehicle : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The airConditioningInd property</summary>
        public bool? AirConditioningInd { get; set; }
        /// <summary>The baggageQuantity property</summary>
        public int? BaggageQuantity { get; set; }
        /// <summary>The doorCount property</summary>
        public string? DoorCount { get; set; }
        /// <summary>The FuelTypeCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? FuelTypeCode { get; set; }
        /// <summary>The Image property</summary>
        public global::FenvaTo.RestClient.Models.Image? Image { get; set; }
        /// <summary>The passengerQuantity property</summary>
        public string? PassengerQuantity { get; set; }
        /// <summary>The TransmissionTypeCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? TransmissionTypeCode { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>The VehicleCategoryCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? VehicleCategoryCode { get; set; }
        /// <summary>The VehicleClassCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? VehicleClassCode { get; set; }
        /// <summary>The VehicleMakeModel property</summary>
        public global::FenvaTo.RestClient.Models.VehicleMakeModel? VehicleMakeModel { get; set; }
        /// <summary>The VehicleSizeCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? VehicleSizeCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Vehicle"/> and sets the default values.
        /// </summary>
        public Vehicle()
        {
            // AdditionalData starts as an empty dictionary, so it is never null when Serialize
            // hands it to WriteAdditionalData, and the parser has a place to keep keys that have
            // no entry in GetFieldDeserializers.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Vehicle"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Vehicle CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected with ArgumentNullException before any child is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The ?. means a payload with no "@type" child gives null here rather than throwing.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // The match is an exact, case-sensitive string comparison. For example, "@type":
            // "VehicleDetail" yields a VehicleDetail, whose own deserializer map also reads
            // VehicleDateLocation. Any other value, including null or "Vehicle", falls through to
            // a plain Vehicle.
            return mappingValue switch
            {
                "VehicleDetail" => new global::FenvaTo.RestClient.Models.VehicleDetail(),
                _ => new global::FenvaTo.RestClient.Models.Vehicle(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new map is built on each call, and its lambdas capture this instance, so the
            // parser fills the object it was asked for. Keys must match the wire names exactly,
            // mixed casing included ("airConditioningInd" against "FuelTypeCode"), and must match
            // the keys used in Serialize for a round trip to hold. VehicleDetail copies this map,
            // so an entry added here also applies there. The five Code-typed properties all use
            // Code's factory.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "airConditioningInd", n => { AirConditioningInd = n.GetBoolValue(); } },
                { "baggageQuantity", n => { BaggageQuantity = n.GetIntValue(); } },
                { "doorCount", n => { DoorCount = n.GetStringValue(); } },
                { "FuelTypeCode", n => { FuelTypeCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                { "Image", n => { Image = n.GetObjectValue<global::FenvaTo.RestClient.Models.Image>(global::FenvaTo.RestClient.Models.Image.CreateFromDiscriminatorValue); } },
                { "passengerQuantity", n => { PassengerQuantity = n.GetStringValue(); } },
                { "TransmissionTypeCode", n => { TransmissionTypeCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "VehicleCategoryCode", n => { VehicleCategoryCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                { "VehicleClassCode", n => { VehicleClassCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                { "VehicleMakeModel", n => { VehicleMakeModel = n.GetObjectValue<global::FenvaTo.RestClient.Models.VehicleMakeModel>(global::FenvaTo.RestClient.Models.VehicleMakeModel.CreateFromDiscriminatorValue); } },
                { "VehicleSizeCode", n => { VehicleSizeCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // The writer is checked first, so a null writer throws before any field is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("airConditioningInd", AirConditioningInd);
            writer.WriteIntValue("baggageQuantity", BaggageQuantity);
            writer.WriteStringValue("doorCount", DoorCount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("FuelTypeCode", FuelTypeCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Image>("Image", Image);
            writer.WriteStringValue("passengerQuantity", PassengerQuantity);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("TransmissionTypeCode", TransmissionTypeCode);
            // "@type" is written from the Type property as it stands. Nothing here sets it from
            // the runtime class, so a VehicleDetail only carries its discriminator when Type was
            // read from input or assigned by the caller.
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("VehicleCategoryCode", VehicleCategoryCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("VehicleClassCode", VehicleClassCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VehicleMakeModel>("VehicleMakeModel", VehicleMakeModel);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("VehicleSizeCode", VehicleSizeCode);
            // Additional data is written after the declared fields. VehicleDetail.Serialize calls
            // this method first and then writes VehicleDateLocation, so that field comes after the
            // additional data in its output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
