using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models;
/// <summary>
/// Outer JSON object around a CustomRuleResponse, holding only that one key.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomRuleResponseWrapper : Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets the structure that defines the sequence of rules by which the client would like to apply and process the desired fare and associated data.&lt;/p&gt;</summary>
    public global::FenvaTo.RestClient.Models.CustomRuleResponse? CustomRuleResponse { get; set; }
    /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
    public IDictionary<string, object> AdditionalData { get; set; }
    /// <summary>
    /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomRuleResponseWrapper"/> and sets the default values.
    /// </summary>
    public CustomRuleResponseWrapper()
    {
        // Starts empty so any other top-level keys are kept.
        AdditionalData = new Dictionary<string, object>();
    }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomRuleResponseWrapper"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static global::FenvaTo.RestClient.Models.CustomRuleResponseWrapper CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // The wrapper is never polymorphic; only the null check runs.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.CustomRuleResponseWrapper();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        return new Dictionary<string, Action<IParseNode>>
        {
            { "CustomRuleResponse", n => { CustomRuleResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomRuleResponse>(global::FenvaTo.RestClient.Models.CustomRuleResponse.CreateFromDiscriminatorValue); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomRuleResponse>("CustomRuleResponse", CustomRuleResponse);
        writer.WriteAdditionalData(AdditionalData);
    }
}
