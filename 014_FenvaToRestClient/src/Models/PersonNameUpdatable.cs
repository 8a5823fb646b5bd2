using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Name of person for whom the identification is issued, typically corresponds with the name of the traveler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PersonNameUpdatable : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// First or given name. Double-barreled given names should be separated with a space &quot; &quot; (<!-- --> &quot;).
        /// </summary>
        public string Given { get; set; }
        /// <summary>
        /// Middle name or initial.
        /// </summary>
        public string Middle { get; set; }
        /// <summary>
        /// Leading name as part of a culture. Refer also to SurnamePrefix.
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// Trailing name as part of a culture. For example Western culture may trail a name with a legacy name such as Senior or Junior.
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>Last name or surname which may consist of several parts as defined by the parties such as 2 parts indicative of the traveler&apos;s father&apos;s and mother&apos;s names respectively.</summary>
        public string Surname { get; set; }
        /// <summary>The Type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="PersonNameUpdatable"/> and sets the default values.
        /// </summary>
        public PersonNameUpdatable()
        {
            // Starts with an empty dictionary so that unknown fields can be stored and written
            // back.
            AdditionalData = new Dictionary<string, object>();
            // "@type" defaults to "PersonNameUpdatable", so a new instance is written with its
            // type set even if the caller never sets it. Reading a message that has "@type"
            // overwrites this value.
            Type = "PersonNameUpdatable";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PersonNameUpdatable CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This model has no subtypes, so it always returns a fresh instance, which already
            // carries the default Type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PersonNameUpdatable();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A message without "@type" leaves the constructor default in place, not null.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Given", n => { Given = n.GetStringValue(); } },
                {"Middle", n => { Middle = n.GetStringValue(); } },
                {"Prefix", n => { Prefix = n.GetStringValue(); } },
                {"Suffix", n => { Suffix = n.GetStringValue(); } },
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
            // Suffix sits in the base field list here, while in PersonName it only exists on
            // PersonNameDetail.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Given", Given);
            writer.WriteStringValue("Middle", Middle);
            writer.WriteStringValue("Prefix", Prefix);
            writer.WriteStringValue("Suffix", Suffix);
            writer.WriteStringValue("Surname", Surname);
            // Setting Type to null writes no type at all instead of the default.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
