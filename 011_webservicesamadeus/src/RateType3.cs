namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class RateType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MultiplierValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiplierValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BaseMultiplierValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseMultiplierValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseUnitCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string BaseCurCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}
