namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class OriginDestType5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginDestID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConnectionCriteriaRefID;
        
        /// <remarks/>
        public CalendarDateRequestType CalendarDateRequest;
        
        /// <remarks/>
        public DestArrivalRequestType DestArrivalRequest;
        
        /// <remarks/>
        public JourneyDurationCriteriaType1 JourneyDurationCriteria;
        
        /// <remarks/>
        public OriginDepRequestType OriginDepRequest;
    }
}
