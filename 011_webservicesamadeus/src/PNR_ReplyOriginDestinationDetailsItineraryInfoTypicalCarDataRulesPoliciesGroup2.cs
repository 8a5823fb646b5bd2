using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_11_3_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroup2
    {
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupDummy11 dummy1;
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupSourceLevel1 sourceLevel;
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupRemarks1 remarks;
        [System.Xml.Serialization.XmlElementAttribute("taxCovSurchargeGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupTaxCovSurchargeGroup2[] taxCovSurchargeGroup;
        [System.Xml.Serialization.XmlElementAttribute("otherRulesGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupOtherRulesGroup2[] otherRulesGroup;
        [System.Xml.Serialization.XmlElementAttribute("pickupDropoffLocation")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupPickupDropoffLocation2[] pickupDropoffLocation;
        [System.Xml.Serialization.XmlElementAttribute("specialEquipmentDetails")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupSpecialEquipmentDetails2[] specialEquipmentDetails;
    }
}
