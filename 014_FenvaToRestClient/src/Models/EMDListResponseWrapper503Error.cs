using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class EMDListResponseWrapper503Error : global::Microsoft.Kiota.Abstractions.ApiException, global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }

        /// <summary>
        /// The error message
        /// </summary>
        public override global::System.String Message { get => base.Message; }

        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.EMDListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public EMDListResponseWrapper503Error()
        {
            AdditionalData = new Dictionary<string, object>();
        }
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.EMDListResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#else
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.EMDListResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#endif
        public static global::FenvaTo.RestClient.Models.EMDListResponseWrapper503Error CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.EMDListResponseWrapper503Error();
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
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
