using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class Email : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The comment property</summary>
        public string? Comment { get; set; }
        /// <summary>The emailType property</summary>
        public string? EmailType { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The optInDate property</summary>
        public DateTimeOffset? OptInDate { get; set; }
        /// <summary>The optInStatus property</summary>
        public global::FenvaTo.RestClient.Models.OptInStatusEnum? OptInStatus { get; set; }
        /// <summary>The optOutDate property</summary>
        public DateTimeOffset? OptOutDate { get; set; }
        /// <summary>Yes/No/Inherit</summary>
        public global::FenvaTo.RestClient.Models.YesNoInheritEnum? OptOutInd { get; set; }
        /// <summary>The preferredFormat property</summary>
        public string? PreferredFormat { get; set; }
        /// <summary>The provisionedInd property</summary>
        public bool? ProvisionedInd { get; set; }
        /// <summary>Yes/No/Inherit</summary>
        public global::FenvaTo.RestClient.Models.YesNoInheritEnum? ShareMarketing { get; set; }
        /// <summary>Yes/No/Inherit</summary>
        public global::FenvaTo.RestClient.Models.YesNoInheritEnum? ShareSync { get; set; }
        /// <summary>The validInd property</summary>
        public bool? ValidInd { get; set; }
        /// <summary>The value property</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Email"/> and sets the default values.
        /// </summary>
        public Email()
        {
            AdditionalData = new Dictionary<string, object>();
        }
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Email"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#else
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Email"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#endif
        public static global::FenvaTo.RestClient.Models.Email CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Email();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        public virtual global::System.Collections.Generic.IDictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
#else
        public virtual global::System.Collections.Generic.IDictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
#endif
        {
            return new global::System.Collections.Generic.Dictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>
            {
                { "comment", n => { Comment = n.GetStringValue(); } },
                { "emailType", n => { EmailType = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "optInDate", n => { OptInDate = n.GetDateTimeOffsetValue(); } },
                { "optInStatus", n => { OptInStatus = n.GetEnumValue<global::FenvaTo.RestClient.Models.OptInStatusEnum>(); } },
                { "optOutDate", n => { OptOutDate = n.GetDateTimeOffsetValue(); } },
                { "optOutInd", n => { OptOutInd = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>(); } },
                { "preferredFormat", n => { PreferredFormat = n.GetStringValue(); } },
                { "provisionedInd", n => { ProvisionedInd = n.GetBoolValue(); } },
                { "shareMarketing", n => { ShareMarketing = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>(); } },
                { "shareSync", n => { ShareSync = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>(); } },
                { "validInd", n => { ValidInd = n.GetBoolValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
#else
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
#endif
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("comment", Comment);
            writer.WriteStringValue("emailType", EmailType);
            writer.WriteStringValue("id", Id);
            writer.WriteDateTimeOffsetValue("optInDate", OptInDate);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.OptInStatusEnum>("optInStatus", OptInStatus);
            writer.WriteDateTimeOffsetValue("optOutDate", OptOutDate);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>("optOutInd", OptOutInd);
            writer.WriteStringValue("preferredFormat", PreferredFormat);
            writer.WriteBoolValue("provisionedInd", ProvisionedInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>("shareMarketing", ShareMarketing);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoInheritEnum>("shareSync", ShareSync);
            writer.WriteBoolValue("validInd", ValidInd);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
