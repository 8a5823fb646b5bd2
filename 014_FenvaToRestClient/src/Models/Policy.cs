using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The NDC standard Policy element definition
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Policy : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// When Type=&apos;SegmentPolicy&apos; then it is segment-specific.
        /// </summary>
        public List<SubPolicy> SubPolicy { get; set; }
        /// <summary>
        /// Online version, which is not fully structured.
        /// </summary>
        public List<TextFormatted> TextFormatted { get; set; }
        /// <summary>
        /// Title of the current policy.<br/>AccBag: Baggage Quantity; AccBagSpecificCode: Baggage Quantity - Specific Codes; AccBagWeight: TotalWeight; AccBagSecurity: Checked Baggage Security Charge Policy; AccBagOversize: Oversize; AccBagOverweight: Overweight; AccBagSports: Sports Equipment; AccChangeFee: Charges for Changes
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Type of policy. In this case, &apos;AccountingInformation&apos; grouping of policies that refer to baggage allowance. This use of the enumerator value is constrained to the above AccBag... values.<br/>AccountingInformation: grouping of policies that refer to baggage allowance.<br/>SegmentPolicy:  grouping of policies that refer to a given segment or flight. OTA codes are used for this.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="Policy"/> and sets the default values.
        /// </summary>
        public Policy()
        {
            // The lists SubPolicy and TextFormatted are not created here and stay null until they
            // are read or set.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static Policy CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Policy does not dispatch on "@type" even though it has a Type property, so it always
            // returns a plain Policy.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new Policy();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"SubPolicy", n => { SubPolicy = n.GetCollectionOfObjectValues<SubPolicy>(Models.SubPolicy.CreateFromDiscriminatorValue)?.AsList(); } },
                {"TextFormatted", n => { TextFormatted = n.GetCollectionOfObjectValues<TextFormatted>(Models.TextFormatted.CreateFromDiscriminatorValue)?.AsList(); } },
                {"title", n => { Title = n.GetStringValue(); } },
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
            // Null lists are passed to the writer as they are, so how a null list is written is up
            // to the writer.
            writer.WriteCollectionOfObjectValues<SubPolicy>("SubPolicy", SubPolicy);
            writer.WriteCollectionOfObjectValues<TextFormatted>("TextFormatted", TextFormatted);
            writer.WriteStringValue("title", Title);
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written last. A key there that clashes with a known name would be
            // written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
