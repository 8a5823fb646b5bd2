using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Links one tour code to the travelers it applies to; the "@type" marker is read and written
    // as plain data here and never used to pick a subtype.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TourCodes : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the TourCode property.</summary>
        public TourCode TourCode { get; set; }
        /// <summary>Gets or sets the TravelerIdentifierRef property.</summary>
        public List<TravelerIdentifierRef> TravelerIdentifierRef { get; set; }
        /// <summary>Gets or sets the @type property.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TourCodes"/> and sets the default values.
        /// </summary>
        public TourCodes()
        {
            // Kept non-null so that parsing can file away fields that match no key below and
            // Serialize can echo them back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TourCodes"/></returns>
        public static TourCodes CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always yields a plain TourCodes whatever "@type" holds, so a marker in the payload
            // does not change the created class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TourCodes();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A missing or null "TravelerIdentifierRef" array leaves the list null, because the
            // null-conditional skips AsList; an empty JSON array gives an empty list.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"TourCode", n => { TourCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.TourCode>(global::FenvaTo.RestClient.Models.TourCode.CreateFromDiscriminatorValue); } },
                {"TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The nested tour code is written through its own Serialize, so its unknown fields
            // travel inside the "TourCode" object rather than at this level.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TourCode>("TourCode", TourCode);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
            // The marker is written back as whatever string the property holds, so changing Type
            // here affects what the receiver sees but not how this client parsed it.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
