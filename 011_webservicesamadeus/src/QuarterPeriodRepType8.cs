namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="QuarterPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("QuarterPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QuarterPeriodRepType8 : object {
        
        public webservices.amadeus.QuarterPeriodRepTypeEffective5 Effective;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified;
        
        public webservices.amadeus.QuarterPeriodRepTypeExpiration5 Expiration;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified;
    }
}
