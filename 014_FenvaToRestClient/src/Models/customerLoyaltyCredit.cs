using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
/// <summary>
/// Links one loyalty entry to the points or miles earned on it. Earned is kept as a string, so it
/// is passed on exactly as received and never parsed as a number.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomerLoyaltyCredit : Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets the customer's Loyalty Number.</summary>
    public global::FenvaTo.RestClient.Models.CustomerLoyalty? CustomerLoyalty { get; set; }
    /// <summary>Gets or sets amount of loyalty points or miles earned by the client.</summary>
    public string? Earned { get; set; }
    /// <summary>Gets or sets the status of the loyalty program earnings.</summary>
    public string? Status { get; set; }
    /// <summary>Gets or sets the type of general loyalty credit (usually "ApplyOnly"), specified as an attribute for the &lt;CustomerLoyaltyCredit&gt; element.</summary>
    public string? Type { get; set; }
    /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
    public IDictionary<string, object> AdditionalData { get; set; }
    /// <summary>
    /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomerLoyaltyCredit"/> and sets the default values.
    /// </summary>
    public CustomerLoyaltyCredit()
    {
        // Starts empty so unknown keys have somewhere to go when the object is read.
        AdditionalData = new Dictionary<string, object>();
    }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomerLoyaltyCredit"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static global::FenvaTo.RestClient.Models.CustomerLoyaltyCredit CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // Only the null check runs; no discriminator is read, so the "@type" value never changes
        // which class is created.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.CustomerLoyaltyCredit();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // Nested CustomerLoyalty is built through its own factory, so it gets its own
        // AdditionalData. "@type" is mapped to Type as ordinary data here.
        return new Dictionary<string, Action<IParseNode>>
        {
            { "CustomerLoyalty", n => { CustomerLoyalty = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomerLoyalty>(global::FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue); } },
            { "Earned", n => { Earned = n.GetStringValue(); } },
            { "Status", n => { Status = n.GetStringValue(); } },
            { "@type", n => { Type = n.GetStringValue(); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        // A null CustomerLoyalty is handed to the writer as null; the nested object writes its own
        // extra data.
        writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
        writer.WriteStringValue("Earned", Earned);
        writer.WriteStringValue("Status", Status);
        writer.WriteStringValue("@type", Type);
        writer.WriteAdditionalData(AdditionalData);
    }
}
