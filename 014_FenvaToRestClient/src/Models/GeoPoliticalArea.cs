using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The given location expressed by country, state/province or region
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class GeoPoliticalArea : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Reference to a code set which defines this code
        /// </summary>
        #nullable enable
        public string? Id { get; set; }
        #nullable restore
        /// <summary>
        /// An indication of the level of geographical fragment this code represents.
        /// </summary>
        public GeoPoliticalAreaLevelEnum? Level { get; set; }
        /// <summary>
        /// The code that represents an geographic political area
        /// </summary>
        #nullable enable
        public string? Value { get; set; }
        #nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.GeoPoliticalArea"/> and sets the default values.
        /// </summary>
        public GeoPoliticalArea()
        {
            // Unknown JSON fields are kept here for round trips.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.GeoPoliticalArea"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.GeoPoliticalArea CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read, so every payload becomes a plain GeoPoliticalArea.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.GeoPoliticalArea();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Id names the code set and Value is the code within that set; the two are read
            // independently, and either one may be missing.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "id", n => { Id = n.GetStringValue(); } },
                { "level", n => { Level = n.GetEnumValue<GeoPoliticalAreaLevelEnum>(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            // A null level is left out of the output instead of being written as a default.
            writer.WriteEnumValue<GeoPoliticalAreaLevelEnum>("level", Level);
            writer.WriteStringValue("value", Value);
            // Unknown fields are written after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
