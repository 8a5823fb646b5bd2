namespace webservices.travelport
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class OptionalServicesInfo 
    {
        public AirPricingSolution AirPricingSolution;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPaymentRef", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public FormOfPaymentRef1[] FormOfPaymentRef;
    }
}
