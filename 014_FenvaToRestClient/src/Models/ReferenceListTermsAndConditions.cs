#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of TermsAndConditions objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListTermsAndConditions : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The TermsAndConditions property</summary>
        public List<global::FenvaTo.RestClient.Models.TermsAndConditions> TermsAndConditions { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListTermsAndConditions"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListTermsAndConditions CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check on the node; a plain ReferenceListTermsAndConditions is always
            // built and no discriminator is read to select a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListTermsAndConditions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base deserializers first so inherited fields are still read, then adds
            // the capitalized "TermsAndConditions" key; a key spelled differently in the message
            // leaves the list null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"TermsAndConditions", n => { TermsAndConditions = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TermsAndConditions>(global::FenvaTo.RestClient.Models.TermsAndConditions.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before the TermsAndConditions array, so this class's own
            // data always follows the fields of the base class.
            base.Serialize(writer);
            // The list is written under the same capitalized key it is read from; a null list is
            // passed to the writer unchanged, and the writer decides how to show it.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TermsAndConditions>("TermsAndConditions", TermsAndConditions);
        }
    }
}
#pragma warning restore CS0618
