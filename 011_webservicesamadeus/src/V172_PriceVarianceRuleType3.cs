namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_PriceVarianceRuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_PriceVarianceRuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class V172_PriceVarianceRuleType3
    {
        
        /// <remarks/>
        public string RuleID;
        
        /// <remarks/>
        public V172_PriceVarianceRuleTypeAcceptableVariance3 AcceptableVariance;
        
        /// <remarks/>
        public V172_PriceVarianceRuleTypeName3 Name;
        
        /// <remarks/>
        public string Owner;
        
        /// <remarks/>
        public V172_PriceVarianceRuleTypeEffectivePeriod3 EffectivePeriod;
        
        /// <remarks/>
        public Remarks3 Remarks;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;
    }
}
