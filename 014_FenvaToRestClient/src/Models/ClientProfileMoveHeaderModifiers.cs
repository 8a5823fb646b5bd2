namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Allows the Client Profile Move header modifiers.</summary>
    public partial class ClientProfileMoveHeaderModifiers : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Business title</summary>
        public string? BusinessTitle { get; set; }
        /// <summary>Merge Indicator</summary>
        public bool? MergeIndicator { get; set; }
        /// <summary>Multiple Indicator</summary>
        public bool? MultipleIndicator { get; set; }
        /// <summary>Personal title</summary>
        public string? PersonalTitle { get; set; }
        /// <summary>Profile PCC</summary>
        public string? ProfilePCC { get; set; }
        /// <summary>Related Move Indicator</summary>
        public string? RelatedMoveIndicator { get; set; }
        /// <summary>Indicates that all elements should be selected</summary>
        public bool? SelectIndicator { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ClientProfileMoveHeaderModifiers"/> and sets the default values.
        /// </summary>
        public ClientProfileMoveHeaderModifiers()
        {
            // Starts empty so unrecognized members can be kept and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ClientProfileMoveHeaderModifiers"/></returns>
        public static global::FenvaTo.RestClient.Models.ClientProfileMoveHeaderModifiers CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only the null check uses parseNode; a plain ClientProfileMoveHeaderModifiers is
            // always created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ClientProfileMoveHeaderModifiers();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The three indicators are nullable, so an absent flag stays null and is distinct from
            // false.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "BusinessTitle", n => { BusinessTitle = n.GetStringValue(); } },
                { "MergeIndicator", n => { MergeIndicator = n.GetBoolValue(); } },
                { "MultipleIndicator", n => { MultipleIndicator = n.GetBoolValue(); } },
                { "PersonalTitle", n => { PersonalTitle = n.GetStringValue(); } },
                { "ProfilePCC", n => { ProfilePCC = n.GetStringValue(); } },
                { "RelatedMoveIndicator", n => { RelatedMoveIndicator = n.GetStringValue(); } },
                { "SelectIndicator", n => { SelectIndicator = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before any member is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("BusinessTitle", BusinessTitle);
            writer.WriteBoolValue("MergeIndicator", MergeIndicator);
            writer.WriteBoolValue("MultipleIndicator", MultipleIndicator);
            writer.WriteStringValue("PersonalTitle", PersonalTitle);
            writer.WriteStringValue("ProfilePCC", ProfilePCC);
            writer.WriteStringValue("RelatedMoveIndicator", RelatedMoveIndicator);
            writer.WriteBoolValue("SelectIndicator", SelectIndicator);
            // Unknown members are emitted after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
