using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Name of person for whom the identification is issued, typically corresponds with the name of the traveler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PersonNameDetail : PersonName, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Specifies whether this is the preferred name compared to others.  The IndType allows the default value to be omitted.
        /// </summary>
        public bool? DefaultInd { get; set; }
        /// <summary>
        /// Natural Language of the person's name, also used as the preferred language of the person. Examples: Spanish - 'es-ES', '#spanish'; English - 'en-US', '#english'; German - 'de', '#german'
        /// </summary>
        public string Language { get; set; }
        /// <summary>Type of name, such as Birth, Legal, Professional, Union, Adoptive</summary>
        public NameTypeEnum? PersonNameType { get; set; }
        /// <summary>
        /// Defines the degree of privacy associated with this name. It is used in conjunction with the PersonNameType. For example a twin who is a private person, or a celebrity.
        /// </summary>
        public Privacy Privacy { get; set; }
        /// <summary>
        /// Trailing name as part of a culture. For example Western culture may trail a name with a legacy name such as Senior or Junior or marital status such as Widower, etc.
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>
        /// Typically applied to family name denoting a class within clan that means 3rd cousins or Heir of the Blood, etc. Examples include Delle, Desu, Dos, Letterlee, Ter, van der, van den, Van, Van de, van de l&apos;, van de, van den, van der, van die, Vander
        /// </summary>
        public string SurnamePrefix { get; set; }
        /// <summary>Title can be contained within name of PersonNameDetail</summary>
        public string Title { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new PersonNameDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A direct call always builds PersonNameDetail. Dispatch from "@type" only happens in
            // PersonName.CreateFromDiscriminatorValue.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PersonNameDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base copy keeps Given, Surname and "@type". The lower-case keys defaultInd,
            // language and personNameType differ in case from the others and must match the wire
            // exactly.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"defaultInd", n => { DefaultInd = n.GetBoolValue(); } },
                {"language", n => { Language = n.GetStringValue(); } },
                {"personNameType", n => { PersonNameType = n.GetEnumValue<NameTypeEnum>(); } },
                {"Privacy", n => { Privacy = n.GetObjectValue<Privacy>(Models.Privacy.CreateFromDiscriminatorValue); } },
                {"Suffix", n => { Suffix = n.GetStringValue(); } },
                {"SurnamePrefix", n => { SurnamePrefix = n.GetStringValue(); } },
                {"Title", n => { Title = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields, including "@type" and AdditionalData, are written first, then the
            // detail fields.
            base.Serialize(writer);
            writer.WriteBoolValue("defaultInd", DefaultInd);
            writer.WriteStringValue("language", Language);
            writer.WriteEnumValue<NameTypeEnum>("personNameType", PersonNameType);
            // The nested object is written under "Privacy", the same key the deserializer reads it
            // from.
            writer.WriteObjectValue<Privacy>("Privacy", Privacy);
            writer.WriteStringValue("Suffix", Suffix);
            writer.WriteStringValue("SurnamePrefix", SurnamePrefix);
            writer.WriteStringValue("Title", Title);
        }
    }
}
