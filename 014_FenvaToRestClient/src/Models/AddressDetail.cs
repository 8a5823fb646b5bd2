using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
namespace FenvaTo.RestClient.Models {
    // Model for an address that adds detail fields to Address, and it inherits the
    // extra-properties dictionary from that base rather than declaring its own.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AddressDetail : global::FenvaTo.RestClient.Models.Address, IParsable {
#pragma warning restore CS1591
        /// <summary>
        /// The addressType property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? AddressType { get; set; }
        /// <summary>
        /// The Comment property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.Comment? Comment { get; set; }
        /// <summary>
        /// The Priority property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public int? Priority { get; set; }
        /// <summary>
        /// The Privacy property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public global::FenvaTo.RestClient.Models.Privacy? Privacy { get; set; }
        /// <summary>
        /// The provisionedInd property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public bool? ProvisionedInd { get; set; }
        /// <summary>
        /// The use property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public string? Use { get; set; }
        /// <summary>
        /// The validInd property
        /// </summary>
        #pragma warning disable CS1591
        #pragma warning restore CS1591
        public bool? ValidInd { get; set; }
        /// <summary>
        /// Creates a new instance of the <see cref="global::TravelPort.RestClient.Models.AddressDetail"/> and sets the default values.
        /// </summary>
        #pragma warning disable CS1591
        public AddressDetail()
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AddressDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AddressDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node is rejected here; any non-null node yields an AddressDetail, because no
            // discriminator is read at this level.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AddressDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A <see cref="IDictionary{string, Action{IParseNode}}"/></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copying the base deserializers first keeps the Address fields readable, and the
            // entries added after them extend that set. A key that repeats a base key makes this
            // initializer throw, because Add does not allow duplicates.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "addressType", n => { AddressType = n.GetStringValue(); } },
                { "Comment", n => { Comment = n.GetObjectValue<global::FenvaTo.RestClient.Models.Comment>(global::FenvaTo.RestClient.Models.Comment.CreateFromDiscriminatorValue); } },
                { "Priority", n => { Priority = n.GetIntValue(); } },
                { "Privacy", n => { Privacy = n.GetObjectValue<global::FenvaTo.RestClient.Models.Privacy>(global::FenvaTo.RestClient.Models.Privacy.CreateFromDiscriminatorValue); } },
                { "provisionedInd", n => { ProvisionedInd = n.GetBoolValue(); } },
                { "use", n => { Use = n.GetStringValue(); } },
                { "validInd", n => { ValidInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first, and the base also writes the additional data, so
            // the fields written below come after it in the output.
            base.Serialize(writer);
            writer.WriteStringValue("addressType", AddressType);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Comment>("Comment", Comment);
            writer.WriteIntValue("Priority", Priority);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Privacy>("Privacy", Privacy);
            writer.WriteBoolValue("provisionedInd", ProvisionedInd);
            writer.WriteStringValue("use", Use);
            writer.WriteBoolValue("validInd", ValidInd);
        }
    }
}
