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
    [XmlTypeAttribute(TypeName = "RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class RuleSetType1
    {
        public RuleSetTypeRuleSetID1 RuleSetID;
        public RuleSetTypeRuleValid1 RuleValid;
        public string Owner;
        [XmlElementAttribute("Rule")]
        public RuleType1[] Rule;
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
