namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PriceClassType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassID;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }
}
