using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // Base phone model. Its factory checks "@type" to decide whether to build the TelephoneDetail
    // subtype.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Telephone : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets additional data</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>A numeric city code that may be used with an area code. Does not include query variables or embedded parameters to be dynamically replaced.</summary>
        public string? AreaCityCode { get; set; }
        /// <summary>A numeric city code that may be used with a country code and an area code. Does not include query variables or embedded parameters to be dynamically replaced.</summary>
        public string? CityCode { get; set; }
        /// <summary>A numeric country access code. Does not include query variables or embedded parameters to be dynamically replaced.</summary>
        public string? CountryAccessCode { get; set; }
#nullable restore
        /// <summary>An extension for an entity that does not contain query variables or embedded parameters to be dynamically replaced.</summary>
        public string? Extension { get; set; }
#nullable enable
        /// <summary>A unique identifier associated with this contact information</summary>
        public string? Id { get; set; }
#nullable restore
        /// <summary>A formatted set of numbers allowing connection to an entity media destination. Does not include query variables or embedded parameters to be dynamically replaced.</summary>
        public string? PhoneNumber { get; set; }
#nullable enable
        /// <summary>Specifies how the phone is used by the traveler. &lt;br/&gt;&lt;b&gt;Basic&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Business&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Facsimile&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Contact&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Default&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Home&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Mobile&lt;/b&gt;</summary>
        public global::FenvaTo.RestClient.Models.Enum_TelephoneRole? Role { get; set; }
        /// <summary>The name of the message type being modeled.   For example: libraries.Element_Descriptor-v1.json - AddressBase-v5.json - VersionInfo-v2.json - AddressDetail-v5.json</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Telephone"/> and sets the default values.
        /// </summary>
        public Telephone()
        {
            // AdditionalData is never null after construction.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Telephone"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Telephone CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The "@type" child is read before the object is built, so the subtype has to be
            // chosen from a peek at the raw node. If "@type" is missing, the node is null and the
            // base type is used.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact, case-sensitive string "TelephoneDetail" selects the subtype. Any
            // other value, or null, gives a plain Telephone.
            return mappingValue switch
            {
                "TelephoneDetail" => new global::FenvaTo.RestClient.Models.TelephoneDetail(),
                _ => new global::FenvaTo.RestClient.Models.Telephone(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The subclass copies this map and adds to it, so renaming a key here also changes
            // what TelephoneDetail parses.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "areaCityCode", n => { AreaCityCode = n.GetStringValue(); } },
                { "cityCode", n => { CityCode = n.GetStringValue(); } },
                { "countryAccessCode", n => { CountryAccessCode = n.GetStringValue(); } },
                { "extension", n => { Extension = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "phoneNumber", n => { PhoneNumber = n.GetStringValue(); } },
                { "role", n => { Role = n.GetEnumValue<global::FenvaTo.RestClient.Models.Enum_TelephoneRole>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("areaCityCode", AreaCityCode);
            writer.WriteStringValue("cityCode", CityCode);
            writer.WriteStringValue("countryAccessCode", CountryAccessCode);
            writer.WriteStringValue("extension", Extension);
            writer.WriteStringValue("id", Id);
            writer.WriteStringValue("phoneNumber", PhoneNumber);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.Enum_TelephoneRole>("role", Role);
            // Type is written as "@type" so the service can pick the subtype again on its side.
            // Clearing it sends the object as a plain Telephone.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
