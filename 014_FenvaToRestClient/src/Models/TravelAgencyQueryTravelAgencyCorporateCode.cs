using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Query part that holds a single corporate code string.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgencyQueryTravelAgencyCorporateCode : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the CorporateCode property.</summary>
        public string CorporateCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelAgencyQueryTravelAgencyCorporateCode"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyCorporateCode()
        {
            // Kept non-null so fields other than "CorporateCode" are preserved.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyQueryTravelAgencyCorporateCode"/></returns>
        public static TravelAgencyQueryTravelAgencyCorporateCode CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns this class; a null node throws before anything is created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TravelAgencyQueryTravelAgencyCorporateCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A missing "CorporateCode" leaves the property null rather than empty.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"CorporateCode", n => { CorporateCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The code string is written as held.
            writer.WriteStringValue("CorporateCode", CorporateCode);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
