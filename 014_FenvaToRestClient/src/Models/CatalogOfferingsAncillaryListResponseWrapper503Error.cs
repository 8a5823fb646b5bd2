using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Error thrown for an unavailable-service reply on the extra-service list; it has no typed
    // fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CatalogOfferingsAncillaryListResponseWrapper503Error : global::Microsoft.Kiota.Abstractions.ApiException, IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <inheritdoc/>
        public override string Message { get => base.Message;  }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public CatalogOfferingsAncillaryListResponseWrapper503Error() : base()
        {
            // The only storage for the body of the error.
            this.AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Always returns this type.
            return new global::FenvaTo.RestClient.Models.CatalogOfferingsAncillaryListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // With no mapped keys, every property of the body is kept as additional data.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Message is not written out, only the captured data.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
