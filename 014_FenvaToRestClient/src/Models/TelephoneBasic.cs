using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // Unlike Telephone, this has no Id and no "@type", and it is not a base of TelephoneDetail.
    // Its key set is otherwise the same as Telephone's.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TelephoneBasic : IAdditionalDataHolder, IParsable 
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
        /// <summary>A formatted set of numbers allowing connection to an entity media destination. Does not include query variables or embedded parameters to be dynamically replaced.</summary>
        public string? PhoneNumber { get; set; }
        /// <summary>Specifies how the phone is used by the traveler. &lt;br/&gt;&lt;b&gt;Basic&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Business&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Facsimile&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Contact&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Default&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Home&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Mobile&lt;/b&gt;</summary>
        public global::FenvaTo.RestClient.Models.Enum_TelephoneRole? Role { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TelephoneBasic"/> and sets the default values.
        /// </summary>
        public TelephoneBasic()
        {
            // The dictionary starts empty, so a round trip keeps unknown keys.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TelephoneBasic"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TelephoneBasic CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always a TelephoneBasic, with no discriminator lookup.
            return new global::FenvaTo.RestClient.Models.TelephoneBasic();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Six camelCase keys. An "id" or "@type" in the input is not mapped here, so it goes
            // into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "areaCityCode", n => { AreaCityCode = n.GetStringValue(); } },
                { "cityCode", n => { CityCode = n.GetStringValue(); } },
                { "countryAccessCode", n => { CountryAccessCode = n.GetStringValue(); } },
                { "extension", n => { Extension = n.GetStringValue(); } },
                { "phoneNumber", n => { PhoneNumber = n.GetStringValue(); } },
                { "role", n => { Role = n.GetEnumValue<global::FenvaTo.RestClient.Models.Enum_TelephoneRole>(); } },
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
            writer.WriteStringValue("phoneNumber", PhoneNumber);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.Enum_TelephoneRole>("role", Role);
            // AdditionalData is written after the known fields. If it holds a key that matches one
            // of them, the key appears twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
