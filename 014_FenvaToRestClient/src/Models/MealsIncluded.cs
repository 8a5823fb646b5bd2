#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A simple way of determining if Breakfast, Lunch or Dinner is provided as part of the journey
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class MealsIncluded : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Is breakfast included as part of the rate</summary>
        public bool? BreakfastInd { get; set; }
        /// <summary>Is dinner included as part of the rate</summary>
        public bool? DinnerInd { get; set; }
        /// <summary>Is lunch included as part of the rate</summary>
        public bool? LunchInd { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.MealsIncluded"/> and sets the default values.
        /// </summary>
        public MealsIncluded()
        {
            // The dictionary is created here so that extra properties survive parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.MealsIncluded"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.MealsIncluded CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This factory always returns MealsIncluded and never looks at any marker.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.MealsIncluded();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Each flag is a nullable bool: null means the property was absent, which is distinct
            // from false.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "breakfastInd", n => { BreakfastInd = n.GetBoolValue(); } },
                { "dinnerInd", n => { DinnerInd = n.GetBoolValue(); } },
                { "lunchInd", n => { LunchInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer is rejected before anything is written.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // A null flag is passed to the writer as it is rather than being turned into false.
            writer.WriteBoolValue("breakfastInd", BreakfastInd);
            writer.WriteBoolValue("dinnerInd", DinnerInd);
            writer.WriteBoolValue("lunchInd", LunchInd);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
