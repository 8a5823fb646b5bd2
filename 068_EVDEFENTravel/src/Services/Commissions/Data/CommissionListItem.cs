/*
 * Pairs a CarrierRulesSet with looked-up office IATA suggestions and a carrier suggestion for list
 * display, created only through Create.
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
    public class CommissionListItem
    {
        private CommissionListItem() {}
        
        public CarrierRulesSet Commission { get; set; }
        public IList<IATASuggestion> IATASuggestions { get; set; }
        public CarrierSuggestion CarrierSuggestion { get; set; }

        public static CommissionListItem Create(CarrierRulesSet commission, DataContext context)
        {
            var crli = new CommissionListItem { Commission = commission};
            // Unlike CarrierRulesSetListItem, IATASuggestions stays null when there are no codes,
            // and any non-empty carrier code is looked up, including "++" and "--".
            if ( commission.AgentIataCodeList.Any() ) crli.IATASuggestions = OfficeService.GetAgentIATACodes(commission.AgentIataCodeList, context);
            if ( commission.CarrierCode.IsNotEmpty() ) crli.CarrierSuggestion = CarrierService.GetSuggestion(commission.CarrierCode, context);
            return crli;
        }
    }
}
