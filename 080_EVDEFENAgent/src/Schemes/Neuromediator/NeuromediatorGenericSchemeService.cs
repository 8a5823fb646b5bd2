using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Schemes.Neuromediator.Data;
using EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Web.Services.Assistant;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Agent.Schemes.Neuromediator
{
    /// <summary>
    /// Provides functionality to get the autopilot condition description.
    /// This description will be forwarded to the AI assistant.
    /// </summary>
    public static class NeuromediatorGenericSchemeService
    {
        /// <summary>
        /// Gets condition descriptions.
        /// </summary>
        /// <param name="schemeType"><see cref="SchemeType"/> scheme type.</param>
        /// <param name="context"><see cref="DataContext"/> data context of application for getting correct signature types.</param>
        /// <returns>Condition descriptions is being returned in JSON format.</returns>
        public static JArray GetConditions(SchemeType schemeType, DataContext context)
        {
            // Conditions are collected in a fixed order from common to coupon level, and each
            // entry records its level in "parent".
            JArray conditions = [];

            // Common conditions depend on both the scheme type and its GDS, while the ticket and
            // EMD lists do not depend on the scheme.
            Type[] conditionTypes = SchemeStepService.GetSchemeConditionTypes(schemeType, schemeType.GetGdsType());
            AddConditions(conditionTypes, ConditionLevel.Common, conditions);

            conditionTypes = SchemeStepService.GetTicketConditionTypes();
            AddConditions(conditionTypes, ConditionLevel.Ticket, conditions);

            conditionTypes = SchemeStepService.GetTicketCouponConditionTypes();
            AddConditions(conditionTypes, ConditionLevel.TicketCoupon, conditions);

            conditionTypes = SchemeStepService.GetEmdConditionTypes();
            AddConditions(conditionTypes, ConditionLevel.Emd, conditions);

            conditionTypes = SchemeStepService.GetEmdCouponConditionTypes();
            AddConditions(conditionTypes, ConditionLevel.EmdCoupon, conditions);

            return conditions;
        }

        /// <summary>
        /// Add conditions after collecting them in JSON Objects.
        /// </summary>
        /// <param name="conditionTypes">Array of conditions.</param>
        /// <param name="conditionLevel"><see cref="ConditionLevel"/>Levels of conditions. Conditions have a hierarchy.</param>
        /// <param name="jConditions">Conditions in <see cref="JArray"/> with certain conditions.</param>
        private static void AddConditions(Type[] conditionTypes, ConditionLevel conditionLevel, JArray jConditions)
        {
            foreach (Type type in conditionTypes)
            {
                JObject jCondition = GetCondition(type);
                // The level is written as the enum name, such as "TicketCoupon", and replaces any
                // "parent" value already set by GetCondition.
                jCondition["parent"] = conditionLevel.ToString();
                jConditions.Add(jCondition);
            }
        }

        /// <summary>
        /// Get certain condition, after retrieving its title, description, and JSON schema.
        /// </summary>
        /// <param name="conditionType">Certain Condition.</param>
        /// <returns>Condition values.</returns>
        public static JObject GetCondition(Type conditionType)
        {
            // An instance is created only to read its display name; the type must be constructible
            // by ProcessorService and must implement ICondition, or the cast throws.
            EVDEFEN.Processor.ICondition condition = (EVDEFEN.Processor.ICondition)ProcessorService.CreateModel(conditionType);
            JObject jCondition = new()
            {
                ["type"] = conditionType.Name,
                ["title"] = condition.NameOfBlock
            };

            JObject jsonSchema = JsonSchemaService.GetJsonSchema(conditionType);
            // The description comes from the generated JSON schema and is omitted when the schema
            // has none.
            if (jsonSchema.TryGetValue("description", out JToken descriptionToken))
                jCondition["description"] = descriptionToken;

            return jCondition;
        }
    }
}
