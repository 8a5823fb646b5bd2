using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // Driver details: age and the country that issued the identity document. Keys are camelCase.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DriverInfo : IAdditionalDataHolder, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Driver's age</summary>
        public int? Age { get; set; }
        /// <summary>country code of identity card issuer</summary>
        public string? CountryOfDocIssue { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DriverInfo"/> and sets the default values.
        /// </summary>
        public DriverInfo()
        {
            // Starts empty so that unknown keys can be collected and Serialize never sees null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DriverInfo"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DriverInfo CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. This method always returns a
            // DriverInfo.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DriverInfo();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Age is parsed as an int with no range check. A missing key leaves Age null, not
            // zero.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"age", n => { Age = n.GetIntValue(); } },
                {"countryOfDocIssue", n => { CountryOfDocIssue = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("age", Age);
            writer.WriteStringValue("countryOfDocIssue", CountryOfDocIssue);
            // Extra data goes after the known fields. A duplicate of "age" or "countryOfDocIssue"
            // in it would be written a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
