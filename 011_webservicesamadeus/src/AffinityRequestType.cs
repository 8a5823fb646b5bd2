namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class AffinityRequestType {
        
        /// <remarks/>
        public AmountType8 BudgetAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AffinityOriginDest")]
        public AffinityOriginDestType[] AffinityOriginDest;
        
        /// <remarks/>
        public JourneyDistanceCriteriaType JourneyDistanceCriteria;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeywordPreference")]
        public KeyValuePropertyType[] KeywordPreference;
        
        /// <remarks/>
        public JourneyDurationCriteriaType1 JourneyDurationCriteria;
        
        /// <remarks/>
        public ShoppingResponseType1 ShoppingResponse;
    }
}
