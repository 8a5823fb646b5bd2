namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Base flight itemized offer type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightItemType5 {
        
        public GenericPriceType6 Price;
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public FlightType5[] OriginDestination;
        
        public FareDetailType5 FareDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
