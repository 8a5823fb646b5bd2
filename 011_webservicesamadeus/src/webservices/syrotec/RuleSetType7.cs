namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleSetType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class RuleSetType7
    {
        public RuleSetTypeRuleSetID7 RuleSetID;

        public RuleSetTypeRuleValid7 RuleValid;

        public string Owner;

        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public RuleType7[] Rule;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
