namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DayPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DayPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DayPeriodRepType8 : object {
        
        public webservices.amadeus.DayRepType8 Effective;
        
        public webservices.amadeus.DayRepType8 Expiration;
    }
}
