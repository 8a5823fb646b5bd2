/*
 * Models a brand as an extension of BrandID, adding codes, names, attributes, image links, shelf
 * numbers and a tier. Reading reuses the inherited deserializer map plus this class's entries.
 * Writing emits the inherited fields first and then its own. The factory ignores any "@type" value
 * and always creates a Brand.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Derives from BrandID, so any BrandID-typed property can hold a Brand while the inherited
    /// fields still round-trip.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Brand : global::FenvaTo.RestClient.Models.BrandID, IParsable 
    {
        /// <summary>AdditionalBrandAttribute</summary>
        public List<Models.AdditionalBrandAttribute> AdditionalBrandAttribute { get; set; }
        /// <summary>BrandAttribute</summary>
        public List<Models.BrandAttribute> BrandAttribute { get; set; }
        /// <summary>code</summary>
        public string Code { get; set; }
        /// <summary>ImageURL</summary>
        public List<string> ImageURL { get; set; }
        /// <summary>name</summary>
        public string Name { get; set; }
        /// <summary>shelfNumbers</summary>
        public List<int?> ShelfNumbers { get; set; }
        /// <summary>tier</summary>
        public int? Tier { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>
        /// A <see cref="Brand"/>
        /// </returns>
        public static new global::FenvaTo.RestClient.Models.Brand CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator lookup happens here, so nothing more specific than Brand is ever
            // created through this method.
            return new global::FenvaTo.RestClient.Models.Brand();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>
        /// A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;
        /// </returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied first, then the entries below are added. Dictionary.Add
            // throws ArgumentException on a duplicate key, so none of these keys may also appear
            // in BrandID's map.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "AdditionalBrandAttribute", n => { AdditionalBrandAttribute = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalBrandAttribute>(global::FenvaTo.RestClient.Models.AdditionalBrandAttribute.CreateFromDiscriminatorValue)?.AsList(); } },
                { "BrandAttribute", n => { BrandAttribute = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BrandAttribute>(global::FenvaTo.RestClient.Models.BrandAttribute.CreateFromDiscriminatorValue)?.AsList(); } },
                { "code", n => { Code = n.GetStringValue(); } },
                { "ImageURL", n => { ImageURL = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "shelfNumbers", n => { ShelfNumbers = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                { "tier", n => { Tier = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first, so the inherited keys precede the brand-specific
            // ones in the output.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalBrandAttribute>("AdditionalBrandAttribute", AdditionalBrandAttribute);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BrandAttribute>("BrandAttribute", BrandAttribute);
            writer.WriteStringValue("code", Code);
            // ImageURL is written as a list of plain strings, mirroring the
            // GetCollectionOfPrimitiveValues<string> read.
            writer.WriteCollectionOfPrimitiveValues<string>("ImageURL", ImageURL);
            writer.WriteStringValue("name", Name);
            // Nullable ints are used here, matching the int? read in the deserializer map.
            writer.WriteCollectionOfPrimitiveValues<int?>("shelfNumbers", ShelfNumbers);
            writer.WriteIntValue("tier", Tier);
        }
    }
}
