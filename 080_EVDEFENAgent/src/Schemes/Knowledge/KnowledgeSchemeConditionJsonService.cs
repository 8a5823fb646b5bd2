using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator;
using EVDEFEN.Agent.Schemes.Neuromediator.Data;
using EVDEFEN.Agent.Schemes.Neuromediator.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Agent.Schemes.Knowledge;

public static class KnowledgeSchemeConditionJsonService
{
    /// <summary>
    /// Get brief list of conditions available in all types of schemes.
    /// A brief information contains the step type (name), step title (name of block), and description.
    /// </summary>
    /// <returns>JSON array with above information.</returns>
    public static JArray GetBriefList()
    {
        // Keyed by condition type name, so a condition shared by several scheme types appears
        // once.
        var conditionDictionary = new Dictionary<string, Type>();
        FillCommonConditions(conditionDictionary);

        return GetBriefList(conditionDictionary);
    }

    /// <summary>
    /// Get brief list of conditions based on the scheme type.
    /// A brief information contains the step type (name), step title (name of block), and description.
    /// </summary>
    /// <param name="schemeTypeName">Name of scheme type.</param>
    /// <returns>JSON array with above information.</returns>
    public static JArray GetBriefList(string schemeTypeName)
    {
        var conditionDictionary = new Dictionary<string, Type>();
        // SchemeTypeHelper.Get resolves the name; the list then covers only common conditions of
        // this scheme type plus all level-specific conditions.
        FillCommonConditions(schemeTypeName, conditionDictionary);

        return GetBriefList(conditionDictionary);
    }

    #region Implementations (private)
     
    private static void FillCommonConditions(Dictionary<string, Type> conditionDictionary)
    {
        // Scheme types are visited in the order GetAll returns; the first type to supply a name
        // decides which Type is kept.
        var schemeTypes = SchemeTypeHelper.GetAll();
        foreach (var schemeType in schemeTypes)
        {
            FillCommonConditions(schemeType.Type.Name, conditionDictionary);
        }
    }

    private static void FillCommonConditions(string schemeTypeName, Dictionary<string, Type> conditionDictionary)
    {
        var schemeTypeDto = SchemeTypeHelper.Get(schemeTypeName);
        var conditionTypes = SchemeStepService.GetSchemeConditionTypes(schemeTypeDto.Type, BrivoLio.GdsEnum.None);

        // Fill only the unique conditions
        var filteredConditionTypes = conditionTypes.Where(conditionType => !conditionDictionary.ContainsKey(conditionType.Name));
        foreach (var conditionType in filteredConditionTypes)
        {
            conditionDictionary.Add(conditionType.Name, conditionType);
        }
    }
    
    /// <summary>
    /// Output order is common conditions first, then ticket, ticket coupon, EMD and EMD coupon; the
    /// level lists are not deduplicated against each other.
    /// </summary>
    private static JArray GetBriefList(Dictionary<string, Type> conditionDictionary)
    {
        var briefList = new JArray();

        // Add the common conditions
        foreach (var (_, conditionType) in conditionDictionary)
        {
            var briefObject = GetConditionBriefInfo(conditionType, ConditionLevel.Common);
            briefList.Add(briefObject);
        }

        // Add the ticket conditions
        var ticketConditionTypes = SchemeStepService.GetTicketConditionTypes();
        ticketConditionTypes.ForEach(conditionType =>
        {
            var briefObject = GetConditionBriefInfo(conditionType, ConditionLevel.Ticket);
            briefList.Add(briefObject);
        });

        // Add the ticket coupon conditions
        var ticketCouponConditionTypes = SchemeStepService.GetTicketCouponConditionTypes();
        ticketCouponConditionTypes.ForEach(conditionType =>
        {
            var briefObject = GetConditionBriefInfo(conditionType, ConditionLevel.TicketCoupon);
            briefList.Add(briefObject);
        });

        // Add the emd conditions
        var emdConditionTypes = SchemeStepService.GetEmdConditionTypes();
        emdConditionTypes.ForEach(conditionType =>
        {
            var briefObject = GetConditionBriefInfo(conditionType, ConditionLevel.Emd);
            briefList.Add(briefObject);
        });

        // Add the emd coupon conditions
        var emdCouponConditionTypes = SchemeStepService.GetEmdCouponConditionTypes();
        emdCouponConditionTypes.ForEach(conditionType =>
        {
            var briefObject = GetConditionBriefInfo(conditionType, ConditionLevel.EmdCoupon);
            briefList.Add(briefObject);
        });
        
        return briefList;
    }

    private static JObject GetConditionBriefInfo(Type conditionType, ConditionLevel conditionLevel)
    {
        // Create a condition model object
        var condition = (ICondition)EVDEFEN.Web.Services.Processor.ProcessorService.CreateModel(conditionType);

        var briefObject = new JObject()
        {
            ["title"] = condition.NameOfBlock, 
            ["type"] = conditionType.Name
        };

        var schemaObject = JsonSchemaService.GetJsonSchema(conditionType);
        // The description key is copied only when the schema has one, so some entries lack it.
        if (schemaObject.TryGetValue("description", out var description))
            briefObject["description"] = description;
        // The parent value is the ConditionLevel enum name, for example "TicketCoupon".
        briefObject["parent"] = conditionLevel.ToString();

        return briefObject;
    }

    #endregion
}
