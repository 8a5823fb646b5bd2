using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class RuleType1
    {
        public string RuleID;
        public RuleTypeValue1 Value;
        public RuleTypeName1 Name;
        public string Owner;
        public RuleTypeEffectivePeriod1 EffectivePeriod;
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;
    }
}
