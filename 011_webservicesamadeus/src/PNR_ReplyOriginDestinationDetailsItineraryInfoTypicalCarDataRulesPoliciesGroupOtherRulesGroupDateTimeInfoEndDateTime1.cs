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
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarDataRulesPoliciesGroupOtherRulesGroupDateTimeInfoEndDateTime1
    {
        public string year;
        public decimal month;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthSpecified;
        public decimal day;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daySpecified;
        public decimal hour;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hourSpecified;
        public decimal minutes;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minutesSpecified;
    }
}
