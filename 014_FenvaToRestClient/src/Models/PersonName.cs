using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Name of person for whom the identification is issued, typically corresponds with the name of the traveler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PersonName : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// First or given name. Double-barreled given names should be concatenated via a space &apos; &apos;.
        /// </summary>
        public string Given { get; set; }
        /// <summary>
        /// Middle name or initial when discreetly provided. Otherwise, refer to Given with the long-format string concatenation.
        /// </summary>
        public string Middle { get; set; }
        /// <summary>
        /// Leading name consisting of forenames as part of a culture. For example Western culture may lead a name with a social class such as Honorable or Nobility or Professional such as Dr or Monsignor; or other cultures may indicate their tribe or clan or family i.e. Descendants of.
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// Last name or surname which may consist of several parts as defined by the parties such as 2 parts indicative of the traveler&apos;s father&apos;s and mother&apos;s names respectively.
        /// </summary>
        public string Surname { get; set; }
        /// <summary>The Type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="PersonName"/> and sets the default values.
        /// </summary>
        public PersonName()
        {
            // An empty dictionary is needed so that unknown fields survive a round trip through
            // this model.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PersonName CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Reading "@type" chooses the runtime type. Any value other than "PersonNameDetail",
            // including a missing node, gives a plain PersonName.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The discriminator is read from the child node before any field deserializers run,
            // because the object must exist first.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Matching is exact and case-sensitive. A detail record sent with a different "@type"
            // spelling loses its extra fields into AdditionalData.
            return mappingValue switch
            {
                "PersonNameDetail" => new PersonNameDetail(),
                _ => new PersonName(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The name keys are capitalized on the wire while "@type" keeps its "@".
            // PersonNameDetail inherits these keys through its copied dictionary.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Given", n => { Given = n.GetStringValue(); } },
                {"Middle", n => { Middle = n.GetStringValue(); } },
                {"Prefix", n => { Prefix = n.GetStringValue(); } },
                {"Surname", n => { Surname = n.GetStringValue(); } },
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
            // Null name parts go to the writer unchanged, and nothing here joins them into one
            // full name.
            writer.WriteStringValue("Given", Given);
            writer.WriteStringValue("Middle", Middle);
            writer.WriteStringValue("Prefix", Prefix);
            writer.WriteStringValue("Surname", Surname);
            writer.WriteStringValue("@type", Type);
            // Subclasses write their own fields after this call, so their fields come out after
            // AdditionalData.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
