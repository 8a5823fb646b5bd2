using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// To provide general information about the groups within a party.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class GuestCount : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A place to store additional untyped JSON content.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Age of passenger on the last day of the planned travel. The implied units on the value is years. If the ageQualifyingCode attribute is not specified. The value provided will be used to determine the QualifyingAge using a system default.
        /// </summary>
        public int? Age { get; set; }
        /// <summary>
        /// An indication as to how the requestor wishes the age code to be determined at the time of pricing travel.  If not specified, the value ActualAge is assumed. The QualifyingAge indicates that the provider is to determine the values using a system-defined default. See Passenger/zenbevia.BirthInformation for method of providing birth date information.
        /// </summary>
        #nullable enable
        public string? AgeQualifyingCode { get; set; }
        #nullable restore
        /// <summary>
        /// A count of passengers satisfying the criteria indicated by the age attribute. If not specified, the value 1 is implied. The count attribute cannot exceed 999999.
        /// </summary>
        public int? Count { get; set; }
        /// <summary>
        /// The type property
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.GuestCount"/> and sets the default values.
        /// </summary>
        public GuestCount()
        {
            // Unknown JSON fields are kept here. Unlike Guarantee, Type gets no preset value, so
            // it stays null unless the caller sets it or the payload has "@type".
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.GuestCount"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.GuestCount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read, so every payload becomes a plain GuestCount.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.GuestCount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Age and count are read as plain integers; the 999999 limit on count and the implied
            // value of 1 are not applied here.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "age", n => { Age = n.GetIntValue(); } },
                { "ageQualifyingCode", n => { AgeQualifyingCode = n.GetStringValue(); } },
                { "count", n => { Count = n.GetIntValue(); } },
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
            writer.WriteIntValue("age", Age);
            writer.WriteStringValue("ageQualifyingCode", AgeQualifyingCode);
            // A null count is omitted from the output, so the receiver's implied value of 1
            // applies; a value above 999999 would still be written.
            writer.WriteIntValue("count", Count);
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
