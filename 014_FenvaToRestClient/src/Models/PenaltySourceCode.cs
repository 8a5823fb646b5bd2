using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    // Pairs a code value with the context in which it is read, such as penalty or commission
    // codes.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PenaltySourceCode : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// This is not used like an explict type as in Sabre 1.0 implementation, due to inconsistent/incomplete code lists, NDC’s simple XSD recommends ommiting Type from NDC Request/Response structures. Instead, NDC business rules dictate a ‘context’ in which NDC codes are interpretted that is based upon the type of information being transmitted. Therefore, the UR and CO codes are appropriate for use in this context; however other codes that express Tax Type or other non-Commission or Penalty semantics should not be used in this context.
        /// </summary>
        public string CodeContext { get; set; }
        /// <summary>This can be either a Penalty code or a Commission Code as used in AIRIMP policies.</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="PenaltySourceCode"/> and sets the default values.
        /// </summary>
        public PenaltySourceCode()
        {
            // An empty dictionary is needed so that unknown fields can be stored while reading and
            // written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PenaltySourceCode CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This type has no subtypes, so no "@type" is read and a plain instance is always
            // returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PenaltySourceCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Both fields are plain strings with no check against a code list. Any value the
            // service sends is accepted as it is.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"codeContext", n => { CodeContext = n.GetStringValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Written in the same key names the deserializer reads, so a read followed by a write
            // keeps the fields.
            writer.WriteStringValue("codeContext", CodeContext);
            writer.WriteStringValue("value", Value);
            // Unknown fields are written after the known ones, and a duplicate known key would be
            // emitted twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
