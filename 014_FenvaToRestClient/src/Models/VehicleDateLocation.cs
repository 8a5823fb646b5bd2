#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class VehicleDateLocation : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The RentalPickup property</summary>
        public global::FenvaTo.RestClient.Models.RentalPickup? RentalPickup { get; set; }
        /// <summary>The RentalReturn property</summary>
        public global::FenvaTo.RestClient.Models.RentalReturn? RentalReturn { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VehicleDateLocation"/> and sets the default values.
        /// </summary>
        public VehicleDateLocation()
        {
            // AdditionalData is never null after construction, which Serialize depends on.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.VehicleDateLocation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.VehicleDateLocation CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked for null. The factory always returns the base type, so no
            // subtype of VehicleDateLocation can come out of parsing.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VehicleDateLocation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The pickup and return entries use their own types' factories, so each keeps whatever
            // discriminator handling those types have.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "RentalPickup", n => { RentalPickup = n.GetObjectValue<global::FenvaTo.RestClient.Models.RentalPickup>(global::FenvaTo.RestClient.Models.RentalPickup.CreateFromDiscriminatorValue); } },
                { "RentalReturn", n => { RentalReturn = n.GetObjectValue<global::FenvaTo.RestClient.Models.RentalReturn>(global::FenvaTo.RestClient.Models.RentalReturn.CreateFromDiscriminatorValue); } },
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
            // Pickup is written before return, in the same order as the map. The order has no
            // effect on parsing, since fields are matched by name.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RentalPickup>("RentalPickup", RentalPickup);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RentalReturn>("RentalReturn", RentalReturn);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
