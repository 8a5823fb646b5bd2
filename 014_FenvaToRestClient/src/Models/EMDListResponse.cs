using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class EMDListResponse : global::FenvaTo.RestClient.Models.BaseResponse, global::Microsoft.Kiota.Abstractions.Serialization.IParsable
    {
        /// <summary>The EMDID property</summary>
        public List<global::FenvaTo.RestClient.Models.EMD>? EMDID { get; set; }
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.EMDListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#else
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.EMDListResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#endif
        public static new global::FenvaTo.RestClient.Models.EMDListResponse CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.EMDListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        public override global::System.Collections.Generic.IDictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
#else
        public override global::System.Collections.Generic.IDictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
#endif
        {
            return new global::System.Collections.Generic.Dictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>(base.GetFieldDeserializers())
            {
                { "EMDID", n => { EMDID = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.EMD>(global::FenvaTo.RestClient.Models.EMD.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
#else
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
#endif
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.EMD>("EMDID", EMDID);
        }
    }
}
