namespace FenvaTo.RestClient.Models
{
    using global::Microsoft.Kiota.Abstractions;
    using global::Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>ErrorResponse is the standard format wrapper for errors returned to the user. This will be returned for all HTTP 400,404, 500, 302 responses. Context if available, (for eg. Action, GetAirPricingSolution) will be returned within this wrapper. This will help in troubleshooting issues that the user might face.</summary>
    public partial class Clientprofile503Error : ApiException, IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The primary error message.
        /// </summary>
        public override string Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Clientprofile503Error"/> and sets the default values.
        /// </summary>
        public Clientprofile503Error()
        {
            // The dictionary is created empty because no typed fields exist; every member of the
            // error body lands here.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Clientprofile503Error"/></returns>
        public static new global::FenvaTo.RestClient.Models.Clientprofile503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is ignored; this factory always returns a new
            // Clientprofile503Error, and "new" hides the ApiException member of the same name.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Clientprofile503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The map is empty, so the parser sends every field of the error payload to
            // AdditionalData and Message keeps the base exception text.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer; only the captured additional data is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
