namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ApproximateChargeDetails.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ApproximateChargeDetails.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ApproximateChargeDetailsPNRB
    {
        
        [System.Xml.Serialization.XmlElementAttribute("ApproximateTotalCharge")]
        public ApproximateChargeDetailsPNRBApproximateTotalCharge[] ApproximateTotalCharge;
        
        public ApproximateChargeDetailsPNRBMileage Mileage;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class ApproximateChargeDetailsPNRBApproximateTotalCharge
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MileageAllowance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumDays;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumHours;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalMandatoryCharges;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class ApproximateChargeDetailsPNRBMileage
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtraMileageCharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasure;
    }
}
