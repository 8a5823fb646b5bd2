namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="YearPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("YearPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class YearPeriodRepType8 : object {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Effective;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Expiration;
    }
}
