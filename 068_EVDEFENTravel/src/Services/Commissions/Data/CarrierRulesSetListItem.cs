/*
 * Pairs a CarrierRulesSet with its looked-up office IATA suggestions and carrier suggestion for
 * list display. Instances can only be built through Create, because the constructor is private.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Offices.Data;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Offices;

namespace EVDEFEN.Travel.Services.Commissions.Data
{
    public class CarrierRulesSetListItem
    {
        private CarrierRulesSetListItem() {}
        
        public CarrierRulesSet RulesSet { get; set; }
        public IList<IATASuggestion> IATASuggestions { get; set; }
        public CarrierSuggestion CarrierSuggestion { get; set; }

        public static CarrierRulesSetListItem Create(CarrierRulesSet ruleSet, DataContext context)
        {
            var crli = new CarrierRulesSetListItem { RulesSet = ruleSet};
            // With no codes, an empty list is assigned instead of null, so consumers can always
            // iterate IATASuggestions.
            if ( ruleSet.AgentIataCodeList.Any()) crli.IATASuggestions = OfficeService.GetAgentIATACodes(ruleSet.AgentIataCodeList, context);
            else crli.IATASuggestions = new List<IATASuggestion>(); 
            if ( ruleSet.CarrierCode.IsNotEmpty() )
            {
                // The codes "++" and "--" skip the carrier lookup, and CarrierSuggestion stays
                // null for them.
                if ( ruleSet.CarrierCode != "++" && ruleSet.CarrierCode != "--" )
                    crli.CarrierSuggestion = CarrierService.GetSuggestion(ruleSet.CarrierCode, context);
            }
            return crli;
        }
    }
}
