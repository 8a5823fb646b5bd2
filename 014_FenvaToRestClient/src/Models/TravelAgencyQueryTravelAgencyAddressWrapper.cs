using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Wraps the address query part under a key equal to the class name, so the JSON nests it one
    // object deeper.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgencyQueryTravelAgencyAddressWrapper : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the TravelAgencyQueryTravelAgencyAddress property.</summary>
        public TravelAgencyQueryTravelAgencyAddress TravelAgencyQueryTravelAgencyAddress { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelAgencyQueryTravelAgencyAddressWrapper"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyAddressWrapper()
        {
            // Created empty so sibling fields next to the wrapped object are preserved.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyQueryTravelAgencyAddressWrapper"/></returns>
        public static TravelAgencyQueryTravelAgencyAddressWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No type marker is read; the wrapper never has subtypes in this model.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TravelAgencyQueryTravelAgencyAddressWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The key must match the JSON property name exactly; if it differs the inner object is
            // not parsed and ends up in AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"TravelAgencyQueryTravelAgencyAddress", n => { TravelAgencyQueryTravelAgencyAddress = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyAddress>(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyAddress.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writes the wrapped object under the same key used for reading, which keeps a parse
            // followed by a write symmetric.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyAddress>("TravelAgencyQueryTravelAgencyAddress", TravelAgencyQueryTravelAgencyAddress);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
