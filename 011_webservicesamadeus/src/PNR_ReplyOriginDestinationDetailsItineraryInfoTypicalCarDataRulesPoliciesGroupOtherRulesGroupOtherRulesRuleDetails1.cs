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
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupOtherRulesGroupOtherRulesRuleDetails1
    {
        public string type;
        public decimal quantity;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
        public string quantityUnit;
        public string qualifier;
        public string daysOfOperation;
        public decimal amount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        public string currency;
    }
}
