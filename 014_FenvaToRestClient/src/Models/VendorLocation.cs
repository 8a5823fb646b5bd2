using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>A pickup or dropoff location for a vehicle rental.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class VendorLocation : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Additional transportation instructions.</summary>
        public string? AdditionalInstructions { get; set; }
        /// <summary>The Address property</summary>
        public global::FenvaTo.RestClient.Models.Address? Address { get; set; }
        /// <summary>Identifies a location using a code that is either assigned by the reservation system or which is an industry standard code.</summary>
        public string? Code { get; set; }
        /// <summary>The CounterLocationCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? CounterLocationCode { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VendorLocation"/> and sets the default values.
        /// </summary>
        public VendorLocation()
        {
            // Only AdditionalData is initialised; OperationTimes and Telephone stay null until
            // parsed or set, even though they are declared without a nullable marker.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>Description of pickup location</summary>
        public string? Description { get; set; }
        /// <summary>Location directions</summary>
        public string? Directions { get; set; }
#nullable disable
        /// <summary>Vendor location operating hours</summary>
        public List<global::FenvaTo.RestClient.Models.OperationTimes> OperationTimes { get; set; }
        /// <summary>The RentalLocationCode property</summary>
        public global::FenvaTo.RestClient.Models.Code? RentalLocationCode { get; set; }
        /// <summary>Vendor location name</summary>
        public string? RentalLocationName { get; set; }
        /// <summary>The rentalLocationNumber property</summary>
        public string? RentalLocationNumber { get; set; }
        /// <summary>Shuttle service information</summary>
        public string? ShuttleService { get; set; }
#nullable disable
        /// <summary>The Telephone property</summary>
        public List<global::FenvaTo.RestClient.Models.Telephone> Telephone { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable disable
        /// <summary>Vendor abbreviation within travel data providers</summary>
        public string VendorCode { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        public static global::FenvaTo.RestClient.Models.VendorLocation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No subtype selection happens here; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VendorLocation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "code", "rentalLocationName", "rentalLocationNumber" and "vendorCode" are lower
            // camel case while the other keys start with a capital; each must match the JSON name
            // exactly.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"AdditionalInstructions", n => { AdditionalInstructions = n.GetStringValue(); } },
                {"Address", n => { Address = n.GetObjectValue<global::FenvaTo.RestClient.Models.Address>(global::FenvaTo.RestClient.Models.Address.CreateFromDiscriminatorValue); } },
                {"code", n => { Code = n.GetStringValue(); } },
                {"CounterLocationCode", n => { CounterLocationCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                {"Description", n => { Description = n.GetStringValue(); } },
                {"Directions", n => { Directions = n.GetStringValue(); } },
                {"OperationTimes", n => { OperationTimes = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OperationTimes>(global::FenvaTo.RestClient.Models.OperationTimes.CreateFromDiscriminatorValue)?.AsList(); } },
                {"RentalLocationCode", n => { RentalLocationCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.Code>(global::FenvaTo.RestClient.Models.Code.CreateFromDiscriminatorValue); } },
                {"rentalLocationName", n => { RentalLocationName = n.GetStringValue(); } },
                {"rentalLocationNumber", n => { RentalLocationNumber = n.GetStringValue(); } },
                {"ShuttleService", n => { ShuttleService = n.GetStringValue(); } },
                {"Telephone", n => { Telephone = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"vendorCode", n => { VendorCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Collections that are null are handed to the writer as null, not as empty lists, so
            // callers should not rely on an empty array being written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("AdditionalInstructions", AdditionalInstructions);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Address>("Address", Address);
            writer.WriteStringValue("code", Code);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("CounterLocationCode", CounterLocationCode);
            writer.WriteStringValue("Description", Description);
            writer.WriteStringValue("Directions", Directions);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.OperationTimes>("OperationTimes", OperationTimes);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Code>("RentalLocationCode", RentalLocationCode);
            writer.WriteStringValue("rentalLocationName", RentalLocationName);
            writer.WriteStringValue("rentalLocationNumber", RentalLocationNumber);
            writer.WriteStringValue("ShuttleService", ShuttleService);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>("Telephone", Telephone);
            writer.WriteStringValue("@type", Type);
            // VendorCode is written even though it may be null after a parse that lacked
            // "vendorCode".
            writer.WriteStringValue("vendorCode", VendorCode);
            // Unknown fields from the original response are written back last.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
