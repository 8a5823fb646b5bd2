#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class VehicleDetail : global::FenvaTo.RestClient.Models.Vehicle, IParsable 
    {
        /// <summary>The VehicleDateLocation property</summary>
        public global::FenvaTo.RestClient.Models.VehicleDateLocation? VehicleDateLocation { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.VehicleDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.VehicleDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This factory ignores "@type" and always builds a VehicleDetail. It is reached
            // through Vehicle's factory when "@type" is "VehicleDetail", or when VehicleDetail is
            // asked for directly.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VehicleDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied first and the new key is added on top, so every Vehicle field
            // still parses. An entry with the same key would throw on Add rather than replace the
            // base entry.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "VehicleDateLocation", n => { VehicleDateLocation = n.GetObjectValue<global::FenvaTo.RestClient.Models.VehicleDateLocation>(global::FenvaTo.RestClient.Models.VehicleDateLocation.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base call writes the Vehicle fields and AdditionalData. VehicleDateLocation is
            // then written after the extras.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VehicleDateLocation>("VehicleDateLocation", VehicleDateLocation);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VehicleDetail"/> and sets the default values.
        /// </summary>
        public VehicleDetail()
        {
        }
    }
}
#pragma warning restore CS0618
