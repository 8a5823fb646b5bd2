using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // NextSteps holds a base URI, an id and a list of next steps, and it keeps any JSON fields it
    // does not map in AdditionalData so they are written back on serialization.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class NextSteps : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The baseURI property</summary>
        public string? BaseURI { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The NextStep property</summary>
        public List<FenvaTo.RestClient.Models.NextStep>? NextStep { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.NextSteps"/> and sets the default values.
        /// </summary>
        public NextSteps()
        {
            // AdditionalData starts as an empty dictionary so unknown fields can be stored during
            // parsing and serialization never sees a null map.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.NextSteps"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static global::FenvaTo.RestClient.Models.NextSteps CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The parse node is not read here, because NextSteps has no subtypes, but a null node
            // is still rejected so misuse fails early.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.NextSteps();
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The keys are the exact JSON field names and are case sensitive, so "NextStep" and
            // "baseURI" must match the payload spelling. A field not in this map goes to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"baseURI", n => { BaseURI = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"NextStep", n => { NextStep = n.GetCollectionOfObjectValues(global::FenvaTo.RestClient.Models.NextStep.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("baseURI", BaseURI);
            writer.WriteStringValue("id", Id);
            writer.WriteCollectionOfObjectValues<FenvaTo.RestClient.Models.NextStep>("NextStep", NextStep);
            // Unknown fields are written last, after the mapped fields, so a round trip keeps data
            // this model does not describe.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
