using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Wraps the corporate code query part under a key equal to its class name, one object level
    // deeper in the JSON.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgencyQueryTravelAgencyCorporateCodeWrapper : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the TravelAgencyQueryTravelAgencyCorporateCode property.</summary>
        public TravelAgencyQueryTravelAgencyCorporateCode TravelAgencyQueryTravelAgencyCorporateCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelAgencyQueryTravelAgencyCorporateCodeWrapper"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyCorporateCodeWrapper()
        {
            // Created empty so sibling fields next to the wrapped object survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyQueryTravelAgencyCorporateCodeWrapper"/></returns>
        public static TravelAgencyQueryTravelAgencyCorporateCodeWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No marker is read; the wrapper is always built as this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TravelAgencyQueryTravelAgencyCorporateCodeWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The key must match the property name in the JSON; otherwise the inner object is not
            // parsed.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"TravelAgencyQueryTravelAgencyCorporateCode", n => { TravelAgencyQueryTravelAgencyCorporateCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyCorporateCode>(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyCorporateCode.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Reading and writing use the same key, so parsing and then serializing keeps the
            // nesting.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyCorporateCode>("TravelAgencyQueryTravelAgencyCorporateCode", TravelAgencyQueryTravelAgencyCorporateCode);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
