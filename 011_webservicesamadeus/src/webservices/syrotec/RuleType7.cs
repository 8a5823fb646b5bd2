namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuleType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class RuleType7
    {
        public string RuleID;

        public RuleTypeValue7 Value;

        public RuleTypeName7 Name;

        public string Owner;

        public RuleTypeEffectivePeriod7 EffectivePeriod;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
}
