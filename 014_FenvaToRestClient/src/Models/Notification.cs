using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Notification carries a comment, a date and a list of queue numbers, and it keeps unmapped
    // JSON fields in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Notification : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Comment property</summary>
        public string? Comment { get; set; }
        /// <summary>
        /// A string property that contains date in the [iso8601](https://www.iso.org/iso-8601-date-and-time-format.html), [full-date notation](https://tools.ietf.org/html/rfc3339#section-5.6) format, for example, 2017-07-21.
        /// </summary>
        public Microsoft.Kiota.Abstractions.Date? Date { get; set; }
        /// <summary>The QueueNumber property</summary>
        public List<FenvaTo.RestClient.Models.QueueNumber>? QueueNumber { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.Notification"/> and sets the default values.
        /// </summary>
        public Notification()
        {
            // AdditionalData starts empty so unknown fields survive a read and write round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Notification"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public static global::FenvaTo.RestClient.Models.Notification CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Notification has no subtypes, so the discriminator is not read, but a null node is
            // still rejected.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Notification();
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The JSON keys are capitalised ("Comment", "Date", "QueueNumber") and must match the
            // payload exactly, otherwise the values land in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Comment", n => { Comment = n.GetStringValue(); } },
                {"Date", n => { Date = n.GetDateValue(); } },
                {"QueueNumber", n => { QueueNumber = n.GetCollectionOfObjectValues(global::FenvaTo.RestClient.Models.QueueNumber.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Comment", Comment);
            writer.WriteDateValue("Date", Date);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.QueueNumber>("QueueNumber", QueueNumber);
            // Unmapped fields are written after the known ones so that nothing read from the
            // service is lost on resend.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
